namespace CubeInterop.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// A picture of the tests' own, handed to fields and data items.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class TestPicture : StdPicture
    {
        public int Handle { get; set; }
        public int hPal { get; set; }
        public short Type { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
        }
    }
}
