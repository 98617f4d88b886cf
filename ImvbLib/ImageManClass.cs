/*
 * Declares the .NET interop surface of a licensed, creatable COM image control: a coclass, its
 * IDispatch method interface, its outgoing event interface, matching event delegates and
 * enumerations. Every method body is extern, so a call is sent through COM interop to the native
 * object, which finds the member by its DispId and not by its .NET name. ImageManClass implements
 * _DImvb and repeats each of its members with the same DispId and signature, so the two lists must
 * change together. Events run the other way: the control calls the _DImvbEvents members, and the
 * delegates give .NET handlers the same parameter lists.
 */
namespace ImvbLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("B05F3D14-B5FD-11D2-B2D6-0000F87AE18C")]
    [ComSourceInterfaces("ImvbLib._DImvbEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ImageManClass : _DImvb, ImageMan, _DImvbEvents_Event
    {
        
        // Methods
        [DispId(82)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short get_Red(short index);
        /// <summary>
        /// set_Red shares DispId 82 with get_Red, and SpecialName marks both as accessors of one
        /// indexed property; index picks the entry and p1 is the value written.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(82)]
        public virtual extern void set_Red(short index, short p1);
        /// <summary>
        /// Green follows the Red pattern under DispId 83; both index and value are short, so a C#
        /// int argument needs an explicit cast, which truncates when it is out of range.
        /// </summary>
        [DispId(83)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short get_Green(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(83)]
        public virtual extern void set_Green(short index, short p1);
        /// <summary>
        /// Blue completes the three consecutive colour IDs 82, 83 and 84; a getter and its setter
        /// must keep the same DispId or the control sees them as different members.
        /// </summary>
        [DispId(84)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short get_Blue(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(84)]
        public virtual extern void set_Blue(short index, short p1);
        /// <summary>
        /// Negative DispIds are the stock IDs that OLE Automation reserves for standard control
        /// members; -550 is the stock Refresh, as -552 below is the stock AboutBox.
        /// </summary>
        [DispId(-550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// The wrapper does no range check on Value; the short goes to the control as it is.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Brightness(short Value);
        /// <summary>
        /// PrintImage is a single call, apart from the PrintStart, PrintNextPage and PrintEndDoc
        /// group below.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintImage();
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void IncreaseTo(short nColors);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Invert();
        /// <summary>
        /// The two bool flags reach the control as Automation booleans through IDispatch.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReduceTo(short nColors, bool bGreyScale, bool bOptimizedPalette);
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MirrorVertical();
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MirrorHorizontal();
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImageCut();
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImageCopy();
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImagePaste();
        /// <summary>
        /// Both the file name and the result are marshaled as BSTR, so the returned text arrives as
        /// a new .NET string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string SaveAs([MarshalAs(UnmanagedType.BStr)] string SaveFileName);
        /// <summary>
        /// Gamma is single precision, so a double argument must be narrowed to float before the
        /// call.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Gamma(float Gamma);
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RePaint();
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ScaleImage(int nNewWidth, int nNewHeight);
        /// <summary>
        /// GetFilename takes no arguments, and its only result is the bool; any name it obtains is
        /// not returned here.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFilename();
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PaintImage();
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Filter(ImvbLib.enumFilter nFilter);
        /// <summary>
        /// Kernel is declared as object with UnmanagedType.Struct, which marshals it as a VARIANT,
        /// so whatever value the control accepts as a kernel, such as an array, is passed inside
        /// that VARIANT; Offset and Scale go as 32-bit ints.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FilterLow(int Offset, int Scale, [MarshalAs(UnmanagedType.Struct)] object Kernel);
        /// <summary>
        /// Channel takes an enumChannels value; for example All is 7, the sum of Blue 1, Green 2
        /// and Red 4.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Contrast(short Percentage, short Median, ImvbLib.enumChannels Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void CreateBitmap(int Width, int Height, short BitDepth);
        /// <summary>
        /// The ComAliasName records the type library's OLE_HANDLE type, while the value itself is
        /// passed as a plain int.
        /// </summary>
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ReduceToPalette([ComAliasName("stdole.OLE_HANDLE")] int hPalette);
        /// <summary>
        /// PrintStart, PrintNextPage and PrintEndDoc are independent dispatch calls; nothing in
        /// these declarations enforces their order.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintStart(bool bSelectPrinter);
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintNextPage();
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PrintEndDoc();
        /// <summary>
        /// rgbBackColor carries the type library's OLE_COLOR as an unsigned 32-bit value, and the
        /// int result comes back directly from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int Rotate(int Degrees, [ComAliasName("stdole.OLE_COLOR")] uint rgbBackColor);
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Values run from 0 to 13 with no gaps but are listed out of numeric order, so code should
    /// match on the names, not on their position in the list.
    /// </summary>
    public enum MousePointerConstants
    {
        
        // Fields
        Arrow = 1,
        Cross = 2,
        Custom = 13,
        Default = 0,
        HourGlass = 11,
        Icon = 4,
        IBeam = 3,
        NoDrop = 12,
        SizeAll = 5,
        SizeNESW = 6,
        SizeNS = 7,
        SizeNWSW = 8,
        SizeWE = 9,
        UpArrow = 10,
    }
    
    /// <summary>
    /// The InterfaceIsIDispatch setting makes this a dispatch-only interface: calls go through
    /// IDispatch by DispId, so what must agree with the control is each DispId and parameter list,
    /// not the order of members here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("B05F3D12-B5FD-11D2-B2D6-0000F87AE18C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DImvb
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(82)]
        short get_Red(short index);
        /// <summary>
        /// A setter keeps its getter's DispId; changing one without the other splits the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(82)]
        void set_Red(short index, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(83)]
        short get_Green(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(83)]
        void set_Green(short index, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(84)]
        short get_Blue(short index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(84)]
        void set_Blue(short index, short p1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-550)]
        void Refresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        void Brightness(short Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        void PrintImage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        void IncreaseTo(short nColors);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        void Invert();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        void ReduceTo(short nColors, bool bGreyScale, bool bOptimizedPalette);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        void MirrorVertical();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        void MirrorHorizontal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        void ImageCut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        void ImageCopy();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        void ImagePaste();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        string SaveAs([MarshalAs(UnmanagedType.BStr)] string SaveFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        void Gamma(float Gamma);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        void RePaint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        void ScaleImage(int nNewWidth, int nNewHeight);
        /// <summary>
        /// The signatures here must stay identical to the extern members in ImageManClass, which
        /// implements this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        bool GetFilename();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        void PaintImage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        void Filter(ImvbLib.enumFilter nFilter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        void FilterLow(int Offset, int Scale, [MarshalAs(UnmanagedType.Struct)] object Kernel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        void Contrast(short Percentage, short Median, ImvbLib.enumChannels Channel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        void CreateBitmap(int Width, int Height, short BitDepth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        void ReduceToPalette([ComAliasName("stdole.OLE_HANDLE")] int hPalette);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        void PrintStart(bool bSelectPrinter);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        void PrintNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        void PrintEndDoc();
        /// <summary>
        /// Rotate returns int here exactly as in the class, since the class member satisfies this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        int Rotate(int Degrees, [ComAliasName("stdole.OLE_COLOR")] uint rgbBackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// This is the outgoing interface that the control calls on a connected sink; IDs 1 to 9 are
    /// the control's own, while the negative ones are stock key and ReadyStateChange IDs.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B05F3D13-B5FD-11D2-B2D6-0000F87AE18C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DImvbEvents
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DblClick();
        /// <summary>
        /// Every mouse argument is passed by reference, so the handler reads the control's values
        /// through references and any write it makes goes back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Paint();
        /// <summary>
        /// ScaleLeft and ScaleTop arrive by reference as floats, like the mouse coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Scroll(ref float ScaleLeft, ref float ScaleTop);
        /// <summary>
        /// Select reports two points, X1 and Y1 then X2 and Y2, all as float references.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void Select(ref float X1, ref float Y1, ref float X2, ref float Y2);
        /// <summary>
        /// Status passes Percentage by reference as a float.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Status(ref float Percentage);
        /// <summary>
        /// KeyCode is by reference but Shift is by value, so a handler's write to Shift never
        /// leaves the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyPress passes only KeyAscii, by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-609)]
        void ReadyStateChange();
    }
    
    /// <summary>
    /// The event delegates are hidden from COM, and each repeats the parameter list of the
    /// _DImvbEvents member with the same name, ref modifiers included, so a handler fits the event
    /// the control raises.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DImvbEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_DblClickEventHandler();
    
    /// <summary>
    /// KeyDownEventHandler keeps the by-value Shift from KeyDown.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DImvbEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_KeyPressEventHandler(ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    
    /// <summary>
    /// The three mouse delegates share one signature, four by-reference values, as do the three
    /// mouse events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DImvbEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_PaintEventHandler();
    
    /// <summary>
    /// ReadyStateChange, like Click, DblClick and Paint, carries no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DImvbEvents_ReadyStateChangeEventHandler();
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_ScrollEventHandler(ref float ScaleLeft, ref float ScaleTop);
    
    [ComVisible(false)]
    public delegate void _DImvbEvents_SelectEventHandler(ref float X1, ref float Y1, ref float X2, ref float Y2);
    
    /// <summary>
    /// StatusEventHandler takes Percentage by reference, matching the Status event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DImvbEvents_StatusEventHandler(ref float Percentage);
    
    /// <summary>
    /// NoScale is 0, MaintainAspect is 1 and Stretch is 2, so the default value of this enum is
    /// NoScale.
    /// </summary>
    public enum enumAutoScale
    {
        
        // Fields
        MaintainAspect = 1,
        NoScale = 0,
        Stretch = 2,
    }
    
    /// <summary>
    /// Blue 1, Green 2 and Red 4 are separate bits and All is 7, their sum; for example Red plus
    /// Green gives 6.
    /// </summary>
    public enum enumChannels
    {
        
        // Fields
        All = 7,
        Blue = 1,
        Green = 2,
        Red = 4,
    }
    
    /// <summary>
    /// Values run from None 0 to Group4 5, so a zeroed field of this type means None.
    /// </summary>
    public enum enumCompression
    {
        
        // Fields
        Group3 = 4,
        /// <summary>
        /// Group3 and Group4 are 4 and 5, next to each other in value.
        /// </summary>
        Group4 = 5,
        Huffman = 2,
        LZW = 1,
        None = 0,
        Packbits = 3,
    }
}
