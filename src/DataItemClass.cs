/*
 * Binds a COM object implementing IDataItem and adds a Picture property whose three accessors
 * share DispId 6002 and forward to that object.
 */
namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using stdole;

	/// <summary>
	/// Caption is the default member for reflection and late-bound calls.
	/// </summary>
	[Guid("4B7CC042-DB80-3001-AAB6-00C04FA372BC"), DefaultMember("Caption"), 
	 ClassInterface(ClassInterfaceType.None), ComImport]
	public class DataItemClass : IDataItem, DataItem
	{
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), 
		 DispId(6002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdPicture get_Picture();
		/// <summary>
		/// let_ assigns the picture by value; set_ assigns it by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6002), 
		 SpecialName]
		public extern virtual void let_Picture([MarshalAs(UnmanagedType.Interface), In] StdPicture retval);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(6002)]
		public extern virtual void set_Picture([MarshalAs(UnmanagedType.Interface), In] ref StdPicture retval);
	}
}
