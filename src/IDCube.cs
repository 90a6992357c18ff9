/*
 * Declares the COM interface of a native pivot-grid control so managed code can call it through a
 * runtime callable wrapper. Every member is InternalCall with a Runtime code type, so no managed
 * body runs: the runtime forwards each call to the COM object. Properties appear as separate get_,
 * let_ and set_ methods sharing one DispId, which are the COM property-get, property-put and
 * property-putref forms. Values cross the boundary as the MarshalAs attributes state: 32-bit
 * indices, BSTR strings, VARIANT values and interface pointers.
 */
namespace DataDynamics.DynamiCube.Interop
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with a fixed Guid binds this declaration to an existing COM interface, and the
	/// Guid must match the native one or casting the wrapper to it fails. Since the interface is
	/// dual, early-bound calls go through the vtable, whose slots follow the declaration order
	/// below; inserting, removing or reordering any member shifts every later slot and sends calls
	/// to the wrong native method.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("6D63F742-3688-3000-9C0F-00A0C90F29FC")]
	public interface IDCube
	{
		/// <summary>
		/// The three HeadingsFont methods share DispId 42: get_ returns the font wrapped as
		/// StdFont, let_ assigns by value, and set_ passes the reference by ref for a putref
		/// assignment. FBindable marks the property as one that sends change notifications for data
		/// binding.
		/// </summary>
		[DispId(42), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_HeadingsFont();
		[DispId(42), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_HeadingsFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(42), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_HeadingsFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		[DispId(43), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_FieldFont();
		[DispId(43), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_FieldFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(43), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_FieldFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		[DispId(49), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_TotalsFont();
		[DispId(49), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_TotalsFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(49), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_TotalsFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		/// <summary>
		/// DispId -512 is the stock OLE control Font id, so containers that set the standard Font
		/// property reach this member.
		/// </summary>
		[DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_Font();
		[DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_Font([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(-512), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_Font([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		/// <summary>
		/// FHidden keeps this member out of object browsers, but it stays callable through the
		/// interface.
		/// </summary>
		[DispId(500), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PerformanceDlg();
		/// <summary>
		/// Indices go in and results come out as 32-bit integers; a failure HRESULT from the native
		/// side surfaces in managed code as a COMException.
		/// </summary>
		[DispId(530), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetNextCol([In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(525), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetNextRow([In, MarshalAs(UnmanagedType.I4)] int Row);
		[DispId(503), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetColDepth([In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(504), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetRowDepth([In, MarshalAs(UnmanagedType.I4)] int Row);
		/// <summary>
		/// DispId -550 is the stock OLE Refresh id; RefreshData and RecalcData below have their own
		/// ids and are separate calls.
		/// </summary>
		[DispId(-550), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh();
		[DispId(506), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PrintPreview();
		/// <summary>
		/// FromPage and ToPage are 16-bit, so page numbers above 32767 cannot be passed; an
		/// unchecked cast of 40000 to short wraps to -25536.
		/// </summary>
		[DispId(507), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Print([In] bool DisplayPrintDialog, [In, MarshalAs(UnmanagedType.I2)] short FromPage, [In, MarshalAs(UnmanagedType.I2)] short ToPage);
		[DispId(508), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RefreshData();
		[DispId(586), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RecalcData();
		/// <summary>
		/// DataPosition, get_DataValue, get_IsNull and get_TextValue all take Row before Column,
		/// and since both are int, swapping them still compiles.
		/// </summary>
		[DispId(509), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int DataPosition([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(511), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_DataValue([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(590), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool get_IsNull([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Column);
		/// <summary>
		/// Unlike the four font triples above, the get_ and let_ forms for FilteredFieldFont,
		/// HeaderFont and FooterFont carry no FBindable flag; only the set_ form has it.
		/// </summary>
		[DispId(594), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_FilteredFieldFont();
		[DispId(594), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_FilteredFieldFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(594), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_FilteredFieldFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		[DispId(597), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_HeaderFont();
		[DispId(597), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_HeaderFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(597), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_HeaderFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		[DispId(600), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		stdole.StdFont get_FooterFont();
		[DispId(600), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void let_FooterFont([In, MarshalAs(UnmanagedType.Interface)] stdole.StdFont retval);
		[DispId(600), TypeLibFunc(TypeLibFuncFlags.FBindable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_FooterFont([In, MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont retval);
		/// <summary>
		/// The bool result is the control's own success flag, separate from COM errors, so callers
		/// check it and also handle COMException.
		/// </summary>
		[DispId(513), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Save([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] SaveOptions Options);
		[DispId(514), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Load([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Headings come back as VARIANT marshaled to object, so the managed type depends on what
		/// the native side stores; callers test the type before casting.
		/// </summary>
		[DispId(515), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
		object get_ColHeading([In, MarshalAs(UnmanagedType.I4)] int Column, [In, MarshalAs(UnmanagedType.I4)] int Depth);
		[DispId(516), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
		object get_RowHeading([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Depth);
		/// <summary>
		/// Record is marshaled as a VARIANT, so a managed object[] arrives as a SAFEARRAY of
		/// VARIANTs; AddRowEx takes the same shape under its own DispId.
		/// </summary>
		[DispId(517), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddRow([In, MarshalAs(UnmanagedType.Struct)] object Record);
		[DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void About();
		/// <summary>
		/// The returned HitRecord wrapper holds a COM reference until it is collected or released
		/// with Marshal.ReleaseComObject.
		/// </summary>
		[DispId(540), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		HitRecord CalcHit();
		[DispId(546), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AddRowEx([In, MarshalAs(UnmanagedType.Struct)] object Record);
		/// <summary>
		/// These hidden get_ members take the same single index as GetNextCol, GetNextRow,
		/// GetColDepth and GetRowDepth, but each has its own DispId and vtable slot, so none can be
		/// removed without shifting later slots.
		/// </summary>
		[DispId(548), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_NextCol([In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(549), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_NextRow([In, MarshalAs(UnmanagedType.I4)] int Row);
		[DispId(550), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_ColDepth([In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(551), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_RowDepth([In, MarshalAs(UnmanagedType.I4)] int Row);
		[DispId(559), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void _PropSheet();
		/// <summary>
		/// Both arguments are marshaled as IDispatch, so the objects passed in must support
		/// IDispatch, for example COM wrappers or COM-visible managed classes.
		/// </summary>
		[DispId(565), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void _DDRenderToCanvas([In, MarshalAs(UnmanagedType.IDispatch)] object pPrinter, [In, MarshalAs(UnmanagedType.IDispatch)] object pPages);
		[DispId(572), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PropSheet([In, MarshalAs(UnmanagedType.I4)] int Options);
		/// <summary>
		/// Widths are set and read per Column index, and GetPreviewColumnCount gives the bound for
		/// iterating those indices.
		/// </summary>
		[DispId(575), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetPreviewColumnWidth([In, MarshalAs(UnmanagedType.I4)] int Column, [In, MarshalAs(UnmanagedType.I4)] int Width);
		[DispId(576), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetPreviewColumnWidth([In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(577), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetPreviewColumnCount();
		[DispId(579), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
		string get_TextValue([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Column);
		[DispId(580), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EnsureVisible([In, MarshalAs(UnmanagedType.I4)] int Row, [In, MarshalAs(UnmanagedType.I4)] int Column);
		/// <summary>
		/// The expand methods and the IsRowHeadingExpanded and IsColumnHeadingExpanded checks
		/// address a heading by the same index and FieldPosition pair, so a state written here is
		/// read back with matching arguments.
		/// </summary>
		[DispId(581), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ExpandRow([In, MarshalAs(UnmanagedType.I4)] int RowIndex, [In, MarshalAs(UnmanagedType.I4)] int FieldPosition, [In] bool Expand);
		[DispId(582), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ExpandColumn([In, MarshalAs(UnmanagedType.I4)] int ColumnIndex, [In, MarshalAs(UnmanagedType.I4)] int FieldPosition, [In] bool Expand);
		[DispId(583), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsRowHeadingExpanded([In, MarshalAs(UnmanagedType.I4)] int RowIndex, [In, MarshalAs(UnmanagedType.I4)] int FieldPosition);
		[DispId(584), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsColumnHeadingExpanded([In, MarshalAs(UnmanagedType.I4)] int ColumnIndex, [In, MarshalAs(UnmanagedType.I4)] int FieldPosition);
		[DispId(588), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetMaxColDepth();
		[DispId(589), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetMaxRowDepth();
		[DispId(601), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsColumnHasTotal([In, MarshalAs(UnmanagedType.I4)] int ColumnIndex);
		[DispId(602), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsRowHasTotal([In, MarshalAs(UnmanagedType.I4)] int RowIndex);
		/// <summary>
		/// The defaults are filled in at each call site, so ExportToExcel(name) sends true, true,
		/// true, false; changing a default here reaches a caller only when that caller is
		/// recompiled.
		/// </summary>
		[DispId(587), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ExportToExcel([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool includeTotals = true, [In] bool exportFormattedNumbers = true, [In] bool includeColors = true, [In] bool mergeSameRowsAndColumns = false);
		/// <summary>
		/// Declared before GetDataFieldFromColumn despite its higher DispId; late binding uses the
		/// DispIds, while the vtable follows declaration order.
		/// </summary>
		[DispId(604), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ExportToHTML([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool includeTotals = true, [In] bool exportFormattedNumbers = true, [In] bool includeColors = true, [In] bool mergeSameRowsAndColumns = false);
		[DispId(603), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
		Field GetDataFieldFromColumn([In, MarshalAs(UnmanagedType.I4)] int ColumnIndex);
	}
}
