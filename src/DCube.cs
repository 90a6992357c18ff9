/*
 * Lets managed code write new DCube() to create a DCubeClass COM object and use it through IDCube.
 */
namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport, CoClass(typeof (DCubeClass)), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("80802067-BE6C-3001-AAB6-00C04FA372BC")]
	public interface DCube : IDCube
	{
	}
}
