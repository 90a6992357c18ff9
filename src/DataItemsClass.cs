/*
 * Binds the data item collection to a native COM object created by its GUID. Each extern
 * InternalCall member is routed by the runtime through COM interop to the dispatch ID in its
 * attribute. Items are read with Item or by enumeration, added with Append, and removed by name
 * with Delete.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B7CC041-DB80-3001-AAB6-00C04FA372BC"), DefaultMember("Item")]
    public class DataItemsClass : IDataItems, DataItems, IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enum slot. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator, so foreach works.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Dispatch ID 0 is the COM default member, matching DefaultMember("Item"). Index is sent
        /// as a VARIANT, so the argument may be of any type.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataItem Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// _Count returns a 16-bit short under ID 1, while Count at 0x238 returns a 32-bit int.
        /// </summary>
        [DispId(1), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short _Count();
        /// <summary>
        /// The object is marshaled as IDispatch, so it must expose IDispatch.
        /// </summary>
        [DispId(2), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Append([MarshalAs(UnmanagedType.IDispatch), In] object @object);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x230), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([MarshalAs(UnmanagedType.Interface), In] DataItems pTarget);
        [DispId(0x238), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Count();
    }
}
