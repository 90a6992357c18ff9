// Stand-in for the control's ReturnBool, which it hands to event handlers to write back through.
namespace CubeInterop.Stubs
{
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ReturnBoolStub : ReturnBool
    {
        public bool Value { get; set; }
    }
}
