/*
 * Wraps a COM scanner control for .NET. TwainClass forwards SelectScanner, Scan and AboutBox to
 * the control by dispatch id, and the control reports pages and the end of scanning through
 * _DTwainEvents. Subscribing a handler goes through _DTwainEvents_EventProvider, which finds the
 * control's connection point on first use and advises a new _DTwainEvents_SinkHelper for each
 * handler. The control calls every advised helper, and each helper forwards only to the one
 * delegate it holds. Unsubscribing unadvises that helper by its cookie, and removing the last
 * helper releases the connection point so the next subscription starts from scratch.
 */
namespace TwainLib
{
    /// <summary>
    /// With no class interface generated, COM reaches this sink only through _DTwainEvents, whose
    /// two methods the control calls back.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DTwainEvents_SinkHelper : _DTwainEvents
    {
        /// <summary>
        /// Set only by add_ScanDone; it stays null on helpers made for Scan, so those helpers drop
        /// ScanDone callbacks.
        /// </summary>
        public _DTwainEvents_ScanDoneEventHandler m_ScanDoneDelegate = null;

        /// <summary>
        /// Set only by add_Scan; null on ScanDone helpers, so they drop Scan callbacks.
        /// </summary>
        public _DTwainEvents_ScanEventHandler m_ScanDelegate = null;

        /// <summary>
        /// Cookie returned by Advise, which remove_Scan and remove_ScanDone pass to Unadvise to
        /// detach exactly this helper.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only this assembly creates helpers; the provider fills the cookie and
        /// delegate after construction.
        /// </summary>
        internal _DTwainEvents_SinkHelper()
        {
        }

        public void ScanDone(short EventType, short Status, int hDIB)
        {
            // Skips the call when this helper was advised for the other event, since every helper
            // receives both callbacks.
            if (m_ScanDoneDelegate != null)
            {
                m_ScanDoneDelegate(EventType, Status, hDIB);
            }
        }

        public void Scan(short EventType, short Status, int hDIB)
        {
            if (m_ScanDelegate != null)
            {
                m_ScanDelegate(EventType, Status, hDIB);
            }
        }
    }

    internal sealed partial class _DTwainEvents_EventProvider : _DTwainEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Taken from the control in the constructor; used only by Init to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One helper per subscribed handler of either event; null after the last helper is removed
        /// until Init runs again.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first subscription and again after the last removal, which is how
        /// add_Scan and add_ScanDone know to call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Fixed identifier of the outgoing interface whose connection point is requested.
            System.Guid eventsGuid = new System.Guid(new byte[] { (byte)0x21, (byte)0x32, (byte)0x6f, (byte)0x19, (byte)0x33, (byte)0x7b, (byte)0xcf, (byte)0x11, (byte)0x9b, (byte)0x59, (byte)0x0, (byte)0x0, (byte)0x6e, (byte)0x44, (byte)0xaa, (byte)0xb2 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A fresh list on every Init, so a provider reset by the last removal starts with no
            // helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_ScanDone(_DTwainEvents_ScanDoneEventHandler cb)
        {
            // Locking the provider serializes all four add and remove methods, which share the
            // list and connection point.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                _DTwainEvents_SinkHelper helper = new _DTwainEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the delegate is stored, so a callback arriving in between
                // finds a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScanDoneDelegate = cb;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_ScanDone(_DTwainEvents_ScanDoneEventHandler cb)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers == null)) return;
                // Count is read before removal; the loop breaks right after RemoveAt, so the stale
                // count is never used to index again.
                int cnt = this.m_aEventSinkHelpers.Count;
                int index = 0;
                for (; (index < cnt); index = (index + 1))
                {
                    _DTwainEvents_SinkHelper helper = ((_DTwainEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same method matches; a handler added twice has two helpers and needs two
                    // removals.
                    if (((helper.m_ScanDoneDelegate != null)
                                && (helper.m_ScanDoneDelegate.Equals(cb) == true)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // A count of one before removal means the list is now empty, counting
                        // helpers of both events, so the connection point is released and the
                        // provider resets.
                        if ((cnt == 1))
                        {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(this.m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy setup and per-handler helper as add_ScanDone, but the helper carries a Scan
        /// delegate.
        /// </summary>
        public void add_Scan(_DTwainEvents_ScanEventHandler cb)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                _DTwainEvents_SinkHelper helper = new _DTwainEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScanDelegate = cb;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Mirrors remove_ScanDone, matching on the Scan delegate instead.
        /// </summary>
        public void remove_Scan(_DTwainEvents_ScanEventHandler cb)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers == null)) return;
                int cnt = this.m_aEventSinkHelpers.Count;
                int index = 0;
                for (; (index < cnt); index = (index + 1))
                {
                    _DTwainEvents_SinkHelper helper = ((_DTwainEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((helper.m_ScanDelegate != null)
                                && (helper.m_ScanDelegate.Equals(cb) == true)))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if ((cnt == 1))
                        {
                            if (System.Runtime.InteropServices.Marshal.IsComObject(this.m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast fails at once if the object is not a connection point container; no connection
        /// is made until the first subscription.
        /// </summary>
        public _DTwainEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            // Invokes Finalize through reflection, which dispatches to this class's override if
            // one exists.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);

            // Stops the collector from running the finalizer a second time.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// COM coclass: ComSourceInterfaces links its events to _DTwainEvents, so subscribing to them
    /// goes through the event provider.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("8DB44BC0-2B38-11CF-9B59-00006E44AAB2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DTwainEvents))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class TwainClass : _DTwain, Twain, _DTwainEvents_Event
    {

        // Extern with InternalCall, so the runtime supplies the body and routes the call to the
        // COM object by this dispatch id.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void SelectScanner();

        // bShowUI chooses whether the device's own dialog appears; pages then arrive through the
        // Scan event and the end through ScanDone.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void Scan(bool bShowUI);

        // -552 is the standard COM dispatch id for an about box.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
    }

    /// <summary>
    /// Dispatch-only, so calls bind late by DispId; these ids must match those on TwainClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("196F3220-7B33-11CF-9B59-00006E44AAB2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public partial interface _DTwain
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(18)]
        void SelectScanner();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(17)]
        void Scan(bool bShowUI);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// The control calls Scan with DispId 1 and ScanDone with DispId 2; _DTwainEvents_SinkHelper
    /// implements both.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("196F3221-7B33-11CF-9B59-00006E44AAB2")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DTwainEvents
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1)]
        void Scan(short EventType, short Status, int hDIB);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(2)]
        void ScanDone(short EventType, short Status, int hDIB);
    }

    /// <summary>
    /// Signatures match the _DTwainEvents methods so the sink helper can forward its arguments
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTwainEvents_ScanDoneEventHandler(short EventType, short Status, int hDIB);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DTwainEvents_ScanEventHandler(short EventType, short Status, int hDIB);

    /// <summary>
    /// Default sits at -1, apart from the non-negative pixel kinds.
    /// </summary>
    public enum enumPixelType
    {

        Default = -1,

        BW = 0,

        Gray = 1,

        RGBColor = 2,

        PaletteColor = 3,
    }

    /// <summary>
    /// Values skip 1, so an integer cast to this type may match no named member.
    /// </summary>
    public enum enumTransferMode
    {

        Native = 0,

        Buffered = 2,
    }
}
