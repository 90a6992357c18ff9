/*
 * Wraps an unmanaged COM control for managed callers: every method and property accessor is an
 * extern member that the runtime forwards to the COM object by its DispId, and every event is an
 * extern event tied to the control's source interface. Font properties come as get_, let_ and set_
 * triples that share one DispId. Grid queries take row and column indexes, and save, load and
 * export calls pass file names as BSTRs. The class declares no fields, so all state lives in the
 * COM object.
 */
namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using stdole;

	/// <summary>
	/// The source-interface string names IDCubeEvents and ends in the double null that separates
	/// and terminates entries. FCanCreate, FLicensed and FControl mark the class as creatable,
	/// licensed and a control. ClassInterface None means clients reach it only through IDCube,
	/// DCube and the event interface.
	/// </summary>
	[ComImport, ComSourceInterfaces("DataDynamics.DynamiCube.Interop.IDCubeEvents\0\0"), 
	 Guid("6D63F73D-3688-3000-9C0F-00A0C90F29FC"), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
	public class DCubeClass : IDCube, DCube, IDCubeEvents_Event
	{
		/// <summary>
		/// All three accessors use DispId 42 because they are one COM property: get_ returns the
		/// StdFont as an interface pointer, let_ assigns by value and set_ assigns by reference.
		/// FBindable marks the property as sending change notifications for data binding.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(42)]
		public extern virtual StdFont get_HeadingsFont();
		/// <summary>
		/// Value assignment takes the StdFont directly, unlike set_HeadingsFont below.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(42)]
		public extern virtual void let_HeadingsFont([MarshalAs(UnmanagedType.Interface), In] StdFont retval);
		/// <summary>
		/// The ref parameter is marked In, so it is marshaled inward only and the callee's changes
		/// to the reference are not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(42), TypeLibFunc(TypeLibFuncFlags.FBindable)]
		public extern virtual void set_HeadingsFont([In, MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
		/// <summary>
		/// Field font property on DispId 43, with the same get/let/set split as the headings font.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(43)]
		public extern virtual StdFont get_FieldFont();
		[SpecialName, DispId(43), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void let_FieldFont([MarshalAs(UnmanagedType.Interface), In] StdFont retval);
		[DispId(43), TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_FieldFont([In, MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
		/// <summary>
		/// Totals font property on DispId 49; all three of its accessors carry FBindable.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(49), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdFont get_TotalsFont();
		[TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(49)]
		public extern virtual void let_TotalsFont([In, MarshalAs(UnmanagedType.Interface)] StdFont retval);
		[SpecialName, TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(49), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void set_TotalsFont([MarshalAs(UnmanagedType.Interface), In] ref StdFont retval);
		/// <summary>
		/// Control font on DispId -512; negative DispIds fall in the range COM reserves for
		/// standard stock members, as do -550 and -552 below.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(-512), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdFont get_Font();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(-512)]
		public extern virtual void let_Font([In, MarshalAs(UnmanagedType.Interface)] StdFont retval);
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(-512), SpecialName]
		public extern virtual void set_Font([MarshalAs(UnmanagedType.Interface), In] ref StdFont retval);
		/// <summary>
		/// FHidden keeps this out of object browsers, but it can still be called.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(500), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PerformanceDlg();
		/// <summary>
		/// The index goes to the COM object unchanged and an int comes back; no managed bounds
		/// check is made before the call.
		/// </summary>
		[DispId(530), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetNextCol([In] int Column);
		[DispId(525), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetNextRow([In] int Row);
		[DispId(503), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetColDepth([In] int Column);
		[DispId(504), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetRowDepth([In] int Row);
		/// <summary>
		/// Stock refresh method on DispId -550.
		/// </summary>
		[DispId(-550), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Refresh();
		[DispId(506), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PrintPreview();
		/// <summary>
		/// FromPage and ToPage are 16-bit shorts, so page numbers above 32767 cannot be passed.
		/// </summary>
		[DispId(507), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Print([In] bool DisplayPrintDialog, [In] short FromPage, [In] short ToPage);
		[DispId(508), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RefreshData();
		/// <summary>
		/// RefreshData (508) and RecalcData (586) have separate DispIds, so they reach distinct COM
		/// members.
		/// </summary>
		[DispId(586), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RecalcData();
		[DispId(509), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int DataPosition([In] int Row, [In] int Column);
		/// <summary>
		/// This is a parameterized property getter, so C# calls it as a method with row and column
		/// and gets a double back.
		/// </summary>
		[SpecialName, DispId(511), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double get_DataValue([In] int Row, [In] int Column);
		/// <summary>
		/// Parameterized by row and column on DispId 590; a double cannot hold null, so this is a
		/// separate query beside get_DataValue.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(590)]
		public extern virtual bool get_IsNull([In] int Row, [In] int Column);
		/// <summary>
		/// FilteredFieldFont uses DispId 594, and only its set_ accessor carries FBindable.
		/// </summary>
		[SpecialName, DispId(594), 
		 MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdFont get_FilteredFieldFont();
		[SpecialName, DispId(594), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void let_FilteredFieldFont([In, MarshalAs(UnmanagedType.Interface)] StdFont retval);
		[TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall), DispId(594), 
		 SpecialName]
		public extern virtual void set_FilteredFieldFont([MarshalAs(UnmanagedType.Interface), In] ref StdFont retval);
		/// <summary>
		/// Header and footer fonts on DispIds 597 and 600 follow the same triple, with FBindable
		/// only on the set_ accessor.
		/// </summary>
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(597)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdFont get_HeaderFont();
		[DispId(597), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		public extern virtual void let_HeaderFont([MarshalAs(UnmanagedType.Interface), In] StdFont retval);
		[TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, MethodImpl(MethodImplOptions.InternalCall), 
		 DispId(597)]
		public extern virtual void set_HeaderFont([In, MarshalAs(UnmanagedType.Interface)] ref StdFont retval);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(600)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual StdFont get_FooterFont();
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(600)]
		public extern virtual void let_FooterFont([MarshalAs(UnmanagedType.Interface), In] StdFont retval);
		[TypeLibFunc(TypeLibFuncFlags.FBindable), SpecialName, MethodImpl(MethodImplOptions.InternalCall), 
		 DispId(600)]
		public extern virtual void set_FooterFont([MarshalAs(UnmanagedType.Interface), In] ref StdFont retval);
		/// <summary>
		/// The bool is the COM method's return value; a failing HRESULT is raised by the runtime as
		/// a COMException instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(513)]
		public extern virtual bool Save([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] SaveOptions Options);
		/// <summary>
		/// Load reports its result through the bool return in the same way as Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(514)]
		public extern virtual bool Load([MarshalAs(UnmanagedType.BStr), In] string FileName);
		/// <summary>
		/// Heading getters return a VARIANT converted to object, so callers must test its runtime
		/// type; a VT_EMPTY variant arrives as null and VT_NULL arrives as DBNull.Value.
		/// </summary>
		[SpecialName, DispId(515), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_ColHeading([In] int Column, [In] int Depth);
		[DispId(516), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_RowHeading([In] int Row, [In] int Depth);
		/// <summary>
		/// The record is marshaled as a VARIANT, so a managed array travels as a SAFEARRAY inside
		/// it and a string travels as a BSTR.
		/// </summary>
		[DispId(517), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddRow([In, MarshalAs(UnmanagedType.Struct)] object Record);
		/// <summary>
		/// Stock About method on DispId -552.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
		public extern virtual void About();
		/// <summary>
		/// The returned HitRecord interface pointer is wrapped by the runtime in a runtime callable
		/// wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(540)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual HitRecord CalcHit();
		/// <summary>
		/// Takes its record as a VARIANT like AddRow, but DispId 546 makes it a separate COM
		/// method.
		/// </summary>
		[DispId(546), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddRowEx([In, MarshalAs(UnmanagedType.Struct)] object Record);
		/// <summary>
		/// These hidden parameterized getters use DispIds 548 to 551, which differ from those of
		/// GetNextCol, GetNextRow, GetColDepth and GetRowDepth, so each call reaches its own member
		/// of the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(548), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual int get_NextCol([In] int Column);
		[SpecialName, DispId(549), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_NextRow([In] int Row);
		[DispId(550), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_ColDepth([In] int Column);
		[SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(551), 
		 TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual int get_RowDepth([In] int Row);
		/// <summary>
		/// Hidden and parameterless, whereas PropSheet on DispId 572 takes an int options value.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(559), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void _PropSheet();
		/// <summary>
		/// Both arguments go out as IDispatch pointers, so each object passed must support
		/// IDispatch.
		/// </summary>
		[DispId(565), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void _DDRenderToCanvas([In, MarshalAs(UnmanagedType.IDispatch)] object pPrinter, [In, MarshalAs(UnmanagedType.IDispatch)] object pPages);
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(572), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropSheet([In] int Options);
		/// <summary>
		/// Width is set and read per column index, and GetPreviewColumnCount returns the column
		/// count through a separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(575)]
		public extern virtual void SetPreviewColumnWidth([In] int Column, [In] int Width);
		[DispId(576), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetPreviewColumnWidth([In] int Column);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(577)]
		public extern virtual int GetPreviewColumnCount();
		/// <summary>
		/// Parameterized getter whose BSTR result arrives as a managed string.
		/// </summary>
		[SpecialName, DispId(579), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_TextValue([In] int Row, [In] int Column);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(580)]
		public extern virtual void EnsureVisible([In] int Row, [In] int Column);
		/// <summary>
		/// Index, field position and bool pass by value; IsRowHeadingExpanded takes the same first
		/// two arguments, so it can read back the state this call sets.
		/// </summary>
		[DispId(581), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ExpandRow([In] int RowIndex, [In] int FieldPosition, [In] bool Expand);
		/// <summary>
		/// Mirrors ExpandRow for columns, and IsColumnHeadingExpanded reads back the same index and
		/// field position.
		/// </summary>
		[DispId(582), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ExpandColumn([In] int ColumnIndex, [In] int FieldPosition, [In] bool Expand);
		[DispId(583), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsRowHeadingExpanded([In] int RowIndex, [In] int FieldPosition);
		[DispId(584), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsColumnHeadingExpanded([In] int ColumnIndex, [In] int FieldPosition);
		/// <summary>
		/// Both maximum-depth queries are parameterless and return an int from the COM object.
		/// </summary>
		[DispId(588), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetMaxColDepth();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(589)]
		public extern virtual int GetMaxRowDepth();
		/// <summary>
		/// Returns one bool per column index; IsRowHasTotal does the same per row index.
		/// </summary>
		[DispId(601), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsColumnHasTotal([In] int ColumnIndex);
		[DispId(602), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool IsRowHasTotal([In] int RowIndex);
		/// <summary>
		/// Optional parameters: ExportToExcel(path) is the same call as ExportToExcel(path, true,
		/// true, true, false), which includes totals, formatted numbers and colors and does not
		/// merge rows or columns.
		/// </summary>
		[DispId(587), MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ExportToExcel([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool includeTotals = true, [In] bool exportFormattedNumbers = true, [In] bool includeColors = true, [In] bool mergeSameRowsAndColumns = false);
		/// <summary>
		/// Same signature and defaults as ExportToExcel, on DispId 604.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(604)]
		public extern virtual void ExportToHTML([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool includeTotals = true, [In] bool exportFormattedNumbers = true, [In] bool includeColors = true, [In] bool mergeSameRowsAndColumns = false);
		/// <summary>
		/// Maps a column index to a Field interface pointer, wrapped by the runtime.
		/// </summary>
		[DispId(603), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual Field GetDataFieldFromColumn([In] int ColumnIndex);
		/// <summary>
		/// The events of IDCubeEvents_Event; the runtime routes them to IDCubeEvents_EventProvider.
		/// </summary>
		public virtual extern event IDCubeEvents_SelChangeEventHandler SelChange;
		/// <summary>
		/// Keyboard events follow SelChange; each handler's delegate type fixes the arguments it
		/// receives from the control.
		/// </summary>
		public virtual extern event IDCubeEvents_KeyPressEventHandler KeyPress;
		public virtual extern event IDCubeEvents_KeyDownEventHandler KeyDown;
		public virtual extern event IDCubeEvents_KeyUpEventHandler KeyUp;
		public virtual extern event IDCubeEvents_ClickEventHandler Click;
		public virtual extern event IDCubeEvents_DblClickEventHandler DblClick;
		/// <summary>
		/// Mouse events, declared like the keyboard events above.
		/// </summary>
		public virtual extern event IDCubeEvents_MouseDownEventHandler MouseDown;
		public virtual extern event IDCubeEvents_MouseMoveEventHandler MouseMove;
		public virtual extern event IDCubeEvents_MouseUpEventHandler MouseUp;
		public virtual extern event IDCubeEvents_FetchAttributesEventHandler FetchAttributes;
		public virtual extern event IDCubeEvents_ErrorEventHandler Error;
		/// <summary>
		/// QueryCompleted and BeforeQuery use separate delegate types, so their handlers receive
		/// different argument lists.
		/// </summary>
		public virtual extern event IDCubeEvents_QueryCompletedEventHandler QueryCompleted;
		public virtual extern event IDCubeEvents_PivotEventHandler Pivot;
		public virtual extern event IDCubeEvents_FilterEventHandler Filter;
		public virtual extern event IDCubeEvents_LoadCompletedEventHandler LoadCompleted;
		public virtual extern event IDCubeEvents_FetchDataEventHandler FetchData;
		public virtual extern event IDCubeEvents_ExpandEventHandler Expand;
		public virtual extern event IDCubeEvents_LoadProgressEventHandler LoadProgress;
		public virtual extern event IDCubeEvents_InvalidFilterEventHandler InvalidFilter;
		/// <summary>
		/// BeforeQuery is the last event declared on this class.
		/// </summary>
		public virtual extern event IDCubeEvents_BeforeQueryEventHandler BeforeQuery;
	}
}
