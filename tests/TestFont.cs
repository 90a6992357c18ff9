namespace CubeInterop.Tests
{
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// A font of the tests' own, handed to the control through its font properties.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TestFont : StdFont
    {
        public string Name { get; set; }
        public decimal Size { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Strikethrough { get; set; }
        public short Weight { get; set; }
        public short Charset { get; set; }

        public event FontEvents_FontChangedEventHandler FontChanged
        {
            add { }
            remove { }
        }
    }
}
