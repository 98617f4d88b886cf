/*
 * Declares the managed view of a COM control's dispatch event interface, plus one delegate per
 * event whose parameters copy that event method's parameters. The control calls the interface
 * methods through IDispatch by DispId, so a sink implementing IKDImageEvents receives zoom,
 * selection, mouse, edit, scanner, picture-change and custom mouse-action notifications. The
 * delegates give each of those a handler type. No state is shared, since each call carries all its
 * data in its arguments.
 */
namespace KDImageEditor
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Implemented Events
    /// </summary>
    [ComImport()]
    [Guid("8537E88C-DDD8-4DB3-9A6C-FAFF96A3CA80")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKDImageEvents
    {
        
        /// <summary>
        /// The interface is IDispatch-only, so the control reaches each method through its DispId,
        /// not its position. That is why the ids can run out of order (1, 5, 6, 7, 8, 2, 3, 4, 201,
        /// 202). Changing a DispId or the Guid above stops that method from matching the control's
        /// call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnZoomChange([In()] float Zoom);
        
        /// <summary>
        /// The selection arrives as two coordinate pairs, X1,Y1 and X2,Y2, passed as four separate
        /// integers.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSelectionChange([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImageMouseMove([In()] int Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// Button and Shift are passed as raw integers with no conversion here, so any handler must
        /// interpret their values itself.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImageMouseDown([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnImageMouseUp([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
        
        /// <summary>
        /// ChangeType is marshaled as the TxChangeType enum, so the control's integer value is read
        /// as a member of that enum.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEditChange([In()] TxChangeType ChangeType);
        
        /// <summary>
        /// Unlike the five methods above, this method and the ones after it omit PreserveSig. Every
        /// method here carries InternalCall with the Runtime code type, marking it as having no
        /// managed body of its own.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseActionAutoChange();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScannerPageAcquired([In()] int PageNumber, [In()] int PagesRemain);
        
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPictureChange([In()] bool IsPictureChanged);
        
        /// <summary>
        /// Has the same four-integer shape as OnSelectionChange, so the two handler delegates below
        /// share one signature.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCustomMouseAction([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees, and FHidden marks them hidden
    /// in a type library. Each delegate mirrors the parameters of the interface method named in it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnZoomChangeEventHandler([In()] float Zoom);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnSelectionChangeEventHandler([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnImageMouseMoveEventHandler([In()] int Shift, [In()] int X, [In()] int Y);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnImageMouseDownEventHandler([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnImageMouseUpEventHandler([In()] int Button, [In()] int Shift, [In()] int X, [In()] int Y);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnEditChangeEventHandler([In()] TxChangeType ChangeType);
    
    /// <summary>
    /// Takes no arguments, matching OnMouseActionAutoChange, so a handler learns only that the
    /// event occurred.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnMouseActionAutoChangeEventHandler();
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnScannerPageAcquiredEventHandler([In()] int PageNumber, [In()] int PagesRemain);
    
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnPictureChangeEventHandler([In()] bool IsPictureChanged);
    
    /// <summary>
    /// Matches OnCustomMouseAction, which with OnPictureChange is one of the two events whose
    /// DispId is in the 200 range.
    /// </summary>
    [ComVisible(false)]
    public delegate void IKDImageEvents_OnCustomMouseActionEventHandler([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
}
