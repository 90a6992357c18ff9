/*
 * Connects handlers to the control one sink at a time: each add builds a sink carrying just that
 * handler, advises it on a connection point found lazily on the control, and lists it with its
 * cookie. A remove finds the first listed sink holding an equal handler for that event and
 * unadvises it by cookie, and Dispose unadvises all of them. The sink list and the connection
 * point are shared by every event, and each access to them happens under a lock on the list.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects the handlers added to IDCubeEvents_Event to the control: each handler gets its own
    /// IDCubeEvents_SinkHelper, advised on the control's IDCubeEvents connection point and
    /// unadvised by its cookie when the handler is removed or the provider is disposed.
    /// </summary>
    internal sealed class IDCubeEvents_EventProvider : IDCubeEvents_Event, IDisposable
    {
        /// <summary>
        /// Must implement IConnectionPointContainer; the cast in Advise throws when it does not.
        /// </summary>
        private readonly object m_control;
        /// <summary>
        /// Null until the first handler is added and again after Dispose; it is set whenever
        /// m_sinks holds a sink, which Unadvise and Dispose rely on.
        /// </summary>
        private IConnectionPoint m_connectionPoint;
        /// <summary>
        /// One sink per added handler, in adding order; it is also the lock for both this list and
        /// the connection point.
        /// </summary>
        private readonly List<IDCubeEvents_SinkHelper> m_sinks = new List<IDCubeEvents_SinkHelper>();

        /// <summary>
        /// The runtime constructs the provider with the control's wrapper; the connection point is
        /// looked up on the first handler.
        /// </summary>
        public IDCubeEvents_EventProvider(object control)
        {
            m_control = control;
        }

        private void Advise(IDCubeEvents_SinkHelper sink)
        {
            lock (m_sinks)
            {
                if (m_connectionPoint == null)
                {
                    Guid iid = typeof(IDCubeEvents).GUID;
                    ((IConnectionPointContainer) m_control).FindConnectionPoint(ref iid, out m_connectionPoint);
                }
                // The connection point writes the cookie straight into the sink; the sink is
                // listed only after Advise returns, so a failed advise leaves nothing to unadvise.
                m_connectionPoint.Advise(sink, out sink.m_dwCookie);
                m_sinks.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the first sink that holds the handler; a handler that was never added is
        /// ignored.
        /// </summary>
        private void Unadvise(Predicate<IDCubeEvents_SinkHelper> holdsHandler)
        {
            lock (m_sinks)
            {
                // Every sink holds a single delegate, so one event's predicate never matches
                // another event's sinks. Adding the same handler twice makes two sinks, for
                // example with cookies 1 and 2; the first remove unadvises cookie 1 and the second
                // cookie 2.
                int index = m_sinks.FindIndex(holdsHandler);
                if (index < 0)
                    return;
                m_connectionPoint.Unadvise(m_sinks[index].m_dwCookie);
                m_sinks.RemoveAt(index);
            }
        }

        public event IDCubeEvents_SelChangeEventHandler SelChange
        {
            // Each add makes a new sink with only this event's delegate set; every event below
            // follows the same pattern with its own delegate field.
            add { Advise(new IDCubeEvents_SinkHelper { m_SelChangeDelegate = value }); }
            // Delegate equality compares method and target, so a remove must pass the delegate
            // that was added or one built from the same method and target; a null handler matches
            // nothing and is ignored.
            remove { Unadvise(sink => value != null && value.Equals(sink.m_SelChangeDelegate)); }
        }

        public event IDCubeEvents_KeyPressEventHandler KeyPress
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_KeyPressDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_KeyPressDelegate)); }
        }

        public event IDCubeEvents_KeyDownEventHandler KeyDown
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_KeyDownDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_KeyDownDelegate)); }
        }

        public event IDCubeEvents_KeyUpEventHandler KeyUp
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_KeyUpDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_KeyUpDelegate)); }
        }

        public event IDCubeEvents_ClickEventHandler Click
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_ClickDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_ClickDelegate)); }
        }

        public event IDCubeEvents_DblClickEventHandler DblClick
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_DblClickDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_DblClickDelegate)); }
        }

        public event IDCubeEvents_MouseDownEventHandler MouseDown
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_MouseDownDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_MouseDownDelegate)); }
        }

        public event IDCubeEvents_MouseMoveEventHandler MouseMove
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_MouseMoveDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_MouseMoveDelegate)); }
        }

        public event IDCubeEvents_MouseUpEventHandler MouseUp
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_MouseUpDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_MouseUpDelegate)); }
        }

        public event IDCubeEvents_FetchAttributesEventHandler FetchAttributes
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_FetchAttributesDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_FetchAttributesDelegate)); }
        }

        public event IDCubeEvents_ErrorEventHandler Error
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_ErrorDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_ErrorDelegate)); }
        }

        public event IDCubeEvents_QueryCompletedEventHandler QueryCompleted
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_QueryCompletedDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_QueryCompletedDelegate)); }
        }

        public event IDCubeEvents_PivotEventHandler Pivot
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_PivotDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_PivotDelegate)); }
        }

        public event IDCubeEvents_FilterEventHandler Filter
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_FilterDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_FilterDelegate)); }
        }

        public event IDCubeEvents_LoadCompletedEventHandler LoadCompleted
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_LoadCompletedDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_LoadCompletedDelegate)); }
        }

        public event IDCubeEvents_FetchDataEventHandler FetchData
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_FetchDataDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_FetchDataDelegate)); }
        }

        public event IDCubeEvents_ExpandEventHandler Expand
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_ExpandDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_ExpandDelegate)); }
        }

        public event IDCubeEvents_LoadProgressEventHandler LoadProgress
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_LoadProgressDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_LoadProgressDelegate)); }
        }

        public event IDCubeEvents_InvalidFilterEventHandler InvalidFilter
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_InvalidFilterDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_InvalidFilterDelegate)); }
        }

        public event IDCubeEvents_BeforeQueryEventHandler BeforeQuery
        {
            add { Advise(new IDCubeEvents_SinkHelper { m_BeforeQueryDelegate = value }); }
            remove { Unadvise(sink => value != null && value.Equals(sink.m_BeforeQueryDelegate)); }
        }

        /// <summary>
        /// Unadvises every sink left; the connection point is released only when it is a COM
        /// object, as a managed one cannot be.
        /// </summary>
        public void Dispose()
        {
            // The lock keeps an add from advising on the connection point while it is being
            // released; with no sinks the loop never touches a null connection point.
            lock (m_sinks)
            {
                foreach (IDCubeEvents_SinkHelper sink in m_sinks)
                    m_connectionPoint.Unadvise(sink.m_dwCookie);
                m_sinks.Clear();
                if (m_connectionPoint != null && Marshal.IsComObject(m_connectionPoint))
                    Marshal.ReleaseComObject(m_connectionPoint);
                // Cleared so that an add after Dispose looks the connection point up again instead
                // of using the released one.
                m_connectionPoint = null;
            }
        }
    }
}
