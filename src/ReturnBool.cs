namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Flag passed to Error (CancelDisplay) and LoadProgress (cancelLoad); a handler sets Value to true to cancel.
	/// </summary>
	[ComImport, Guid("4C105A44-2DA5-4D0C-8E14-9E90733284A0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ReturnBool
	{
		[DispId(0)]
		bool Value { get; set; }
	}
}
