// Stand-in for the control's cell attributes, which it hands to FetchAttributes handlers.
namespace CubeInterop.Stubs
{
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class AttribStub : Attrib
    {
    }
}
