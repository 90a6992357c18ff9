/*
 * Declares the COM interfaces for one field and for a collection of fields, along with the enums
 * whose values cross COM as plain integers. A field exposes group-footer expressions and pictures,
 * detail display, cloning and copying. The collection adds fields from a source name with a
 * placement taken from OrientationConstants, finds them by index, variable name or position, and
 * removes them one at a time or all at once. Each method is implemented by the runtime as a call
 * into the COM object. Enum members without explicit values number from zero in declaration order,
 * so reordering them changes the integers sent across COM.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace DataDynamics.DynamiCube.Interop
{
    [Guid("6D63F740-3688-3000-9C0F-00A0C90F29FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IField
    {
        /// <summary>
        /// The getter and setter share dispatch id 6101 and both take VarName, so this is a
        /// parameterized property: each variable name has its own footer expression.
        /// </summary>
        [DispId(6101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_GroupFooterExpression([MarshalAs(UnmanagedType.BStr), In] string VarName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6101)]
        [SpecialName]
        void set_GroupFooterExpression([MarshalAs(UnmanagedType.BStr), In] string VarName, [MarshalAs(UnmanagedType.BStr), In] string expr);
    
        [DispId(6010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_GroupFooterPicture();

        /// <summary>
        /// Let passes the picture by value and set passes it by reference. Both write the id 6010
        /// property that get_GroupFooterPicture reads.
        /// </summary>
        [DispId(6010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void let_GroupFooterPicture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture retval);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6010)]
        [SpecialName]
        void set_GroupFooterPicture([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdPicture retval);

        [DispId(5002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowDetail([In] bool val);
   
        /// <summary>
        /// Clone returns a new Field. CopyTo, at id 5004, writes into a Field that the caller
        /// already holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(5003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field Clone();

        [DispId(5004), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyTo([MarshalAs(UnmanagedType.Interface), In] Field newField);
    }

    [Guid("6D63F741-3688-3000-9C0F-00A0C90F29FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, DefaultMember("Item")]
    public interface IFields : IEnumerable
    {
        /// <summary>
        /// Count is typed as a short here, so it cannot report more than 32767 fields.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Count();

        /// <summary>
        /// As in the data-item collection, id -4 plus the enumerator marshaler turns the COM
        /// enumerator into an IEnumerator, so foreach works on Fields.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Add takes the source name, the name for the new field and an OrientationConstants
        /// location, and returns the Field that is created.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field Add([MarshalAs(UnmanagedType.BStr), In] string sourceName, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] OrientationConstants location);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAll();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field ItemByVarName([MarshalAs(UnmanagedType.BStr), In] string VarName);

        /// <summary>
        /// DeleteAt and ItemByPosition take a short rather than the VARIANT that Item accepts, so
        /// positions above 32767 cannot be passed.
        /// </summary>
        [DispId(558)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteAt([In] short Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(585)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Field ItemByPosition([In] short Position);
    }

    /// <summary>
    /// SortType is the only enum in this file with a Guid attribute. Its members are DDSTAscending
    /// = 0 and DDSTDescending = 1.
    /// </summary>
    [Guid("F31532D7-0E58-4CB3-AFC6-2F3795BEF4EB")]
    public enum SortType
    {
        DDSTAscending,
        DDSTDescending,
    }

    public enum PrtOrientation
    {
        DDPODefault,
        DDPOPortrait,
        DDPOLandscape,
    }

    public enum RankStyle
    {
        DCRankNone,
        DCRankAsc,
        DCRankDesc,
    }

    public enum Justification
    {
        DCLeft,
        DCCenter,
        DCRight
    }

    public enum OutlineIconAlignment
    {
        DCPHide,
        DCPLeftTop,
        DCPLeftCenter,
        DCPRight,
    }

    /// <summary>
    /// By declaration order, DCHidden is 0, DCColumn 1, DCRow 2, DCData 3 and DCPage 4. Fields.Add
    /// receives one of these values as the location of the new field.
    /// </summary>
    public enum OrientationConstants
    {
        DCHidden,
        DCColumn,
        DCRow,
        DCData,
        DCPage
    }

    /// <summary>
    /// Every value here is explicit, from 0 to 14, so these members keep their integers even if
    /// they are reordered.
    /// </summary>
    public enum MousePointerConstants
    {
        dmDefault = 0,
        dmArrow = 1,
        dmCrossHair = 2,
        dmIBeam = 3,
        dmIcon = 4,
        dmSize = 5,
        dmSizeNESW = 6,
        dmSizeNS = 7,
        dmSizeNWSE = 8,
        dmSizeWE = 9,
        dmUpArrow = 10,
        dmHourglass = 11,
        dmNoDrop = 12,
        dmHand = 13,
        dmSizeAll = 14,
    }

    /// <summary>
    /// SOLayout through SOCompressedLayoutWithData are 0 to 3. SODontSaveDataItems is 4 and is
    /// flagged as hidden in the type library, so browsers that honour the flag list only the first
    /// four.
    /// </summary>
    public enum SaveOptions
    {
        SOLayout,
        SOLayoutWithData,
        SOCompressedLayout,
        SOCompressedLayoutWithData,
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        SODontSaveDataItems,
    }
}
