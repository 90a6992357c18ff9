/*
 * Lists display modes numbered 0 to 3 in declared order.
 */
namespace DataDynamics.DynamiCube.Interop
{
    public enum DisplayTypes
    {
        DCDTNormal,
        DCDTPercentRow,
        DCDTPercentCol,
        DCDTTotal
    }
}
