// Stand-in for the control's hit record, which CalcHit returns.
namespace CubeInterop.Stubs
{
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HitRecordStub : HitRecord
    {
    }
}
