namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Error description passed to the Error event; a handler writes a new text back through Value.
	/// </summary>
	[ComImport, Guid("A03EF53D-9BDB-49B1-AD48-6D2AD0326D23"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ReturnString
	{
		[DispId(0)]
		string Value { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
	}
}
