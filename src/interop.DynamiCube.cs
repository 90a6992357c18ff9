/*
 * Declares the event interface that the COM cube object calls back on, plus one delegate type per
 * event for .NET handlers. The interface is dispatch-only, so each event is delivered by its
 * dispatch id through IDispatch, and PreserveSig keeps every signature exactly as written. Several
 * events pass interface objects such as ReturnInteger, ReturnBool, ReturnString and Attrib, or a
 * by-ref string, instead of plain values. Each delegate repeats its event's parameters and
 * marshaling attributes, so a handler's signature lines up with the event it is bound to.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DataDynamics.DynamiCube.Interop
{
    /// <summary>
    /// InterfaceIsIDispatch means the methods are reached only by dispatch id, not through a
    /// vtable. The DispId values are therefore what must match the COM type library.
    /// </summary>
    [ComImport, Guid("6D63F743-3688-3000-9C0F-00A0C90F29FC"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDCubeEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelChange();

        /// <summary>
        /// The key events pass the key inside a ReturnInteger interface object rather than as a
        /// number. KeyDown and KeyUp add Shift as a 16-bit value.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyAscii);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(201)]
        void KeyDown([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp([In, MarshalAs(UnmanagedType.Interface)] ReturnInteger KeyCode, [In] short Shift);
   
        /// <summary>
        /// The negative ids are the standard OLE stock event ids: -600 click, -601 double click,
        /// -605 to -607 mouse down, move and up, and -608 error. The key events here use ids 200 to
        /// 202 instead of the stock ones.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();

        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
   
        /// <summary>
        /// X and Y carry the OLE pixel coordinate aliases, so they are pixel positions, while
        /// Button and Shift are shorts.
        /// </summary>
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
   
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
   
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
   
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FetchAttributes([In, MarshalAs(UnmanagedType.Interface)] Attrib cellAttrib);
   
        /// <summary>
        /// Error follows the stock error event layout. Description arrives as a ReturnString
        /// object, and CancelDisplay is marshaled In and Out, so the ReturnBool the handler
        /// receives is passed back to the COM object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-608)]
        void Error([In] short Number, [In, MarshalAs(UnmanagedType.Interface)] ReturnString Description, [In] int Scode, [MarshalAs(UnmanagedType.BStr), In] string Source, [MarshalAs(UnmanagedType.BStr), In] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In, Out] ReturnBool CancelDisplay);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void QueryCompleted();
   
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pivot();
   
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Filter();
   
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        void LoadCompleted();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        void FetchData();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Expand(bool isExpanding, bool isRow);
   
        /// <summary>
        /// cancelLoad is marshaled In and Out, so whatever state the handler leaves in the
        /// ReturnBool goes back to the COM object when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void LoadProgress([In] int recordIndex, [MarshalAs(UnmanagedType.Interface), In, Out] ReturnBool cancelLoad);
   
        /// <summary>
        /// InvalidFilter and BeforeQuery use ids 564 and 566, outside the 1 to 10 run of the other
        /// custom events. Only the id matters for dispatch.
        /// </summary>
        [DispId(564)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InvalidFilter();
   
        /// <summary>
        /// sql is a by-ref BSTR marked In and Out, so the string the handler leaves in sql is
        /// marshaled back to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(566)]
        void BeforeQuery([MarshalAs(UnmanagedType.BStr), In, Out] ref string sql);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM exports. They exist only for .NET
    /// code that binds handlers to the events above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDCubeEvents_BeforeQueryEventHandler([MarshalAs(UnmanagedType.BStr), In, Out] ref string sql);

    [ComVisible(false)]
    public delegate void IDCubeEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void IDCubeEvents_DblClickEventHandler();

    /// <summary>
    /// Matches the Error event parameter for parameter, including Description as a ReturnString and
    /// the In/Out CancelDisplay.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDCubeEvents_ErrorEventHandler([In] short Number, [MarshalAs(UnmanagedType.Interface), In] ReturnString Description, [In] int Scode, [MarshalAs(UnmanagedType.BStr), In] string Source, [MarshalAs(UnmanagedType.BStr), In] string HelpFile, [In] int HelpContext, [MarshalAs(UnmanagedType.Interface), In, Out] ReturnBool CancelDisplay);

    [ComVisible(false)]
    public delegate void IDCubeEvents_ExpandEventHandler(bool isExpanding, bool isRow);

    [ComVisible(false)]
    public delegate void IDCubeEvents_FetchAttributesEventHandler([MarshalAs(UnmanagedType.Interface), In] Attrib cellAttrib);

    [ComVisible(false)]
    public delegate void IDCubeEvents_FetchDataEventHandler();

    [ComVisible(false)]
    public delegate void IDCubeEvents_FilterEventHandler();

    [ComVisible(false)]
    public delegate void IDCubeEvents_InvalidFilterEventHandler();

    /// <summary>
    /// The key delegates keep the ReturnInteger object and the short Shift from KeyPress, KeyDown
    /// and KeyUp, so handlers receive the same objects the events pass.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDCubeEvents_KeyDownEventHandler([MarshalAs(UnmanagedType.Interface), In] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void IDCubeEvents_KeyPressEventHandler([MarshalAs(UnmanagedType.Interface), In] ReturnInteger KeyAscii);

    [ComVisible(false)]
    public delegate void IDCubeEvents_KeyUpEventHandler([MarshalAs(UnmanagedType.Interface), In] ReturnInteger KeyCode, [In] short Shift);

    [ComVisible(false)]
    public delegate void IDCubeEvents_LoadCompletedEventHandler();

    /// <summary>
    /// Matches LoadProgress, including the In/Out ReturnBool cancelLoad.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDCubeEvents_LoadProgressEventHandler([In] int recordIndex, [MarshalAs(UnmanagedType.Interface), In, Out] ReturnBool cancelLoad);

    [ComVisible(false)]
    public delegate void IDCubeEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void IDCubeEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void IDCubeEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

    [ComVisible(false)]
    public delegate void IDCubeEvents_PivotEventHandler();

    [ComVisible(false)]
    public delegate void IDCubeEvents_QueryCompletedEventHandler();

    [ComVisible(false)]
    public delegate void IDCubeEvents_SelChangeEventHandler();
}
