/*
 * Exposes a native field object through COM interop. Each extern call is dispatched by the ID in
 * its attribute. The getter and setters of one property share that ID, so COM sees them as one
 * member. Group footer text is an indexed property keyed by VarName. The footer picture has one
 * getter and two setters.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4B7CC040-DB80-3001-AAB6-00C04FA372BC")]
    public class FieldClass : IField, Field
    {
        /// <summary>
        /// get_ and set_ GroupFooterExpression share ID 0x17d5 (6101), which makes them the read
        /// and write halves of one indexed property.
        /// </summary>
        [SpecialName, DispId(0x17d5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_GroupFooterExpression([MarshalAs(UnmanagedType.BStr), In] string VarName);
        /// <summary>
        /// 6010 is 0x177a, the same ID as both setters below, so all three act on one picture
        /// property.
        /// </summary>
        [SpecialName, DispId(6010), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture get_GroupFooterPicture();
        [SpecialName, DispId(0x17d5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GroupFooterExpression([MarshalAs(UnmanagedType.BStr), In] string VarName, [MarshalAs(UnmanagedType.BStr), In] string expr);
        /// <summary>
        /// let_ passes the picture by value and set_ passes it by ref, matching the COM value-put
        /// and reference-put forms of assignment.
        /// </summary>
        [SpecialName, DispId(0x177a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_GroupFooterPicture([MarshalAs(UnmanagedType.Interface), In] StdPicture retval);
        [SpecialName, DispId(0x177a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_GroupFooterPicture([MarshalAs(UnmanagedType.Interface), In] ref StdPicture retval);
        [DispId(0x138a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDetail([In] bool val);
        /// <summary>
        /// Clone returns a new Field. CopyTo instead writes into a Field the caller already holds.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x138b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Field Clone();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x138c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([MarshalAs(UnmanagedType.Interface), In] Field newField);
    }
}
