/*
 * Declares the COM-imported dual interfaces through which .NET code reaches a data item's picture
 * and a collection of data items. No method has a managed body: each call goes through the runtime
 * to the COM object. IDataItems returns DataItem objects from Item and supports foreach through an
 * enumerator that the runtime builds from the COM enumerator at dispatch id -4.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections;

namespace DataDynamics.DynamiCube.Interop
{
    [Guid("6D63F73E-3688-3000-9C0F-00A0C90F29FC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Caption"), ComImport]
    public interface IDataItem
    {
        /// <summary>
        /// Get, let and set all use dispatch id 6002, so they are three accessors of one COM
        /// Picture property. Let passes the picture by value and set passes it by reference.
        /// </summary>
        [DispId(6002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture get_Picture();
    
        [DispId(6002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void let_Picture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture retval);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(6002)]
        void set_Picture([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdPicture retval);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6D63F73F-3688-3000-9C0F-00A0C90F29FC"), DefaultMember("Item"), ComImport]
    public interface IDataItems : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the COM enumerator slot. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach run over this collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Dispatch id 0 makes Item the default member named in DefaultMember. The index is
        /// marshaled as a VARIANT, so the COM side decides which index types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        DataItem Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(1), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short _Count();

        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Append([In, MarshalAs(UnmanagedType.IDispatch)] object @object);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([MarshalAs(UnmanagedType.BStr), In] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(560), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void CopyTo([MarshalAs(UnmanagedType.Interface), In] DataItems pTarget);

        /// <summary>
        /// Count returns an int under id 568, separately from the hidden _Count at id 1, which
        /// returns only a short.
        /// </summary>
        [DispId(568)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count();
    }
}
