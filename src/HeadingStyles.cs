/*
 * Lists heading styles numbered 0 to 4 in declared order, with DCFlat as 0.
 */
namespace DataDynamics.DynamiCube.Interop
{
    public enum HeadingStyles
    {
        DCFlat,
        DCRaisedLight,
        DCRaisedHeavy,
        DCSunkenLight,
        DCSunkenHeavy
    }
}
