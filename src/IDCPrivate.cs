/*
 * Declares a hidden COM interface for managing fields on the native object. Callers can create a
 * Field, add or clone it, and load a field's data items from a query string. They can also read or
 * advance an integer stamp. With no CoClass it cannot be created with new; it is reached by
 * casting an object that implements its GUID.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIUnknown makes this vtable-only, so the method order must match the native vtable
    /// exactly.
    /// </summary>
    [ComImport, DefaultMember("CreateFieldObject"), Guid("DDE30B40-46D1-3000-9C25-00A0C90F29FC"), ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDCPrivate
    {
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        Field CreateFieldObject();

        /// <summary>
        /// The cache pointer crosses as a raw IntPtr with no marshaling, so the caller owns the
        /// memory and must keep it valid for the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetDBFieldCache([In] IntPtr farrayptr);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetDBFieldCache([In] IntPtr farrayptr);

        /// <summary>
        /// The Field passed in can come from CreateFieldObject above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddNewField([MarshalAsAttribute(UnmanagedType.Interface), In] Field fieldObject);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Field CloneField([MarshalAsAttribute(UnmanagedType.Interface), In] Field Field);

        /// <summary>
        /// Field picks which field receives data items. queryStr is sent as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadFieldDataItems([MarshalAsAttribute(UnmanagedType.Interface), In] Field Field, [In, MarshalAsAttribute(UnmanagedType.BStr)] string queryStr);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetStamp();

        /// <summary>
        /// IncStamp returns nothing, so reading the new value needs a further GetStamp call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void IncStamp();

        /// <summary>
        /// Returns a bare IUnknown as object, so callers must cast to the interface they need.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IUnknown)]
        object GetTypeInfo();

        /// <summary>
        /// FHidden marks PostRefresh hidden in the type library.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PostRefresh();
    }
}
