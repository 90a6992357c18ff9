/*
 * Declares the data item collection interface. Through CoClass, C# code can write new DataItems()
 * and get a DataItemsClass.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("4B7CC041-DB80-3001-AAB6-00C04FA372BC"), CoClass(typeof(DataItemsClass)), DefaultMember("Item")]
    public interface DataItems : IDataItems, IEnumerable
    {
    }
}
