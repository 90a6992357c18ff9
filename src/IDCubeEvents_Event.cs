namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed view of the IDCubeEvents source interface: one event per IDCubeEvents member. It is
    /// never queried on the control; ComEventInterface names the provider that connects the
    /// handlers to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(IDCubeEvents), typeof(IDCubeEvents_EventProvider)), ComVisible(false)]
    public interface IDCubeEvents_Event
    {
        event IDCubeEvents_SelChangeEventHandler SelChange;
        event IDCubeEvents_KeyPressEventHandler KeyPress;
        event IDCubeEvents_KeyDownEventHandler KeyDown;
        event IDCubeEvents_KeyUpEventHandler KeyUp;
        event IDCubeEvents_ClickEventHandler Click;
        event IDCubeEvents_DblClickEventHandler DblClick;
        event IDCubeEvents_MouseDownEventHandler MouseDown;
        event IDCubeEvents_MouseMoveEventHandler MouseMove;
        event IDCubeEvents_MouseUpEventHandler MouseUp;
        event IDCubeEvents_FetchAttributesEventHandler FetchAttributes;
        event IDCubeEvents_ErrorEventHandler Error;
        event IDCubeEvents_QueryCompletedEventHandler QueryCompleted;
        event IDCubeEvents_PivotEventHandler Pivot;
        event IDCubeEvents_FilterEventHandler Filter;
        event IDCubeEvents_LoadCompletedEventHandler LoadCompleted;
        event IDCubeEvents_FetchDataEventHandler FetchData;
        event IDCubeEvents_ExpandEventHandler Expand;
        event IDCubeEvents_LoadProgressEventHandler LoadProgress;
        event IDCubeEvents_InvalidFilterEventHandler InvalidFilter;
        event IDCubeEvents_BeforeQueryEventHandler BeforeQuery;
    }
}
