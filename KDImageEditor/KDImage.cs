/*
 * More of the image-editing control: the control's properties, read and written by AxKDImage
 * through IKDImage, the coclass interface KDImage, and IKDImageEvents_Event, the .NET face of the
 * IKDImageEvents source interface. A control that implements KDImage raises these events
 * itself, since this part has no event provider of its own.
 */
namespace KDImageEditor {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial interface IKDImage {
        /// <summary>
        /// Each property carries a DispId, the number a dispatch call uses to reach it. The ids do
        /// not follow declaration order; for example, IsPictureChanged is 33 but is declared after
        /// SelectionBottom at 72. Each id must equal the control's own id and the same property's
        /// id on KDImageClass.
        /// </summary>
        [DispId(30)]
        TxMouseAction MouseAction { get; set; }

        /// <summary>
        /// EditNumberOfUndos is a settable int, and the bool EditUndoRedoEnabled further down has
        /// its own id, 84.
        /// </summary>
        [DispId(31)]
        int EditNumberOfUndos { get; set; }

        /// <summary>
        /// Zoom is a float, the same type OnZoomChange passes to its handlers.
        /// </summary>
        [DispId(34)]
        float Zoom { get; set; }

        /// <summary>
        /// PictureWidth and PictureHeight have getters only, as do the other get-only members
        /// below, so they cannot be written through this interface.
        /// </summary>
        [DispId(35)]
        int PictureWidth { get; }

        [DispId(36)]
        int PictureHeight { get; }

        /// <summary>
        /// With no MarshalAs attribute, these strings use the COM default and travel as BSTRs.
        /// </summary>
        [DispId(57)]
        string LicenseKey { get; set; }

        [DispId(58)]
        string LicenseName { get; set; }

        [DispId(59)]
        TxAlignmentHorz TextAlignmentHorz { get; set; }

        [DispId(60)]
        TxAlignmentVert TextAlignmentVert { get; set; }

        /// <summary>
        /// The four selection edges, ids 69 to 72, are get-only and read one property at a time, so
        /// reading the whole rectangle takes four calls.
        /// </summary>
        [DispId(69)]
        int SelectionLeft { get; }

        [DispId(70)]
        int SelectionTop { get; }

        [DispId(71)]
        int SelectionRight { get; }

        [DispId(72)]
        int SelectionBottom { get; }

        /// <summary>
        /// A get-only flag; OnPictureChange also passes a bool of the same name to its handlers.
        /// </summary>
        [DispId(33)]
        bool IsPictureChanged { get; }

        /// <summary>
        /// Scanner DPI is split across two ids that are not adjacent, vertical at 37 and horizontal
        /// at 50, so each axis is set separately.
        /// </summary>
        [DispId(37)]
        int ScannerVertDPI { get; set; }

        /// <summary>
        /// The region corners, ids 39 to 42, and ScannerRegionEnabled at 43 are separate settable
        /// properties, and each is a dispatch call of its own.
        /// </summary>
        [DispId(39)]
        int ScannerRegionX1 { get; set; }

        [DispId(40)]
        int ScannerRegionY1 { get; set; }

        [DispId(41)]
        int ScannerRegionX2 { get; set; }

        [DispId(42)]
        int ScannerRegionY2 { get; set; }

        [DispId(43)]
        bool ScannerRegionEnabled { get; set; }

        /// <summary>
        /// ScannerColorCount shares its type, TxColorCount, with PictureColorCount and
        /// RTFFileColorCount below.
        /// </summary>
        [DispId(44)]
        TxColorCount ScannerColorCount { get; set; }

        [DispId(46)]
        bool ScannerShowUserInterface { get; set; }

        [DispId(50)]
        int ScannerHorzDPI { get; set; }

        /// <summary>
        /// The Draw line and fill settings and the Mouse ones that follow use the same types: width
        /// as int, color as OLE_COLOR, and modes as TxLineMode and TxFillMode. The two groups sit
        /// under different ids.
        /// </summary>
        [DispId(38)]
        int DrawLineWidth { get; set; }

        /// <summary>
        /// ComAliasName keeps the type library's stdole.OLE_COLOR name on a value that .NET sees as
        /// a 32-bit uint.
        /// </summary>
        [DispId(45)]
        [ComAliasName("stdole.OLE_COLOR")] uint DrawLineColor { get; set; }

        [DispId(51)]
        TxLineMode DrawLineMode { get; set; }

        [DispId(52)]
        [ComAliasName("stdole.OLE_COLOR")] uint DrawFillColor { get; set; }

        [DispId(53)]
        TxFillMode DrawFillMode { get; set; }

        [DispId(55)]
        int MouseLineWidth { get; set; }

        [DispId(56)]
        [ComAliasName("stdole.OLE_COLOR")] uint MouseLineColor { get; set; }

        [DispId(78)]
        TxLineMode MouseLineMode { get; set; }

        [DispId(79)]
        [ComAliasName("stdole.OLE_COLOR")] uint MouseFillColor { get; set; }

        [DispId(80)]
        TxFillMode MouseFillMode { get; set; }

        /// <summary>
        /// Get-only, unlike ScannerColorCount, which has the same type and can be set.
        /// </summary>
        [DispId(81)]
        TxColorCount PictureColorCount { get; }

        /// <summary>
        /// CustomCursor is an int, paired by id with the bool CustomCursorEnabled at 83.
        /// </summary>
        [DispId(82)]
        int CustomCursor { get; set; }

        [DispId(83)]
        bool CustomCursorEnabled { get; set; }

        [DispId(84)]
        bool EditUndoRedoEnabled { get; set; }

        /// <summary>
        /// The scroll positions are settable ints, vertical at 88 and horizontal at 89.
        /// </summary>
        [DispId(88)]
        int ScrollBarVertPos { get; set; }

        [DispId(89)]
        int ScrollBarHorzPos { get; set; }

        /// <summary>
        /// Version has a setter as well as a getter.
        /// </summary>
        [DispId(32)]
        string Version { get; set; }

        /// <summary>
        /// JPEGQuality is an int with no range stated here, so any bound is the control's.
        /// </summary>
        [DispId(87)]
        int JPEGQuality { get; set; }

        [DispId(92)]
        TxTIFFCompression TIFFCompression { get; set; }

        /// <summary>
        /// The five TIFF tag strings take consecutive ids, 93 to 97.
        /// </summary>
        [DispId(93)]
        string TIFFTagDocName { get; set; }

        [DispId(94)]
        string TIFFTagPageName { get; set; }

        [DispId(95)]
        string TIFFTagSoftware { get; set; }

        [DispId(96)]
        string TIFFTagArtist { get; set; }

        [DispId(97)]
        string TIFFTagImageDesc { get; set; }

        /// <summary>
        /// ScannerUseADF sits at id 101, apart from the other scanner ids.
        /// </summary>
        [DispId(101)]
        bool ScannerUseADF { get; set; }

        /// <summary>
        /// The resolution and memory values, ids 204 to 207, are get-only ints.
        /// </summary>
        [DispId(204)]
        int PictureResX { get; }

        [DispId(205)]
        int PictureResY { get; }

        [DispId(206)]
        int MemoryPointer { get; }

        [DispId(207)]
        int MemorySize { get; }

        /// <summary>
        /// The font name, size and the four style flags take ids 215 to 220, and each is set by its
        /// own call.
        /// </summary>
        [DispId(215)]
        string TextFontName { get; set; }

        [DispId(216)]
        int TextFontSize { get; set; }

        [DispId(217)]
        bool TextFontBold { get; set; }

        [DispId(218)]
        bool TextFontItalic { get; set; }

        [DispId(219)]
        bool TextFontUnderline { get; set; }

        [DispId(220)]
        bool TextFontStrikeOut { get; set; }

        /// <summary>
        /// ControlLink is a get-only int at 221.
        /// </summary>
        [DispId(221)]
        int ControlLink { get; }

        /// <summary>
        /// The three zoom filter properties hold ids 227 to 229. RTFFileColorCount below has 226,
        /// although it is declared after them.
        /// </summary>
        [DispId(227)]
        TxZoomFilter ZoomFilter { get; set; }

        [DispId(228)]
        TxZoomFilterActive ZoomFilterActive { get; set; }

        [DispId(229)]
        TxZoomInitialValue ZoomInitialValue { get; set; }

        [DispId(226)]
        TxColorCount RTFFileColorCount { get; set; }

        /// <summary>
        /// RTFFileResX and RTFFileResY, ids 237 and 238, can be set, unlike the get-only
        /// PictureResX and PictureResY.
        /// </summary>
        [DispId(237)]
        int RTFFileResX { get; set; }

        [DispId(238)]
        int RTFFileResY { get; set; }

        /// <summary>
        /// TextSelectionBox, at 240, is the last property and has the highest id.
        /// </summary>
        [DispId(240)]
        bool TextSelectionBox { get; set; }
    }

    /// <summary>
    /// With ComImport and CoClass, new KDImage() in C# creates a KDImageClass and returns it
    /// through this interface, which joins the properties with the .NET events.
    /// </summary>
    [ComImport()]
    [Guid("1CA76003-2FC8-481D-ACFE-5C0DDB6A3048")]
    [CoClass(typeof(KDImageClass))]
    public interface KDImage : IKDImage, IKDImageEvents_Event {
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of COM exports, and FHidden marks it hidden in
    /// the type library.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IKDImageEvents_Event {
        /// <summary>
        /// There are ten events, one for each method of AxKDImageEventMulticaster. Each handler
        /// type that has an event class takes a sender and the class of the same name, such as
        /// IKDImageEvents_OnZoomChangeEvent for OnZoomChange.
        /// </summary>
        event IKDImageEvents_OnZoomChangeEventHandler OnZoomChange;
        event IKDImageEvents_OnSelectionChangeEventHandler OnSelectionChange;
        event IKDImageEvents_OnImageMouseMoveEventHandler OnImageMouseMove;
        event IKDImageEvents_OnImageMouseDownEventHandler OnImageMouseDown;
        event IKDImageEvents_OnImageMouseUpEventHandler OnImageMouseUp;
        event IKDImageEvents_OnEditChangeEventHandler OnEditChange;
        /// <summary>
        /// This event has no event class; its multicaster method builds a plain System.EventArgs
        /// instead.
        /// </summary>
        event IKDImageEvents_OnMouseActionAutoChangeEventHandler OnMouseActionAutoChange;
        event IKDImageEvents_OnScannerPageAcquiredEventHandler OnScannerPageAcquired;
        event IKDImageEvents_OnPictureChangeEventHandler OnPictureChange;
        event IKDImageEvents_OnCustomMouseActionEventHandler OnCustomMouseAction;
    }

    public partial class KDImageClass {
        /// <summary>
        /// Each accessor is marked InternalCall, so it has no C# body and the runtime carries out
        /// the get or set. Every member's DispId repeats the one on IKDImage; MouseAction, for
        /// example, is 30 in both.
        /// </summary>
        [DispId(30)]
        public virtual extern TxMouseAction MouseAction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(31)]
        public virtual extern int EditNumberOfUndos { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(34)]
        public virtual extern float Zoom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Getter only, as on IKDImage.
        /// </summary>
        [DispId(35)]
        public virtual extern int PictureWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(36)]
        public virtual extern int PictureHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(57)]
        public virtual extern string LicenseKey { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(58)]
        public virtual extern string LicenseName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(59)]
        public virtual extern TxAlignmentHorz TextAlignmentHorz { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(60)]
        public virtual extern TxAlignmentVert TextAlignmentVert { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(69)]
        public virtual extern int SelectionLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(70)]
        public virtual extern int SelectionTop { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(71)]
        public virtual extern int SelectionRight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(72)]
        public virtual extern int SelectionBottom { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(33)]
        public virtual extern bool IsPictureChanged { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(37)]
        public virtual extern int ScannerVertDPI { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(39)]
        public virtual extern int ScannerRegionX1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(40)]
        public virtual extern int ScannerRegionY1 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(41)]
        public virtual extern int ScannerRegionX2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(42)]
        public virtual extern int ScannerRegionY2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(43)]
        public virtual extern bool ScannerRegionEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(44)]
        public virtual extern TxColorCount ScannerColorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(46)]
        public virtual extern bool ScannerShowUserInterface { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(50)]
        public virtual extern int ScannerHorzDPI { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(38)]
        public virtual extern int DrawLineWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The OLE_COLOR alias is repeated on the class member, so the class and the interface
        /// describe the color the same way.
        /// </summary>
        [DispId(45)]
        [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint DrawLineColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(51)]
        public virtual extern TxLineMode DrawLineMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(52)]
        [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint DrawFillColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(53)]
        public virtual extern TxFillMode DrawFillMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(55)]
        public virtual extern int MouseLineWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(56)]
        [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MouseLineColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(78)]
        public virtual extern TxLineMode MouseLineMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(79)]
        [ComAliasName("stdole.OLE_COLOR")] public virtual extern uint MouseFillColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(80)]
        public virtual extern TxFillMode MouseFillMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// PictureColorCount stays get-only here too.
        /// </summary>
        [DispId(81)]
        public virtual extern TxColorCount PictureColorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(82)]
        public virtual extern int CustomCursor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(83)]
        public virtual extern bool CustomCursorEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(84)]
        public virtual extern bool EditUndoRedoEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(88)]
        public virtual extern int ScrollBarVertPos { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(89)]
        public virtual extern int ScrollBarHorzPos { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(32)]
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(87)]
        public virtual extern int JPEGQuality { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(92)]
        public virtual extern TxTIFFCompression TIFFCompression { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(93)]
        public virtual extern string TIFFTagDocName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(94)]
        public virtual extern string TIFFTagPageName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(95)]
        public virtual extern string TIFFTagSoftware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(96)]
        public virtual extern string TIFFTagArtist { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(97)]
        public virtual extern string TIFFTagImageDesc { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(101)]
        public virtual extern bool ScannerUseADF { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(204)]
        public virtual extern int PictureResX { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(205)]
        public virtual extern int PictureResY { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// MemoryPointer and MemorySize are get-only ints at 206 and 207, as on the interface.
        /// </summary>
        [DispId(206)]
        public virtual extern int MemoryPointer { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(207)]
        public virtual extern int MemorySize { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(215)]
        public virtual extern string TextFontName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(216)]
        public virtual extern int TextFontSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(217)]
        public virtual extern bool TextFontBold { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(218)]
        public virtual extern bool TextFontItalic { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(219)]
        public virtual extern bool TextFontUnderline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(220)]
        public virtual extern bool TextFontStrikeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(221)]
        public virtual extern int ControlLink { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(227)]
        public virtual extern TxZoomFilter ZoomFilter { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(228)]
        public virtual extern TxZoomFilterActive ZoomFilterActive { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(229)]
        public virtual extern TxZoomInitialValue ZoomInitialValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(226)]
        public virtual extern TxColorCount RTFFileColorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(237)]
        public virtual extern int RTFFileResX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(238)]
        public virtual extern int RTFFileResY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The last property, id 240, matching TextSelectionBox on IKDImage.
        /// </summary>
        [DispId(240)]
        public virtual extern bool TextSelectionBox { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The events are extern too: the runtime supplies add and remove, and their order and
        /// handler types match IKDImageEvents_Event.
        /// </summary>
        public virtual extern event IKDImageEvents_OnZoomChangeEventHandler OnZoomChange;
        public virtual extern event IKDImageEvents_OnSelectionChangeEventHandler OnSelectionChange;
        public virtual extern event IKDImageEvents_OnImageMouseMoveEventHandler OnImageMouseMove;
        public virtual extern event IKDImageEvents_OnImageMouseDownEventHandler OnImageMouseDown;
        public virtual extern event IKDImageEvents_OnImageMouseUpEventHandler OnImageMouseUp;
        public virtual extern event IKDImageEvents_OnEditChangeEventHandler OnEditChange;
        public virtual extern event IKDImageEvents_OnMouseActionAutoChangeEventHandler OnMouseActionAutoChange;
        public virtual extern event IKDImageEvents_OnScannerPageAcquiredEventHandler OnScannerPageAcquired;
        public virtual extern event IKDImageEvents_OnPictureChangeEventHandler OnPictureChange;
        public virtual extern event IKDImageEvents_OnCustomMouseActionEventHandler OnCustomMouseAction;
    }
}
