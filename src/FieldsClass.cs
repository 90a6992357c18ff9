/*
 * Exposes the native field collection through COM interop. Callers add fields with Add, which
 * returns the new Field. They read fields by index or name (Item), by variable name
 * (ItemByVarName) or by position (ItemByPosition), and can enumerate them. Removal is by name, by
 * short index, or all at once with DeleteAll.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B7CC03F-DB80-3001-AAB6-00C04FA372BC"), DefaultMember("Item")]
    public class FieldsClass : IFields, Fields, IEnumerable
    {
        /// <summary>
        /// Count and the position and index parameters below are 16-bit shorts, so values above
        /// 32767 cannot be passed.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short Count();
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// ID 0 makes Item the COM default member, matching DefaultMember. Index is sent as a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// location takes an OrientationConstants value for where the new field goes. Both names
        /// are sent as BSTRs.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field Add([MarshalAs(UnmanagedType.BStr), In] string sourceName, [MarshalAs(UnmanagedType.BStr), In] string Name, [In] OrientationConstants location);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAll();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field ItemByVarName([MarshalAs(UnmanagedType.BStr), In] string VarName);
        /// <summary>
        /// DeleteAt is hidden in the type library and takes a short index. Delete takes a name.
        /// </summary>
        [DispId(0x22e), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAt([In] short Index);
        /// <summary>
        /// Looks up by short position under ID 0x249.
        /// </summary>
        [DispId(0x249), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field ItemByPosition([In] short Position);
    }
}
