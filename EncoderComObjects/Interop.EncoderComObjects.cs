/*
 * Declares two COM-imported classes whose extern methods convert data between streams, strings and
 * files through fixed dispatch IDs, and bridges their connection-point events to .NET delegates.
 * When a handler is added to an event provider, the provider finds the source's connection point
 * on first use and creates a sink helper that holds the handler. It then calls Advise and keeps
 * the returned cookie. The COM source calls the helper's Progress or Done, which forwards to the
 * stored delegate. Removing a handler finds its helper, calls Unadvise with the cookie, and
 * releases the connection point once no helpers remain. The encoder and decoder halves follow the
 * same scheme and differ only in their interface types and GUIDs.
 */
namespace EncoderComObjects
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are implicit, 0 to 2 in declaration order, and nothing in this file reads them.
    /// </summary>
    public enum BufferTypes
    {
        ByteArrayBuffer,
        StringBuffer,
        BytePointer
    }


    /// <summary>
    /// With no class interface, COM reaches this object only through _IEncoderEvents, which is the
    /// interface the connection point calls back on. The provider sets either m_ProgressDelegate or
    /// m_DoneDelegate on each instance, never both, so one helper serves one subscription.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IEncoderEvents_SinkHelper : _IEncoderEvents
    {
        /// <summary>
        /// Set only by the provider's Progress add accessor. It stays null in helpers made for
        /// Done, so Progress callbacks reaching such a helper do nothing.
        /// </summary>
        public _IEncoderEvents_ProgressEventHandler m_ProgressDelegate;
        public _IEncoderEvents_DoneEventHandler m_DoneDelegate;
        /// <summary>
        /// The cookie returned by Advise. The provider passes it back to Unadvise to end exactly
        /// this subscription, and it stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the source's values unchanged, so a report of (512, 2048) reaches the handler
        /// as Position 512 and Total 2048.
        /// </summary>
        public void Progress(int Position, int Total)
        {
            if (this.m_ProgressDelegate != null)
            {
                this.m_ProgressDelegate(Position, Total);
            }
        }

        /// <summary>
        /// The null check lets a helper that holds only a Progress handler ignore Done callbacks.
        /// </summary>
        public void Done(MethodsEnum Method, int Result)
        {
            if (this.m_DoneDelegate != null)
            {
                this.m_DoneDelegate(Method, Result);
            }
        }

        /// <summary>
        /// Internal, so only providers in this assembly create helpers. The fields start empty and
        /// are filled after Advise succeeds.
        /// </summary>
        internal _IEncoderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProgressDelegate = null;
            this.m_DoneDelegate = null;
        }
    }


    internal sealed partial class _IEncoderEvents_EventProvider : _IEncoderEvents_Event, IDisposable
    {
        /// <summary>
        /// The container object passed to the constructor, cast once. Only Init uses it, to look up
        /// the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per live subscription across both events. It is null before the first
        /// add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Found lazily. Null means no connection is held, which makes the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface named by the GUID,
        /// then starts an empty helper list. Both fields become non-null together here. If
        /// FindConnectionPoint throws, the list is not created and the add that triggered the call
        /// fails.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
            Guid gEvent = new System.Guid(new byte[] { 0x1c, 14, 15, 0xbf, 0x4f, 0x74, 0xd3, 0x11, 180, 0xd9, 0, 0x20, 0xaf, 0xd6, 0x9d, 230 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEvent, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates its own helper and makes its own Advise call. Adding the same delegate
        /// twice therefore opens two connections, and the handler is invoked twice per event.
        /// </summary>
        public event _IEncoderEvents_ProgressEventHandler Progress
        {
            add
            {
                // Locking the provider makes add and remove run one at a time, so Init, the helper
                // list and the connection point are never changed concurrently.
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IEncoderEvents_SinkHelper sinkHelper = new _IEncoderEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is stored. If it throws, the helper never
                    // enters the list and nothing later tries to Unadvise it.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Removes only the first helper whose Progress delegate equals value, then returns. A
            // delegate that was never added leaves every field unchanged.
            remove
            {
                lock (this)
                {
                    // A null list means nothing is subscribed, either because nothing was added or
                    // because the last handler was already removed.
                    if (this.m_aEventSinkHelpers == null) return;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IEncoderEvents_SinkHelper sinkHelper = (_IEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers created for Done have a null Progress delegate and are
                            // skipped here. This keeps a Progress subscription and a Done
                            // subscription of the same delegate independent.
                            if ((sinkHelper.m_ProgressDelegate != null) && sinkHelper.m_ProgressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was read before RemoveAt, so count <= 1 means the list is
                                // now empty. With one subscription, count is 1: the connection
                                // point is released and both fields are nulled, so the next add
                                // runs Init again.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as Progress, but the helpers are matched on m_DoneDelegate.
        /// </summary>
        public event _IEncoderEvents_DoneEventHandler Done
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IEncoderEvents_SinkHelper sinkHelper = new _IEncoderEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_DoneDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers == null) return;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IEncoderEvents_SinkHelper sinkHelper = (_IEncoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers holding only a Progress handler have a null Done delegate
                            // and are passed over.
                            if ((sinkHelper.m_DoneDelegate != null) && sinkHelper.m_DoneDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Same emptiness test as in Progress: count was taken before the
                                // removal.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException here, at construction, if the object does not
        /// implement UCOMIConnectionPointContainer.
        /// </summary>
        public _IEncoderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Counterpart of the encoder sink, implementing _IDecoderEvents under the same rule of one
    /// delegate per helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDecoderEvents_SinkHelper : _IDecoderEvents
    {
        public _IDecoderEvents_ProgressEventHandler m_ProgressDelegate;
        public _IDecoderEvents_DoneEventHandler m_DoneDelegate;
        /// <summary>
        /// Cookie from Advise, used by the decoder provider's Unadvise call.
        /// </summary>
        public int m_dwCookie;

        public void Progress(int Position, int Total)
        {
            if (this.m_ProgressDelegate != null)
            {
                this.m_ProgressDelegate(Position, Total);
            }
        }

        /// <summary>
        /// Forwards Method and Result unchanged when a Done handler is set.
        /// </summary>
        public void Done(MethodsEnum Method, int Result)
        {
            if (this.m_DoneDelegate != null)
            {
                this.m_DoneDelegate(Method, Result);
            }
        }

        internal _IDecoderEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ProgressDelegate = null;
            this.m_DoneDelegate = null;
        }
    }


    internal sealed partial class _IDecoderEvents_EventProvider : _IDecoderEvents_Event, IDisposable
    {
        /// <summary>
        /// Same roles as in the encoder provider: the cast container, the list of helpers and the
        /// lazily found connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Performs the same lookup as the encoder's Init, but with the GUID of the decoder event
        /// interface.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
            Guid gEvent = new System.Guid(new byte[] { 30, 14, 15, 0xbf, 0x4f, 0x74, 0xd3, 0x11, 180, 0xd9, 0, 0x20, 0xaf, 0xd6, 0x9d, 230 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gEvent, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add gives a new helper and a separate Advise call, exactly as on the encoder side.
        /// </summary>
        public event _IDecoderEvents_ProgressEventHandler Progress
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IDecoderEvents_SinkHelper sinkHelper = new _IDecoderEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers == null) return;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IDecoderEvents_SinkHelper sinkHelper = (_IDecoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only helpers holding a Progress handler can match, and only the
                            // first match is removed.
                            if ((sinkHelper.m_ProgressDelegate != null) && sinkHelper.m_ProgressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count predates RemoveAt, so this branch runs when the removed
                                // helper was the last one left.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Done subscriptions share the same helper list and connection point as Progress
        /// subscriptions.
        /// </summary>
        public event _IDecoderEvents_DoneEventHandler Done
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IDecoderEvents_SinkHelper sinkHelper = new _IDecoderEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_DoneDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers == null) return;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _IDecoderEvents_SinkHelper sinkHelper = (_IDecoderEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((sinkHelper.m_DoneDelegate != null) && sinkHelper.m_DoneDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When the last helper goes, the connection point is released and
                                // nulled, so a later add starts again from Init.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// The container must implement UCOMIConnectionPointContainer or construction fails at this
        /// cast.
        /// </summary>
        public _IDecoderEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Values are implicit, 0 to 4 in declaration order.
    /// </summary>
    public enum EncodingTypes
    {
        EncodeNone,
        EncodeBase64,
        EncodeQuotedPrintable,
        EncodeUU,
        EncodeBinhex
    }

    [ComSourceInterfaces("EncoderComObjects._IEncoderEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BF0F0DF4-744F-11D3-B4D9-0020AFD69DE6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class EncoderXClass : IEncoder, EncoderX, _IEncoderEvents_Event
    {
        /// <summary>
        /// Each extern member is carried out by the COM object and bound by its DispId; the nine
        /// conversions use 20000 to 20008. Streams travel as IUnknown and paths or text as BSTR.
        /// EncodingType is optional, is passed by reference and is marshalled as a VARIANT.
        /// </summary>
        [DispId(20000)]
        public virtual extern void StreamToStream([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// Dst is an out BSTR that the COM object fills with the result text.
        /// </summary>
        [DispId(20001)]
        public virtual extern void StreamToString([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20002)]
        public virtual extern void StreamToFile([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20003)]
        public virtual extern void StringToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20004)]
        public virtual extern void StringToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20005)]
        public virtual extern void StringToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20006)]
        public virtual extern void FileToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20007)]
        public virtual extern void FileToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// Both arguments are BSTRs, treated as the source and destination of a file-to-file
        /// conversion.
        /// </summary>
        [DispId(20008)]
        public virtual extern void FileToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// -552 is the standard dispatch ID for a control's About box.
        /// </summary>
        [DispId(-552)]
        public virtual extern void About();
    }

    [ComSourceInterfaces("EncoderComObjects._IDecoderEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("BF0F0DF9-744F-11D3-B4D9-0020AFD69DE6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class DecoderXClass : IDecoder, DecoderX, _IDecoderEvents_Event
    {
        /// <summary>
        /// The decoder declares the same signatures and DispIds as the encoder, so calls bind by
        /// the same numbers. Only the class GUID and the event source interface differ.
        /// </summary>
        [DispId(20000)]
        public virtual extern void StreamToStream([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20001)]
        public virtual extern void StreamToString([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20002)]
        public virtual extern void StreamToFile([In, MarshalAs(UnmanagedType.IUnknown)] object Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20003)]
        public virtual extern void StringToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20004)]
        public virtual extern void StringToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20005)]
        public virtual extern void StringToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20006)]
        public virtual extern void FileToStream([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.IUnknown)] object Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// As on the encoder, Dst is an out BSTR written by the COM object.
        /// </summary>
        [DispId(20007)]
        public virtual extern void FileToString([In, MarshalAs(UnmanagedType.BStr)] string Src, [MarshalAs(UnmanagedType.BStr)] out string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        [DispId(20008)]
        public virtual extern void FileToFile([In, MarshalAs(UnmanagedType.BStr)] string Src, [In, MarshalAs(UnmanagedType.BStr)] string Dst, [Optional, MarshalAs(UnmanagedType.Struct)] ref object EncodingType);
        /// <summary>
        /// Uses the standard About box dispatch ID, the same one the encoder uses.
        /// </summary>
        [DispId(-552)]
        public virtual extern void About();
    }
}
