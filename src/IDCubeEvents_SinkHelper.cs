/*
 * Receives the cube control's events through the IDCubeEvents interface and forwards each one,
 * with its arguments unchanged and in the same order, to a matching public delegate field. Outside
 * code attaches handlers by writing those fields directly, and because they are multicast
 * delegates, every handler combined into one field runs on each call. When a field is null, its
 * event method does nothing, so an event with no subscriber is dropped without error.
 */
namespace DataDynamics.DynamiCube.Interop
{
using System.Runtime.InteropServices;
using System;

	// This is the class that implements the actual event interface and routes the calls to the multicast delegates.
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IDCubeEvents_SinkHelper : IDCubeEvents
	{
		/// <summary>
		/// Starts at 0 and is left for code outside this class to set and read; none of the event
		/// methods touch it.
		/// </summary>
		public int m_dwCookie = 0;

		/// <summary>
		/// Internal, so only code in this assembly can create a sink.
		/// </summary>
		internal IDCubeEvents_SinkHelper()
		{
		}

		public IDCubeEvents_BeforeQueryEventHandler m_BeforeQueryDelegate = null;

		/// <summary>
		/// Query is passed by reference, so a handler that assigns a new string changes the query
		/// the caller sees after this returns; with no handler, the caller's string stays as it
		/// was.
		/// </summary>
		public void BeforeQuery (ref string Query)
		{
			// Skipping the call when the field is null avoids a NullReferenceException when no
			// handler is attached; every event method below uses the same check.
			if( m_BeforeQueryDelegate != null )
				m_BeforeQueryDelegate (ref Query);
		}

		public IDCubeEvents_InvalidFilterEventHandler m_InvalidFilterDelegate = null;

		public void InvalidFilter ()
		{
			if( m_InvalidFilterDelegate != null )
				m_InvalidFilterDelegate ();
		}

		public IDCubeEvents_LoadProgressEventHandler m_LoadProgressDelegate = null;

		public void LoadProgress (int recordIndex, ReturnBool Cancel)
		{
			if( m_LoadProgressDelegate != null )
				m_LoadProgressDelegate (recordIndex, Cancel);
		}

		public IDCubeEvents_ExpandEventHandler m_ExpandDelegate = null;

		public void Expand (bool isExpanding, bool isRow)
		{
			if( m_ExpandDelegate != null )
				m_ExpandDelegate (isExpanding, isRow);
		}

		public IDCubeEvents_FetchDataEventHandler m_FetchDataDelegate = null;

		public void FetchData ()
		{
			if( m_FetchDataDelegate != null )
				m_FetchDataDelegate ();
		}

		public IDCubeEvents_LoadCompletedEventHandler m_LoadCompletedDelegate = null;

		public void LoadCompleted ()
		{
			if( m_LoadCompletedDelegate != null )
				m_LoadCompletedDelegate ();
		}

		public IDCubeEvents_FilterEventHandler m_FilterDelegate = null;

		public void Filter ()
		{
			if( m_FilterDelegate != null )
				m_FilterDelegate ();
		}

		public IDCubeEvents_PivotEventHandler m_PivotDelegate = null;

		public void Pivot ()
		{
			if( m_PivotDelegate != null )
				m_PivotDelegate ();
		}

		public IDCubeEvents_QueryCompletedEventHandler m_QueryCompletedDelegate = null;

		public void QueryCompleted ()
		{
			if( m_QueryCompletedDelegate != null )
				m_QueryCompletedDelegate ();
		}

		public IDCubeEvents_ErrorEventHandler m_ErrorDelegate = null;

		/// <summary>
		/// All seven arguments pass straight through, so a handler's signature must match Number,
		/// Description, Scode, Source, HelpFile, HelpContext and CancelDisplay exactly, in that
		/// order.
		/// </summary>
		public void Error (short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBool CancelDisplay)
		{
			if( m_ErrorDelegate != null )
				m_ErrorDelegate (Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
		}

		public IDCubeEvents_FetchAttributesEventHandler m_FetchAttributesDelegate = null;

		public void FetchAttributes (Attrib Attribute)
		{
			if( m_FetchAttributesDelegate != null )
				m_FetchAttributesDelegate (Attribute);
		}

		public IDCubeEvents_MouseUpEventHandler m_MouseUpDelegate = null;

		/// <summary>
		/// Button and shift arrive as shorts and X and Y as ints, and they are forwarded untouched;
		/// MouseMove and MouseDown below follow the same pattern.
		/// </summary>
		public void MouseUp (short Button, short shift, int X, int Y)
		{
			if( m_MouseUpDelegate != null )
				m_MouseUpDelegate (Button, shift, X, Y);
		}

		public IDCubeEvents_MouseMoveEventHandler m_MouseMoveDelegate = null;

		public void MouseMove (short Button, short shift, int X, int Y)
		{
			if( m_MouseMoveDelegate != null )
				m_MouseMoveDelegate (Button, shift, X, Y);
		}

		public IDCubeEvents_MouseDownEventHandler m_MouseDownDelegate = null;

		public void MouseDown (short Button, short shift, int X, int Y)
		{
			if( m_MouseDownDelegate != null )
				m_MouseDownDelegate (Button, shift, X, Y);
		}

		public IDCubeEvents_DblClickEventHandler m_DblClickDelegate = null;

		public void DblClick ()
		{
			if( m_DblClickDelegate != null )
				m_DblClickDelegate ();
		}

		public IDCubeEvents_ClickEventHandler m_ClickDelegate = null;

		public void Click ()
		{
			if( m_ClickDelegate != null )
				m_ClickDelegate ();
		}

		public IDCubeEvents_KeyUpEventHandler m_KeyUpDelegate = null;

		public void KeyUp (ReturnInteger KeyCode, short shift)
		{
			if( m_KeyUpDelegate != null )
				m_KeyUpDelegate (KeyCode, shift);
		}

		public IDCubeEvents_KeyDownEventHandler m_KeyDownDelegate = null;

		public void KeyDown (ReturnInteger KeyCode, short shift)
		{
			if( m_KeyDownDelegate != null )
				m_KeyDownDelegate (KeyCode, shift);
		}

		public IDCubeEvents_KeyPressEventHandler m_KeyPressDelegate = null;

		public void KeyPress (ReturnInteger KeyAscii)
		{
			if( m_KeyPressDelegate != null )
				m_KeyPressDelegate (KeyAscii);
		}

		public IDCubeEvents_SelChangeEventHandler m_SelChangeDelegate = null;

		/// <summary>
		/// A new event added to IDCubeEvents needs a method here in this form, or the class no
		/// longer compiles because it implements that interface; a matching delegate field gives
		/// the event a subscriber.
		/// </summary>
		public void SelChange ()
		{
			if( m_SelChangeDelegate != null )
				m_SelChangeDelegate ();
		}
	}
}
