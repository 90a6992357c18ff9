// Stand-in for the control's data item.
namespace CubeInterop.Stubs
{
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;
    using stdole;

    /// <summary>
    /// A data item: a caption and a picture.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DataItemStub : DataItem
    {
        private StdPicture m_picture;

        public DataItemStub(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; private set; }

        public StdPicture get_Picture()
        {
            return m_picture;
        }

        public void let_Picture(StdPicture retval)
        {
            m_picture = retval;
        }

        public void set_Picture(ref StdPicture retval)
        {
            m_picture = retval;
        }
    }
}
