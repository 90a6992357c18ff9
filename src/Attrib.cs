namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Cell attributes handed to the FetchAttributes event; none of its members is called here.
	/// </summary>
	[ComImport, Guid("C54E7746-8328-4055-808E-E654C6C301F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface Attrib
	{
	}
}
