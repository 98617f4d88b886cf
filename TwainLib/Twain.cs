/*
 * The scanner control's properties, read and written by AxTwain through _DTwain, its coclass
 * interface Twain and its event interface _DTwainEvents_Event. _DTwainEvents_Event names
 * _DTwainEvents_EventProvider as its provider, the way the runtime joins a COM object's events to
 * their .NET handlers; the provider's add_ and remove_ methods serve its events, and its finalizer,
 * which Dispose invokes, unadvises what is left.
 */
namespace TwainLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial interface _DTwain
    {
        /// <summary>
        /// Each DispId is the dispatch ID the control answers to for that member, so a late-bound
        /// call by ID reaches the same property; these must agree with the control's IDs and with
        /// TwainClass below.
        /// </summary>
        [DispId(1)]
        string AppName { get; set; }

        [DispId(2)]
        short Brightness { get; set; }

        [DispId(3)]
        short Contrast { get; set; }

        [DispId(4)]
        short MaxPages { get; set; }

        [DispId(5)]
        enumPixelType PixelType { get; set; }

        [DispId(6)]
        short Resolution { get; set; }

        /// <summary>
        /// ScanLeft, ScanTop, ScanRight and ScanBottom give the scan area's edges as floats;
        /// Program sets only the right and bottom edges, to 2 and 1.5.
        /// </summary>
        [DispId(7)]
        float ScanLeft { get; set; }

        [DispId(8)]
        float ScanTop { get; set; }

        [DispId(9)]
        float ScanRight { get; set; }

        [DispId(10)]
        float ScanBottom { get; set; }

        [DispId(11)]
        bool UseADF { get; set; }

        [DispId(12)]
        string Device { get; set; }

        [DispId(13)]
        bool UseDuplex { get; set; }

        [DispId(14)]
        string DebugLogFile { get; set; }

        [DispId(15)]
        enumTransferMode TransferMode { get; set; }

        /// <summary>
        /// SourceCount goes with get_Sources, which takes a short index; Program asks only for
        /// index 0.
        /// </summary>
        [DispId(16)]
        short SourceCount { get; set; }

        /// <summary>
        /// A COM property that takes an argument can't be a plain C# property, so it shows here as
        /// a get_ method with its own DispId.
        /// </summary>
        [DispId(19)]
        string get_Sources(short nIndex);
    }

    /// <summary>
    /// CoClass lets `new Twain()` build a TwainClass; the interface joins _DTwain's members and the
    /// scan events, so one reference serves both.
    /// </summary>
    [ComImport()]
    [Guid("196F3220-7B33-11CF-9B59-00006E44AAB2")]
    [CoClass(typeof(TwainClass))]
    public interface Twain : _DTwain, _DTwainEvents_Event
    {
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_DTwainEvents), typeof(_DTwainEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTwainEvents_Event
    {
        /// <summary>
        /// Named Scan_Event because Twain also inherits _DTwain's Scan method, which Program calls,
        /// and one name can't serve both there; the provider still forwards it to add_Scan and
        /// remove_Scan, so a rename must keep both sides in step.
        /// </summary>
        event _DTwainEvents_ScanEventHandler Scan_Event;
        event _DTwainEvents_ScanDoneEventHandler ScanDone;
    }

    public partial class TwainClass
    {
        /// <summary>
        /// Class counterparts of _DTwain's members with matching DispIds; extern with InternalCall
        /// means no .NET body exists here, and the runtime carries out each get and set.
        /// </summary>
        [DispId(1)]
        public virtual extern string AppName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        public virtual extern short Brightness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(3)]
        public virtual extern short Contrast { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(4)]
        public virtual extern short MaxPages { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        public virtual extern enumPixelType PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(6)]
        public virtual extern short Resolution { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(7)]
        public virtual extern float ScanLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(8)]
        public virtual extern float ScanTop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(9)]
        public virtual extern float ScanRight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(10)]
        public virtual extern float ScanBottom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(11)]
        public virtual extern bool UseADF { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(12)]
        public virtual extern string Device { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        public virtual extern bool UseDuplex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14)]
        public virtual extern string DebugLogFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        public virtual extern enumTransferMode TransferMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(16)]
        public virtual extern short SourceCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Sources(short nIndex);

        /// <summary>
        /// The events again on the class, so handlers can also be attached through a TwainClass
        /// reference.
        /// </summary>
        public virtual extern event _DTwainEvents_ScanEventHandler Scan_Event;
        public virtual extern event _DTwainEvents_ScanDoneEventHandler ScanDone;
    }

    internal sealed partial class _DTwainEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementations, reached only through a _DTwainEvents_Event reference; each
        /// accessor hands the delegate unchanged to add_ or remove_.
        /// </summary>
        event _DTwainEvents_ScanEventHandler _DTwainEvents_Event.Scan_Event { add { add_Scan(value); } remove { remove_Scan(value); } }
        event _DTwainEvents_ScanDoneEventHandler _DTwainEvents_Event.ScanDone { add { add_ScanDone(value); } remove { remove_ScanDone(value); } }

        ~_DTwainEvents_EventProvider()
        {
            // The monitor on this is held for the whole teardown and released in finally even if a
            // step throws; a run that finds m_ConnectionPoint null does nothing, so the teardown
            // happens once.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DTwainEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each cookie names the advise that sink holds; unadvising it stops the
                        // scanner object calling into that sink.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject throws for an object that is not a runtime-callable
                    // wrapper, hence the test.
                    if (Marshal.IsComObject(m_ConnectionPoint)) Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
