/*
 * Lists grid styles numbered 0 to 3 in declared order, with DCGridNone as 0.
 */
namespace DataDynamics.DynamiCube.Interop
{
    public enum GridStyles
    {
        DCGridNone,
        DCGridFlat,
        DCGridRaised,
        DCGridSunken
    }
}
