/*
 * Lets new DataItem() create a DataItemClass COM object used through IDataItem.
 */
namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport, CoClass(typeof (DataItemClass)), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("0913D363-B38F-3001-AAB6-00C04FA372BC")]
	public interface DataItem : IDataItem
	{
	}
}
