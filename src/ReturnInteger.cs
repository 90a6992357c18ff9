namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Key code passed to KeyPress, KeyDown and KeyUp; a handler writes a new value back through Value.
	/// </summary>
	[ComImport, Guid("D9343F6F-BF36-4D90-B43A-A1D36755ABAE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ReturnInteger
	{
		[DispId(0)]
		short Value { get; set; }
	}
}
