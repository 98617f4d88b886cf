/*
 * Connects a COM SMTP component's outgoing events to .NET delegates and declares the interfaces,
 * class and enums used to call that component. The first add_ call for any event looks up the
 * component's connection point. Each add_ call then creates one _ISmtpXEvents_SinkHelper for its
 * handler, advises it, and keeps it with its cookie in a list shared by all event kinds. The
 * component calls the helper through _ISmtpXEvents, and the helper forwards to its stored
 * delegate. A remove_ call unadvises the first helper holding an equal delegate; when that helper
 * was the last, it releases the connection point so the next add_ starts over. Every add_ and
 * remove_ call locks the provider, and SmtpXClass reaches the component through the DispIds
 * declared on ISmtpX.
 */
namespace SmtpXCOMLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The component calls this sink for every event; ClassInterface None means COM sees it only
    /// through _ISmtpXEvents. Each instance serves one subscription: the add_ method that creates
    /// it sets exactly one of the delegate fields below, so its other callbacks find null and do
    /// nothing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISmtpXEvents_SinkHelper : _ISmtpXEvents
    {
        // Fields
        public _ISmtpXEvents_DebugEventHandler m_DebugDelegate;
        public _ISmtpXEvents_DoneEventHandler m_DoneDelegate;
        public _ISmtpXEvents_StateChangedEventHandler m_StateChangedDelegate;
        public _ISmtpXEvents_ProgressEventHandler m_ProgressDelegate;
        public _ISmtpXEvents_InvalidRecipientEventHandler m_InvalidRecipientDelegate;
        public _ISmtpXEvents_DisconnectedEventHandler m_DisconnectedDelegate;
        public _ISmtpXEvents_ConnectedEventHandler m_ConnectedDelegate;
        /// <summary>
        /// Holds the cookie that the connection point returned from Advise for this helper. It
        /// stays 0 until the add_ method stores the real value. The matching remove_ method passes
        /// it to Unadvise, so it must not be changed after registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code inside this assembly, such as the add_ methods, creates helpers;
        /// every delegate starts null until one is assigned after Advise.
        /// </summary>
        internal _ISmtpXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DebugDelegate = null;
            this.m_DoneDelegate = null;
            this.m_StateChangedDelegate = null;
            this.m_ProgressDelegate = null;
            this.m_InvalidRecipientDelegate = null;
            this.m_DisconnectedDelegate = null;
            this.m_ConnectedDelegate = null;
        }

        // Methods
        public void Debug(string debugMsg)
        {
            // The null check makes a helper whose delegate belongs to another event, or is not yet
            // assigned, ignore this callback instead of throwing back into the component.
            if (this.m_DebugDelegate != null)
            {
                this.m_DebugDelegate(debugMsg);
            }
        }

        /// <summary>
        /// Forwards the component's completion report unchanged: which Methods call finished, a
        /// numeric error code and its text.
        /// </summary>
        public void Done(Methods lastMethod, short errorCode, string errorString)
        {
            if (this.m_DoneDelegate != null)
            {
                this.m_DoneDelegate(lastMethod, errorCode, errorString);
            }
        }

        public void StateChanged(States newState, States oldState)
        {
            if (this.m_StateChangedDelegate != null)
            {
                this.m_StateChangedDelegate(newState, oldState);
            }
        }

        /// <summary>
        /// Passes the four progress counters through as the component supplies them; no range or
        /// ordering checks are done here.
        /// </summary>
        public void Progress(int messageNumber, int totalMessages, int bytesSent, int totalBytes)
        {
            if (this.m_ProgressDelegate != null)
            {
                this.m_ProgressDelegate(messageNumber, totalMessages, bytesSent, totalBytes);
            }
        }

        /// <summary>
        /// abort is passed by reference, so a value the handler sets flows back through this method
        /// to the component that raised the event.
        /// </summary>
        public void InvalidRecipient(string eMailAddr, ref bool abort)
        {
            if (this.m_InvalidRecipientDelegate != null)
            {
                // When no handler is attached, abort keeps whatever value the component passed in.
                this.m_InvalidRecipientDelegate(eMailAddr, ref abort);
            }
        }

        /// <summary>
        /// Like Connected below, this takes no arguments, so it forwards only the fact that the
        /// event happened.
        /// </summary>
        public void Disconnected()
        {
            if (this.m_DisconnectedDelegate != null)
            {
                this.m_DisconnectedDelegate();
            }
        }

        public void Connected()
        {
            if (this.m_ConnectedDelegate != null)
            {
                this.m_ConnectedDelegate();
            }
        }
    }
    internal sealed partial class _ISmtpXEvents_EventProvider : _ISmtpXEvents_Event, IDisposable
    {
        // Fields
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for every event kind share this list. It is null until the first add_ call runs
        /// Init, and it becomes null again when the last helper is removed, which is why each
        /// remove_ method checks for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// This is found lazily by Init and released and cleared when the last helper is removed;
        /// being null is the signal for add_ methods to call Init again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            // This byte table is the interface identifier that FindConnectionPoint looks up; it
            // must match the component's event interface, or the lookup fails and no events
            // arrive.
            System.Guid eventsGuid = new System.Guid(new byte[]
                                            {
                                                0x61, 0xeb, 20, 0xc0, 0xa2, 210, 0xd3, 0x11, 0xac, 0xe1, 0, 0x20, 0xaf, 0xd6, 0x9d, 230
                                            });
            // The container was cast from the constructor's argument; an exception thrown by this
            // lookup leaves m_ConnectionPoint null, so a later add_ call will try Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A new list replaces any earlier one, so Init must run only when no helpers are held,
            // which holds because it runs only while the connection point is null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a Debug handler. Adding the same delegate twice creates two helpers and two
        /// advises, so the handler runs twice per event until it is removed twice.
        /// </summary>
        public void add_Debug(_ISmtpXEvents_DebugEventHandler handler)
        {
            // Locks on the provider itself, so add_ and remove_ calls for all event kinds are
            // serialized against the shared list and connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Lazy start: the connection point is looked up only when the first handler of any
                // kind is added, or the first one after all handlers were removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the component and returns the cookie needed
                // later to unregister it. If Advise throws, the helper is never added to the list
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DebugDelegate = handler;
                // The helper is listed only after Advise succeeds, so every listed helper has a
                // valid cookie for Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exit in finally keeps the lock from staying held when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose Debug delegate equals handler; helpers for other
        /// events, and later duplicates, are left in place.
        /// </summary>
        public void remove_Debug(_ISmtpXEvents_DebugEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing was ever added, or everything was already removed, so
                // there is nothing to undo.
                if (this.m_aEventSinkHelpers == null) return;
                // The count is taken before removal and is not updated. That is sound only because
                // the loop breaks right after RemoveAt, and the same value is reused below to tell
                // whether this was the last helper.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Helpers serving other events hold null here and are skipped.
                    if (helper.m_DebugDelegate == null)
                    {
                        continue;
                    }
                    // Delegate equality compares target and method, so an equivalent delegate
                    // created again by the caller matches the one that was added.
                    if (helper.m_DebugDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unregisters the helper from the component using the cookie saved at add
                        // time; after this the component no longer calls it.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with helpers [Debug h1, Done h2], remove_Debug(h1) sees count
                        // 2, so the connection point is kept. A later remove_Done(h2) sees count
                        // 1, so it releases the connection point and clears both fields.
                        if (count <= 1)
                        {
                            // ReleaseComObject is called only when the connection point really is
                            // a COM wrapper; after this, the next add_ goes through Init again.
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Stops at the first match, which both limits removal to one helper and
                        // keeps the stale count from indexing past the shortened list.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Done handler with the same lazy Init, Advise, cookie and list steps as
        /// add_Debug.
        /// </summary>
        public void add_Done(_ISmtpXEvents_DoneEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoneDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper with an equal Done delegate; as in remove_Debug, the whole
        /// connection point is released when the list held only that helper.
        /// </summary>
        public void remove_Done(_ISmtpXEvents_DoneEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_DoneDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_DoneDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a StateChanged handler; each call adds a separate helper and a separate
        /// Advise registration.
        /// </summary>
        public void add_StateChanged(_ISmtpXEvents_StateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_StateChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one StateChanged subscription by cookie; the count taken before RemoveAt
        /// decides whether the connection point is released.
        /// </summary>
        public void remove_StateChanged(_ISmtpXEvents_StateChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_StateChangedDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_StateChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Progress handler through its own helper, following the same locked steps as
        /// the other add_ methods.
        /// </summary>
        public void add_Progress(_ISmtpXEvents_ProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Progress subscription. If no helper has an equal delegate, nothing changes
        /// and no error is raised.
        /// </summary>
        public void remove_Progress(_ISmtpXEvents_ProgressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_ProgressDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_ProgressDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an InvalidRecipient handler; that handler can set the ref abort flag that the
        /// helper returns to the component.
        /// </summary>
        public void add_InvalidRecipient(_ISmtpXEvents_InvalidRecipientEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_InvalidRecipientDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first matching InvalidRecipient subscription and, if it was the last helper
        /// of any kind, the connection point as well.
        /// </summary>
        public void remove_InvalidRecipient(_ISmtpXEvents_InvalidRecipientEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_InvalidRecipientDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_InvalidRecipientDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Disconnected handler through a new advised helper.
        /// </summary>
        public void add_Disconnected(_ISmtpXEvents_DisconnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Disconnected subscription, following the same steps and last-helper release
        /// as the other remove_ methods.
        /// </summary>
        public void remove_Disconnected(_ISmtpXEvents_DisconnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_DisconnectedDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_DisconnectedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Connected handler through a new advised helper.
        /// </summary>
        public void add_Connected(_ISmtpXEvents_ConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ISmtpXEvents_SinkHelper helper = new _ISmtpXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ConnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Connected subscription; calling it while the list is null returns without
        /// doing anything.
        /// </summary>
        public void remove_Connected(_ISmtpXEvents_ConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _ISmtpXEvents_SinkHelper helper = (_ISmtpXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                    if (helper.m_ConnectedDelegate == null)
                    {
                        continue;
                    }
                    if (helper.m_ConnectedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The argument must implement the connection point container interface, or the cast throws
        /// InvalidCastException; no connection point is looked up until the first add_ call.
        /// </summary>
        public _ISmtpXEvents_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)connectionPointContainer;
        }
        /// <summary>
        /// Calls ReleaseSinks, then suppresses finalization of this provider.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The numeric values are what the COM side receives, so they must stay as they are.
    /// </summary>
    public enum AuthenticationTypes
    {
        AuthNone = 0,
        AuthLogin = 1
    }

    /// <summary>
    /// Values are fixed integers shared with the component; renumbering them would change what it
    /// receives.
    /// </summary>
    public enum BlockingModes
    {
        TrueBlocking = 0,
        PseudoBlocking = 1
    }

    public enum ConnectionTypes
    {
        SMTPConnection = 0,
        ESMTPConnection = 1
    }

    /// <summary>
    /// The numbers 0 to 4 are the component's values; only the names here are .NET-side.
    /// </summary>
    public enum FirewallTypes
    {
        FirewallTypeNone = 0,
        FirewallTypeSocks4 = 1,
        FirewallTypeSocks5 = 2,
        FirewallTypeProxy = 3,
        FirewallTypePipe = 4
    }

    /// <summary>
    /// Dual, dispatchable interface of the component. Each member's DispId must match the
    /// component's dispatch table, and DefaultMember names AuthenticationType.
    /// </summary>
    [ComImport, Guid("97EFC7AD-D290-11D3-ACE1-0020AFD69DE6"),
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
     DefaultMember("AuthenticationType")]
    public interface ISmtpX
    {
        /// <summary>
        /// All four arguments are optional VARIANTs passed by reference, so callers can omit them
        /// or pass values of any COM-compatible type.
        /// </summary>
        [DispId(23),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Host, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LogonName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LogonPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AuthenticationType);

        [DispId(24),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Disconnect();

        [DispId(25),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Reset();

        /// <summary>
        /// The message is passed as a raw IUnknown, so any COM object can be handed over; this
        /// declaration checks nothing about its type.
        /// </summary>
        [DispId(26),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendMessage([MarshalAs(UnmanagedType.IUnknown)] object punkMsg);

        /// <summary>
        /// Takes one VARIANT that, by its parameter name, holds either messages or a folder; the
        /// component decides how to read it.
        /// </summary>
        [DispId(27),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendMessages([MarshalAs(UnmanagedType.Struct)] object MsgsOrFolder);

        /// <summary>
        /// From, To, Subject and Body are marshalled as BSTRs; Filename and EncodingType are
        /// optional VARIANTs by reference.
        /// </summary>
        [DispId(28),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SendMail([MarshalAs(UnmanagedType.BStr)] string From, [MarshalAs(UnmanagedType.BStr)] string To, [MarshalAs(UnmanagedType.BStr)] string Subject, [MarshalAs(UnmanagedType.BStr)] string Body, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);

        /// <summary>
        /// The only negative DispId in this interface; like the others, it must match the
        /// component's dispatch table.
        /// </summary>
        [DispId(-552),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void About();
    }

    /// <summary>
    /// Carries the same seven events as _ISmtpXEvents with the same DispIds 1 to 7, but each call
    /// also passes the raising SmtpX object first, and the interface is dual rather than
    /// dispatch-only.
    /// </summary>
    [ComImport, Guid("C4FB54E0-2886-11D2-821F-000086075197"),
     TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISmtpXObjNotify
    {
        [DispId(1),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connected([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj);

        [DispId(2),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Disconnected([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj);

        [DispId(3),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InvalidRecipient([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj, [MarshalAs(UnmanagedType.BStr)] string EMailAddr, ref bool Abort);

        [DispId(4),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Progress([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj, int MessageNumber, int TotalMessages, int BytesSent, int TotalBytes);

        [DispId(5),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StateChanged([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj, States NewState, States OldState);

        [DispId(6),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Done([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj, Methods LastMethod, short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorString);

        [DispId(7),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Debug([MarshalAs(UnmanagedType.Interface)] SmtpX SmtpXObj, [MarshalAs(UnmanagedType.BStr)] string DebugMsg);
    }

    /// <summary>
    /// The Done event reports one of these values as its last method; numbering starts at 1, so a
    /// value of 0 matches no member.
    /// </summary>
    public enum Methods
    {
        ConnectMethod = 1,
        DisconnectMethod = 2,
        SendMessageMethod = 3,
        SendMessagesMethod = 4,
        SendMailMethod = 5
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SmtpXCOMLib._ISmtpXEvents\0\0"),
     Guid("97EFC7AE-D290-11D3-ACE1-0020AFD69DE6"), DefaultMember("AuthenticationType"),
     TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class SmtpXClass : ISmtpX, SmtpX, _ISmtpXEvents_Event
    {
        /// <summary>
        /// Extern with Runtime code type: the runtime forwards each call to the underlying COM
        /// object using the DispIds, which repeat those on ISmtpX.
        /// </summary>
        [DispId(23),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Host, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LogonName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object LogonPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object AuthenticationType);

        [DispId(24),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Disconnect();

        [DispId(25),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [DispId(26),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendMessage([MarshalAs(UnmanagedType.IUnknown)] object punkMsg);

        [DispId(27),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendMessages([MarshalAs(UnmanagedType.Struct)] object MsgsOrFolder);

        [DispId(28),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendMail([MarshalAs(UnmanagedType.BStr)] string From, [MarshalAs(UnmanagedType.BStr)] string To, [MarshalAs(UnmanagedType.BStr)] string Subject, [MarshalAs(UnmanagedType.BStr)] string Body, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);

        [DispId(-552),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void About();
    }

    /// <summary>
    /// Values 0 to 20 form a continuous range, and the StateChanged event reports two of them (new
    /// and old state).
    /// </summary>
    public enum States
    {
        StateUnusable = 0,
        StateDisconnected = 1,
        StateConnecting = 2,
        StateConnected = 3,
        StateDisconnecting = 4,
        StateSendHelo = 5,
        StateSendEhlo = 6,
        StateSayingHelo = 7,
        StateSayingEhlo = 8,
        StateSendAuthLoginName = 9,
        StateSendAuthLoginPassword = 10,
        StateReading = 11,
        StateSendRcptTo = 12,
        StateSendTo = 13,
        StateSendCC = 14,
        StateSendBCC = 15,
        StateSendData = 16,
        StateSendBody = 17,
        StateDataSent = 18,
        StateSendFinished = 19,
        StateFromSent = 20,
        /// <summary>
        /// This value lies outside the 0 to 20 range; code that maps states to arrays or switches
        /// must handle it separately.
        /// </summary>
        Reading = 100
    }

    /// <summary>
    /// Dispatch-only event interface: the component raises events through IDispatch with these
    /// DispIds, which _ISmtpXEvents_SinkHelper must implement for the Advise call to accept it.
    /// </summary>
    [ComImport, Guid("C014EB61-D2A2-11D3-ACE1-0020AFD69DE6"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISmtpXEvents
    {
        [DispId(1),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Connected();

        [DispId(2),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Disconnected();

        /// <summary>
        /// Abort is by reference, so the sink can change it and the new value goes back to the
        /// component.
        /// </summary>
        [DispId(3),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InvalidRecipient([MarshalAs(UnmanagedType.BStr)] string EMailAddr, ref bool Abort);

        [DispId(4),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Progress(int MessageNumber, int TotalMessages, int BytesSent, int TotalBytes);

        [DispId(5),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StateChanged(States NewState, States OldState);

        [DispId(6),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Done(Methods LastMethod, short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorString);

        [DispId(7),
         MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Debug([MarshalAs(UnmanagedType.BStr)] string DebugMsg);
    }

    /// <summary>
    /// ComVisible false keeps this delegate out of the COM view of the assembly; it is used only by
    /// .NET subscribers, and its empty signature matches the Connected event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISmtpXEvents_ConnectedEventHandler();

    /// <summary>
    /// The BStr attribute on DebugMsg matches how the Debug event delivers its string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISmtpXEvents_DebugEventHandler([MarshalAs(UnmanagedType.BStr)] string DebugMsg);
}
