/*
 * The encoder and decoder interfaces, their coclass interfaces, source interfaces, event interfaces
 * and handler delegates, and MethodsEnum. The sink helpers show each event: Progress with two
 * counts, Done with the method that ended and its result. Each event interface names its provider,
 * the way the runtime joins a COM object's events to their .NET handlers, and each provider's
 * Finalize, which Dispose calls, unadvises what is left.
 */
namespace EncoderComObjects
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members take the values 0 to 8 in declaration order, which is also the order of IEncoder's
    /// and IDecoder's methods and their dispatch ids 20000 to 20008. For example, StreamToString is
    /// 1 with DispId 20001, and FileToFile is 8 with DispId 20008. Done receives the number exactly
    /// as the COM object sends it, so reordering or inserting a member changes which name a given
    /// Done call reports.
    /// </summary>
    public enum MethodsEnum
    {
        StreamToStream,
        StreamToString,
        StreamToFile,
        StringToStream,
        StringToString,
        StringToFile,
        FileToStream,
        FileToString,
        FileToFile,
    }

    /// <summary>
    /// Src and Dst each travel either as an IUnknown object or as a BSTR string. The ToString forms
    /// return Dst through an out BSTR; the others pass Dst in. Dispatch calls go by DispId, not by
    /// member order, so each number here must match the COM object's own.
    /// </summary>
    public interface IEncoder
    {
        /// <summary>
        /// EncodingType is an optional VARIANT (UnmanagedType.Struct) passed by reference, so the
        /// callee may write a value back into the caller's variable.
        /// </summary>
        [DispId(20000)]
        void StreamToStream([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20001)]
        void StreamToString([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20002)]
        void StreamToFile([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20003)]
        void StringToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20004)]
        void StringToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20005)]
        void StringToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20006)]
        void FileToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20007)]
        void FileToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20008)]
        void FileToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// About keeps its own negative dispatch id, outside the 20000 range used by the
        /// conversions.
        /// </summary>
        [DispId(-552)]
        void About();
    }

    /// <summary>
    /// Joins the method interface with the event interface, so one reference reaches both the
    /// conversions and the Progress and Done events.
    /// </summary>
    public interface EncoderX : IEncoder, _IEncoderEvents_Event
    {
    }

    /// <summary>
    /// A dispatch-only source interface: the object fires Progress as dispatch id 1 and Done as 2.
    /// The connection point is looked up by this Guid, so the Guid and both ids must match the COM
    /// object's.
    /// </summary>
    [ComImport()]
    [Guid("BF0F0E1C-744F-11D3-B4D9-0020AFD69DE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IEncoderEvents
    {
        [DispId(1)]
        void Progress(int Position, int Total);
        [DispId(2)]
        void Done(MethodsEnum Method, int Result);
    }

    /// <summary>
    /// The parameter lists mirror the source methods exactly. ComVisible(false) keeps the delegates
    /// out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IEncoderEvents_ProgressEventHandler(int Position, int Total);

    [ComVisible(false)]
    public delegate void _IEncoderEvents_DoneEventHandler(MethodsEnum Method, int Result);

    /// <summary>
    /// ComEventInterface names the source interface and the provider type. When a handler is added
    /// through this interface, the runtime routes it to that provider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IEncoderEvents), typeof(_IEncoderEvents_EventProvider))]
    public interface _IEncoderEvents_Event
    {
        event _IEncoderEvents_ProgressEventHandler Progress;
        event _IEncoderEvents_DoneEventHandler Done;
    }

    public partial class EncoderXClass
    {
        /// <summary>
        /// Extern events have no C# body; the runtime supplies their add and remove.
        /// </summary>
        public virtual extern event _IEncoderEvents_ProgressEventHandler Progress;
        public virtual extern event _IEncoderEvents_DoneEventHandler Done;
    }

    internal sealed partial class _IEncoderEvents_EventProvider
    {
        /// <summary>
        /// Locks the provider itself, so the unadvise loop and the clearing of both fields run as
        /// one step against any other code that locks the same object.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to undo. Because both fields are
                // set to null at the end of this block, a second call that gets that far does
                // nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (_IEncoderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // Each sink helper holds the cookie its Advise returned, and Unadvise
                        // needs that cookie to drop that one sink. This has to happen before the
                        // connection point is released, since it is a call on that object.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject throws on an object that is not a COM wrapper, which is why
                    // IsComObject is checked first.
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
                // Any exception from Unadvise or the release is caught and dropped above. Exit
                // still runs here, so the lock is let go on every path.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Has the same nine signatures and dispatch ids as IEncoder, but the two share no declaration,
    /// so a change to one does not reach the other.
    /// </summary>
    public interface IDecoder
    {
        [DispId(20000)]
        void StreamToStream([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20001)]
        void StreamToString([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20002)]
        void StreamToFile([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20003)]
        void StringToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20004)]
        void StringToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20005)]
        void StringToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20006)]
        void FileToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20007)]
        void FileToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20008)]
        void FileToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(-552)]
        void About();
    }

    public interface DecoderX : IDecoder, _IDecoderEvents_Event
    {
    }

    /// <summary>
    /// The decoder's source interface has the same Progress and Done ids as the encoder's but its
    /// own Guid, so it is looked up as a connection point of its own.
    /// </summary>
    [ComImport()]
    [Guid("BF0F0E1E-744F-11D3-B4D9-0020AFD69DE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDecoderEvents
    {
        [DispId(1)]
        void Progress(int Position, int Total);
        [DispId(2)]
        void Done(MethodsEnum Method, int Result);
    }

    [ComVisible(false)]
    public delegate void _IDecoderEvents_ProgressEventHandler(int Position, int Total);

    [ComVisible(false)]
    public delegate void _IDecoderEvents_DoneEventHandler(MethodsEnum Method, int Result);

    /// <summary>
    /// Routes decoder handlers to _IDecoderEvents_EventProvider, just as the encoder's event
    /// interface routes to its provider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IDecoderEvents), typeof(_IDecoderEvents_EventProvider))]
    public interface _IDecoderEvents_Event
    {
        event _IDecoderEvents_ProgressEventHandler Progress;
        event _IDecoderEvents_DoneEventHandler Done;
    }

    public partial class DecoderXClass
    {
        public virtual extern event _IDecoderEvents_ProgressEventHandler Progress;
        public virtual extern event _IDecoderEvents_DoneEventHandler Done;
    }

    internal sealed partial class _IDecoderEvents_EventProvider
    {
        /// <summary>
        /// Follows the same steps as the encoder provider's Finalize: lock the provider, unadvise
        /// each sink by its cookie, release the connection point if it is a COM object, clear both
        /// fields, and drop any exception before unlocking.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IDecoderEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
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
