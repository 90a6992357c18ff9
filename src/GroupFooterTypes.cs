namespace DataDynamics.DynamiCube.Interop
{
    using System.Runtime.InteropServices;

    public enum GroupFooterTypes
    {
        /// <summary>
        /// FHidden hides DCFInvalid in the type library; -1 falls outside the 0..6 footer range.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        DCFInvalid = -1,
        DCFNone = 0,
        DCFSum = 1,
        DCFAverage = 2,
        DCFCount = 3,
        DCFCalculated = 4,
        DCFMin = 5,
        DCFMax = 6
    }
}
