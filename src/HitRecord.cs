namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// What CalcHit returns; none of its members is called here.
	/// </summary>
	[ComImport, Guid("E7FDE30B-DFB0-42C8-B3C0-D37B262444A7"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface HitRecord
	{
	}
}
