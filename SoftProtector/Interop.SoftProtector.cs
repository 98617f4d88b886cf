/*
 * Wraps an external COM component in managed types. SPClass exposes the component's methods and
 * property accessors as extern members that the runtime routes to the COM object, and it declares
 * ISoftProtectorEvents as its event source. __SP_EventProvider turns managed event subscriptions
 * into COM connection-point advisories. The first subscription finds the connection point through
 * the container passed to its constructor, each subscription creates a __SP_SinkHelper that COM
 * calls back, and removing the last one releases the connection point. Both subscription paths
 * lock on the provider instance, which guards the shared sink list and connection point.
 */
namespace SoftProtector {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this sink only through ISoftProtectorEvents, the
    /// interface the connection point calls into.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __SP_SinkHelper : ISoftProtectorEvents {
        
        // Fields
        public ISoftProtectorEvents_TerminateHostApplicationEventHandler m_TerminateHostApplicationDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink. It stays zero until subscription and is later
        /// passed to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        
        // Methods
        public void TerminateHostApplication() {
            // A sink may have no handler attached, so a null delegate simply drops the callback.
            if ((this.m_TerminateHostApplicationDelegate != null)) {
                this.m_TerminateHostApplicationDelegate.Invoke();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Both fields start empty and are
        /// filled in by add_TerminateHostApplication after Advise returns.
        /// </summary>
        internal __SP_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_TerminateHostApplicationDelegate = null;
        }
    }
    
    internal sealed partial class __SP_EventProvider : __SP_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per subscribed handler, in subscription order. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised or fully released; add_TerminateHostApplication checks
        /// this to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        private void Init() {
            // The event interface ID, given as raw bytes. It must match a source interface the COM
            // object exposes for FindConnectionPoint to return a usable connection point.
            System.Guid guid = new System.Guid(new System.Byte[] {
                        249,
                        106,
                        62,
                        73,
                        227,
                        186,
                        75,
                        65,
                        185,
                        24,
                        248,
                        135,
                        252,
                        9,
                        72,
                        77});
            // FindConnectionPoint fills m_ConnectionPoint through the out parameter. Init is only
            // reached under the lock held by add_TerminateHostApplication.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            // A fresh list is created on each Init, so sinks from an earlier, released connection
            // point are never mixed with new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        public void add_TerminateHostApplication(ISoftProtectorEvents_TerminateHostApplicationEventHandler handler) {
            // Locking this instance serialises adds and removes, keeping the lazy Init and the
            // list consistent. Other code that locks the same instance will contend with it.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise. Adding the same handler twice
                // makes two COM subscriptions and two callbacks per event.
                __SP_SinkHelper sinkHelper = new __SP_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie and delegate are stored only after Advise returns. An event raised in
                // between reaches a sink whose delegate is still null, and that event is ignored.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_TerminateHostApplicationDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches the first sink whose delegate equals the handler. With duplicates, one call
        /// removes only one subscription, and a handler that was never added changes nothing.
        /// </summary>
        public void remove_TerminateHostApplication(ISoftProtectorEvents_TerminateHostApplicationEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Null when nothing was ever added or the last sink was already removed, so there
                // is nothing to detach.
                if ((this.m_aEventSinkHelpers == null)) return;
                // count is read before removal. This causes no problem because the loop breaks
                // right after RemoveAt, so the shifted indices are never visited.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i++) {
                    __SP_SinkHelper sinkHelper = ((__SP_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_TerminateHostApplicationDelegate != null) 
                                && sinkHelper.m_TerminateHostApplicationDelegate.Equals(handler))) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Uses the cookie saved when this sink was advised, so other subscriptions
                        // stay attached.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count is the size before RemoveAt, so a value of 1 means the list is now
                        // empty. For example, removing the only subscriber releases the COM
                        // reference and resets both fields, and the next add runs Init again.
                        if ((count <= 1)) {
                            if (Marshal.IsComObject(this.m_ConnectionPoint)) Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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
        /// The cast means an object that doesn't implement UCOMIConnectionPointContainer throws
        /// InvalidCastException here, not at the first subscription.
        /// </summary>
        public __SP_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(connectionPointContainer));
        }
        
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the garbage collector not to run the finaliser for this instance later.
            GC.SuppressFinalize(this);
        }
    }
    
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("922E2BF7-64BB-4A16-979C-2FE23BA6E002"), ComSourceInterfaces("SoftProtector.ISoftProtectorEvents"), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public partial class SPClass : ISoftProtector2, IProtector, __SP_Event {
        /// <summary>
        /// InternalCall externs have no managed body; the runtime forwards each call to the COM
        /// object. The get, let and set accessors of one property share a DispId and differ only in
        /// how the value is read or assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938641)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_LogoPicture();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938641)]
        public virtual extern void let_LogoPicture([MarshalAs(UnmanagedType.Struct), In()] ref object LogoPicture);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938641)]
        public virtual extern void set_LogoPicture([MarshalAs(UnmanagedType.Struct), In()] ref object LogoPicture);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938642)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AppIcon();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938642)]
        public virtual extern void let_AppIcon([MarshalAs(UnmanagedType.Struct), In()] ref object AppIcon);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1073938642)]
        public virtual extern void set_AppIcon([MarshalAs(UnmanagedType.Struct), In()] ref object AppIcon);
        /// <summary>
        /// Optional parameters are ref with In and Out, so the COM method may overwrite the
        /// caller's variables. DefaultParameterValue supplies a value when a caller omits the
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809575)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeActivateSoft([In(), Out(), Optional(), DefaultParameterValue(false)] ref bool CreateFile, [In(), Out(), Optional(), DefaultParameterValue("C:\\"), MarshalAs(UnmanagedType.BStr)] ref string DestDirPath, [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool CreateEmail, [In(), Out(), Optional(), DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string eMailAddress, [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool TerminateApplication);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809576)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ImportDeActivationKeyFromFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string FilePath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809577)]
        public virtual extern bool IsValidDeActivationKey([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string DeActivationKey, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809578)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSerialNrFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId, [In(), Out(), Optional(), DefaultParameterValue("C:\\"), MarshalAs(UnmanagedType.BStr)] ref string DestDirPath, [In(), Out(), Optional(), MarshalAs(UnmanagedType.BStr)] ref string CustomSerialNr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809579)]
        public virtual extern bool ImportSerialNrFromFile([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string SrNrFilePath, [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool AllowCustomSrNr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809580)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CreateSerialNr([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809581)]
        public virtual extern bool IsValidSerialNr([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string SerialNr, [In(), Out(), Optional(), DefaultParameterValue(true)] ref bool FiveCharSoftIdMustMatch);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809582)]
        public virtual extern void CreateEmailWithInstallCode([In(), Out(), Optional(), DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string eMailAddress);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809583)]
        public virtual extern bool AskSerialNr([In(), Out(), Optional(), MarshalAs(UnmanagedType.BStr)] ref string Message);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809584)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string XtractSrNrFromInstallCode([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strInstallCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809585)]
        public virtual extern bool CheckDemoValidity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809586)]
        public virtual extern bool VerifyKey();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809587)]
        public virtual extern void AskKey([In(), Out(), Optional(), DefaultParameterValue(false)] ref bool ShowExistingKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809588)]
        public virtual extern void ShowNagScreen();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809589)]
        public virtual extern void DiscountOneUse([In(), Out(), Optional(), DefaultParameterValue(true)] ref bool ShowSplash);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809593)]
        public virtual extern void ShowSystrayIcon();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809594)]
        public virtual extern void HideSystrayIcon();
        /// <summary>
        /// Every argument, including the byte, is passed by reference in both directions. Callers
        /// must pass variables rather than literals, and any of them may hold a different value
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809597)]
        public virtual extern bool ActivateOnline([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string Password, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string CustomerRef, [In(), Out()] ref bool SendReportEmail, [In(), Out()] ref bool TemporaryKey, [In(), Out()] ref bool TestKey, [In(), Out()] ref byte btSoftVersion);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809600)]
        public virtual extern bool CheckWeb4Lock([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string Password, [In(), Out(), Optional(), DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string CustomerRef, [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool CheckInstallCode, [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool CheckFiveCharSoftId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809603)]
        public virtual extern DateTime KeyValidUntil();
    }
}
