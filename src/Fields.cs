namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interface paired with FieldsClass through CoClass, so "new Fields()" creates the
    /// component's field collection; the IEnumerable base allows foreach.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("4B7CC03F-DB80-3001-AAB6-00C04FA372BC"), CoClass(typeof(FieldsClass)), DefaultMember("Item")]
    public interface Fields : IFields, IEnumerable
    {
    }
}
