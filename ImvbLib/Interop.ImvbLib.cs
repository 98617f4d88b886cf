/*
 * Connects .NET delegates to a COM control's connection-point event source.
 * _DImvbEvents_EventProvider wraps the control's connection-point container, and the first handler
 * added for any event looks up the connection point. Every add then creates a fresh
 * _DImvbEvents_SinkHelper holding just that one delegate, advises it to the control, and keeps it
 * in a list together with its cookie. The control calls every event method on every advised sink,
 * and each sink forwards only the event whose delegate it holds. Removing a handler unadvises the
 * first matching sink; removing the last sink releases the connection point, so the next add
 * starts over with Init. All adds and removes lock on the provider instance, while event dispatch
 * takes no lock.
 */
#pragma warning disable 1591

namespace ImvbLib {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through the interfaces it
    /// implements, here _DImvbEvents, which is the form Advise hands to the control. Each instance
    /// serves exactly one subscription: one delegate field is set, all others stay null, and the
    /// control calls every method on every sink.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _DImvbEvents_SinkHelper : _DImvbEvents {
        /// <summary>
        /// Set only on a sink created by add_ReadyStateChange; every other sink leaves it null, so
        /// its ReadyStateChange does nothing. The twelve fields below follow the same
        /// one-field-per-event rule.
        /// </summary>
        public _DImvbEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;

        public _DImvbEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _DImvbEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _DImvbEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _DImvbEvents_StatusEventHandler m_StatusDelegate;

        public _DImvbEvents_SelectEventHandler m_SelectDelegate;

        public _DImvbEvents_ScrollEventHandler m_ScrollDelegate;

        public _DImvbEvents_PaintEventHandler m_PaintDelegate;

        public _DImvbEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _DImvbEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DImvbEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DImvbEvents_DblClickEventHandler m_DblClickDelegate;

        public _DImvbEvents_ClickEventHandler m_ClickDelegate;

        /// <summary>
        /// Cookie returned by Advise for this sink; the remove methods pass it to Unadvise so that
        /// exactly this sink is detached. Stays 0 until the sink is advised.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the control on every advised sink. The null test is what lets sinks belonging
        /// to other events, or a sink whose delegate is not yet assigned, ignore the call instead
        /// of throwing.
        /// </summary>
        public void ReadyStateChange() {
            if ((this.m_ReadyStateChangeDelegate != null)) {
                this.m_ReadyStateChangeDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so a value the handler writes goes back out through this
        /// method's ref parameter; shift is passed by value, so changes to it stay inside the
        /// handler.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Only keyAscii is passed, by ref, so a handler can overwrite it and the new value flows
        /// back out through this method.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref keyAscii);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Same shape as KeyUp: keyCode round-trips by ref, shift does not.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// The single float status value is passed by ref in both directions.
        /// </summary>
        public void Status(ref float value) {
            if ((this.m_StatusDelegate != null)) {
                this.m_StatusDelegate(ref value);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// The four coordinates are forwarded in the same order, x1, y1, x2, y2, each by ref.
        /// </summary>
        public void Select(ref float x1, ref float y1, ref float x2, ref float y2) {
            if ((this.m_SelectDelegate != null)) {
                this.m_SelectDelegate(ref x1, ref y1, ref x2, ref y2);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Both scroll coordinates are passed through by ref.
        /// </summary>
        public void Scroll(ref float x, ref float y) {
            if ((this.m_ScrollDelegate != null)) {
                this.m_ScrollDelegate(ref x, ref y);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// No arguments; forwarded only when this sink was created by add_Paint.
        /// </summary>
        public void Paint() {
            if ((this.m_PaintDelegate != null)) {
                this.m_PaintDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Unlike the key events, button and shift here are also passed by ref, together with x and
        /// y.
        /// </summary>
        public void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// The control calls this on every sink, so each move costs one call per subscription of
        /// any kind, even when only one of those sinks forwards it.
        /// </summary>
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Same four by-ref arguments as MouseUp and MouseMove.
        /// </summary>
        public void MouseDown(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
            }
            else {
                return;
            }
        }

        /// <summary>
        /// No arguments; forwarded only by a sink created by add_DblClick.
        /// </summary>
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// No arguments; forwarded only by a sink created by add_Click.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
            else {
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. The sink starts with cookie 0 and no
        /// delegate; the add methods call Advise first and assign the single delegate and cookie
        /// afterwards.
        /// </summary>
        internal _DImvbEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ReadyStateChangeDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_StatusDelegate = null;
            this.m_SelectDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_PaintDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
        }
    }
    
    internal sealed partial class _DImvbEvents_EventProvider : _DImvbEvents_Event, System.IDisposable {
        /// <summary>
        /// Obtained by casting the object passed to the constructor. It is used only by Init to
        /// find the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per successful add call, in the order they were added. It is null until
        /// the first Init and becomes null again when the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. The add methods test it to decide whether Init must run first.
        /// It is shared by all thirteen events, so one connection serves every subscription.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock from an add method when no connection point is held. It builds the
        /// event interface id, asks the container for the matching connection point, and starts a
        /// new empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tmp_ConnectionPoint = null;
            // new Guid(byte[]) requires exactly 16 bytes. These bytes are the interface id passed
            // to FindConnectionPoint and must match the control's event interface.
            byte[] eventsGuidBytes = new byte[] {
                        19, 61, 95, 176, 253, 181, 210, 17, 178, 214, 0, 0, 248, 122, 225, 140};
            System.Guid eventsGuid = new System.Guid(eventsGuidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            // Created only after the connection point is found, so a failed lookup never leaves a
            // list without a connection.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// All add and remove methods enter the same monitor on this provider. Concurrent
        /// subscriptions from several threads therefore run one at a time, and Init runs at most
        /// once per connection.
        /// </summary>
        public void add_ReadyStateChange(_DImvbEvents_ReadyStateChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    // Runs on the very first add, and again on the first add after the last sink
                    // was removed.
                    this.Init();
                }
                // A new sink is made for every call, even for a handler already added. Adding the
                // same handler twice yields two sinks and two cookies, and the handler runs twice
                // per event.
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                // The control registers the sink and returns a cookie. If Advise throws, the sink
                // never reaches the list, and the only lasting change is a connection made by
                // Init.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Assigned after Advise. An event that arrives in between finds the field null and
                // is skipped by the sink's null check.
                _SinkHelper.m_ReadyStateChangeDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                // The finally block releases the monitor even when Init or Advise throws, so later
                // subscriptions are not blocked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Performs a linear search and removes only the first sink whose ReadyStateChange delegate
        /// equals the handler. Example: after adding h twice the list is [A(h), B(h)]; one remove
        /// unadvises A and keeps B, so h still runs once per event. When nothing matches, the
        /// method changes nothing.
        /// </summary>
        public void remove_ReadyStateChange(_DImvbEvents_ReadyStateChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                // The count is taken before any removal. The loop breaks right after RemoveAt, so
                // this stale count is never used to index past the shortened list.
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // The null test skips sinks that serve other events. Delegate.Equals compares
                    // target and method, so a new delegate built from the same method on the same
                    // object still matches.
                    if ((((_SinkHelper.m_ReadyStateChangeDelegate != null) && _SinkHelper.m_ReadyStateChangeDelegate.Equals(handler)) 
                                == true)) {
                        // The cookie is read before the sink leaves the list.
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The sink is already out of the list before Unadvise, so if Unadvise
                        // throws, the provider no longer tracks this sink.
                        m_ConnectionPoint.Unadvise(cookie);
                        // eventSinkCount is the count before removal, so 1 means the list has just
                        // become empty, whichever events the earlier sinks served. Example: with
                        // sinks for Click and Paint (count 2), removing Click keeps the
                        // connection; removing Paint then sees count 1 and releases it.
                        if ((eventSinkCount == 1)) {
                            // ReleaseComObject drops this wrapper's reference to a COM connection
                            // point before the field is cleared; a managed one has no reference to drop.
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // The list is cleared along with the connection, so the next add's
                            // Init recreates both together.
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ReadyStateChange, but the handler goes into m_KeyUpDelegate, so this
        /// sink forwards only KeyUp.
        /// </summary>
        public void add_KeyUp(_DImvbEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only sinks whose m_KeyUpDelegate equals the handler. The same delegate added
        /// through add_KeyDown is not found here.
        /// </summary>
        public void remove_KeyUp(_DImvbEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_KeyUpDelegate != null) && _SinkHelper.m_KeyUpDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        // The count covers sinks of every event kind, so the connection is
                        // released only when no subscription of any kind remains.
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_KeyPressDelegate on a fresh sink, advised and tracked like the
        /// other events.
        /// </summary>
        public void add_KeyPress(_DImvbEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches only m_KeyPressDelegate and unadvises the first equal one.
        /// </summary>
        public void remove_KeyPress(_DImvbEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_KeyPressDelegate != null) && _SinkHelper.m_KeyPressDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_KeyDownDelegate; repeated adds of the same handler create
        /// repeated sinks.
        /// </summary>
        public void add_KeyDown(_DImvbEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The first sink with an equal m_KeyDownDelegate is removed and unadvised; later
        /// duplicates stay attached.
        /// </summary>
        public void remove_KeyDown(_DImvbEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_KeyDownDelegate != null) && _SinkHelper.m_KeyDownDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_StatusDelegate on a fresh sink. The lock is held across Init and
        /// Advise.
        /// </summary>
        public void add_Status(_DImvbEvents_StatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_StatusDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches m_StatusDelegate only. The connection is released when this was the last sink
        /// of any kind.
        /// </summary>
        public void remove_Status(_DImvbEvents_StatusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_StatusDelegate != null) && _SinkHelper.m_StatusDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_SelectDelegate on a fresh sink.
        /// </summary>
        public void add_Select(_DImvbEvents_SelectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_SelectDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_SelectDelegate; a handler that was never added leaves the list untouched.
        /// </summary>
        public void remove_Select(_DImvbEvents_SelectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_SelectDelegate != null) && _SinkHelper.m_SelectDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_ScrollDelegate on a fresh sink.
        /// </summary>
        public void add_Scroll(_DImvbEvents_ScrollEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_ScrollDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_ScrollDelegate and removes at most one sink per call.
        /// </summary>
        public void remove_Scroll(_DImvbEvents_ScrollEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_ScrollDelegate != null) && _SinkHelper.m_ScrollDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_PaintDelegate on a fresh sink.
        /// </summary>
        public void add_Paint(_DImvbEvents_PaintEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_PaintDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_PaintDelegate and unadvises by the stored cookie.
        /// </summary>
        public void remove_Paint(_DImvbEvents_PaintEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_PaintDelegate != null) && _SinkHelper.m_PaintDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_MouseUpDelegate on a fresh sink.
        /// </summary>
        public void add_MouseUp(_DImvbEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_MouseUpDelegate only.
        /// </summary>
        public void remove_MouseUp(_DImvbEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_MouseUpDelegate != null) && _SinkHelper.m_MouseUpDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_MouseMoveDelegate; every extra sink adds one dispatch call per
        /// move event.
        /// </summary>
        public void add_MouseMove(_DImvbEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_MouseMoveDelegate only and detaches the first equal sink.
        /// </summary>
        public void remove_MouseMove(_DImvbEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_MouseMoveDelegate != null) && _SinkHelper.m_MouseMoveDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_MouseDownDelegate on a fresh sink.
        /// </summary>
        public void add_MouseDown(_DImvbEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_MouseDownDelegate only.
        /// </summary>
        public void remove_MouseDown(_DImvbEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_MouseDownDelegate != null) && _SinkHelper.m_MouseDownDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_DblClickDelegate on a fresh sink.
        /// </summary>
        public void add_DblClick(_DImvbEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_DblClickDelegate only; handlers for Click are a separate field and are not
        /// affected.
        /// </summary>
        public void remove_DblClick(_DImvbEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_DblClickDelegate != null) && _SinkHelper.m_DblClickDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the handler in m_ClickDelegate on a fresh sink.
        /// </summary>
        public void add_Click(_DImvbEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init ConnectionPoint
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                ImvbLib._DImvbEvents_SinkHelper _SinkHelper = new ImvbLib._DImvbEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_ClickDelegate only and follows the same release rule as the other remove
        /// methods.
        /// </summary>
        public void remove_Click(_DImvbEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers == null)) return;
                int eventSinkCount = m_aEventSinkHelpers.Count;
                int index = 0;
                for (
                ; (index < eventSinkCount); 
                index = (index + 1)) {
                    ImvbLib._DImvbEvents_SinkHelper _SinkHelper = ((ImvbLib._DImvbEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    if ((((_SinkHelper.m_ClickDelegate != null) && _SinkHelper.m_ClickDelegate.Equals(handler)) 
                                == true)) {
                        int cookie = _SinkHelper.m_dwCookie;
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(cookie);
                        if ((eventSinkCount == 1)) {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast makes COM interop query the object for the container interface, and an object
        /// without it throws here. No connection is made until the first add calls Init.
        /// </summary>
        public _DImvbEvents_EventProvider(object containerObject) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(containerObject));
        }

        /// <summary>
        /// Calls this class's Finalize method, which unadvises the sinks still listed and releases
        /// the connection point. The class has no finalizer, so SuppressFinalize has nothing to stop.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
