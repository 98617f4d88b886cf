namespace KDImageEditor {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("30E84E0D-38E0-4431-A77E-C63F48F30A9B")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("KDImageEditor.IKDImageEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class KDImageClass : IKDImage, KDImage, IKDImageEvents_Event {
        
        /// <summary>
        /// The int argument goes in by value. The component's BSTR result is converted into a new
        /// managed string by the marshaler, which then frees the BSTR, and a null BSTR becomes
        /// null. DispId 2 must match the component's type library, because late-bound callers find
        /// this member by that number rather than by its name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorMsg([System.Runtime.InteropServices.InAttribute()] int MsgID);
        
        /// <summary>
        /// The angle is marshaled as an 8-byte double, so values such as 90.0 or 45.5 reach the
        /// component unchanged. The int the component returns is passed back as is, with no check
        /// made in .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Rotate([System.Runtime.InteropServices.InAttribute()] double Angle);
        
        /// <summary>
        /// Width and Height pass by value. A C# bool in a COM interop signature is marshaled as
        /// VARIANT_BOOL by default, so Stretch = true arrives as -1 and false arrives as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PictureResize([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] bool Stretch);
        
        /// <summary>
        /// TxPrintMode is sent as its underlying integer, so a cast value outside the enum still
        /// compiles and is passed on. Title goes as a temporary BSTR that the marshaler allocates
        /// for the call and frees afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Print([System.Runtime.InteropServices.InAttribute()] TxPrintMode PrintMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title);
        
        /// <summary>
        /// No .NET I/O happens here; the name and picture type go straight to the component. A null
        /// FileName is marshaled as a null BSTR rather than raising ArgumentNullException. No
        /// method in this class carries PreserveSig, so a failing HRESULT from the component turns
        /// into a COMException instead of an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FileSave([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType);
        
        /// <summary>
        /// TIFFIncludePage, TIFFExcludePage and TIFFReplacePage share one signature: a name and a
        /// page number go in, and an int comes out. They differ only in DispIds 8, 9 and 10, so
        /// swapping two of these numbers would silently route a call to the other operation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFIncludePage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber);
        
        /// <summary>
        /// PageNumber is a plain 32-bit int with no range check in .NET. A caller's 0 or 1 reaches
        /// the component unchanged, and the signature does not fix where page numbering starts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExcludePage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber);
        
        /// <summary>
        /// Same shape as the two methods above. Only DispId 10 tells the component which of the
        /// three operations is meant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFReplacePage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber);
        
        /// <summary>
        /// Takes no arguments, so what gets copied can only come from state already held in the COM
        /// object. CanCopy, DispId 18, is the matching bool query on the same object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditCopy();
        
        /// <summary>
        /// Like EditCopy, this takes no arguments and acts on the component's internal state.
        /// CanUndo, DispId 20, is the related bool query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditUndo();
        
        /// <summary>
        /// Pairs with EditUndo, one DispId higher. CanRedo, DispId 21, is its bool query.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditRedo();
        
        /// <summary>
        /// The BSTR result is copied into a new managed string and freed by the marshaler, so the
        /// caller holds only the .NET string. A null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EditUndoText();
        
        /// <summary>
        /// Uses the same BSTR return marshaling as EditUndoText, with the next DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string EditRedoText();
        
        /// <summary>
        /// X and Y are separate by-value ints rather than a point structure. CanPaste, DispId 19,
        /// is the bool query on the same subject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditPasteAt([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// The four arguments are marshaled by position in declaration order. Swapping X and Y at a
        /// call site still compiles and sends them swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int InsertPictureAt([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType);
        
        /// <summary>
        /// The result arrives as a VARIANT_BOOL: 0 becomes false, and any other value, such as -1,
        /// becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        
        /// <summary>
        /// This bool query has the same VARIANT_BOOL conversion as CanCopy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste();
        
        /// <summary>
        /// This bool query is answered by the component at the moment of the call, since the class
        /// caches nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanUndo();
        
        /// <summary>
        /// This is the last of four consecutive bool queries, DispIds 18 through 21.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRedo();
        
        /// <summary>
        /// Five by-value arguments. For example, FileNew(800, 600, count, 300, 300) sends exactly
        /// those integers, with the TxColorCount enum sent as its underlying number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FileNew([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height, [System.Runtime.InteropServices.InAttribute()] TxColorCount ColorCount, [System.Runtime.InteropServices.InAttribute()] int ResX, [System.Runtime.InteropServices.InAttribute()] int ResY);
        
        /// <summary>
        /// A query with no arguments. Because this class keeps no fields, the answer is whatever
        /// the COM object reports at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        
        /// <summary>
        /// Total is a ref parameter marked In and Out: the caller's value is copied in, and the
        /// component's value is copied back after the call. A caller that starts Total at 0 and
        /// receives 3 sees 3. The int return value is separate from Total.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ImageCountFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Total);
        
        /// <summary>
        /// Takes the same FileName and TxPictureType pair as ImageCountFromFile, plus PageNumber.
        /// PageNumber gets no bounds check in .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FileOpen([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType, [System.Runtime.InteropServices.InAttribute()] int PageNumber);
        
        /// <summary>
        /// Returns void, so the component reports nothing through a result. A failing HRESULT still
        /// surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToFit([System.Runtime.InteropServices.InAttribute()] TxFitMode FitMode);
        
        /// <summary>
        /// Void with no arguments; it works only on state held inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// DispIds jump from 27 to 61 here. The numbers need not be consecutive, because each only
        /// has to match its member in the component. The four coordinates and the BSTR text are
        /// marshaled by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TextWriteLine([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Has the same parameter list as TextWriteLine. The component tells the two apart only by
        /// DispId 62.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TextWriteMemo([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// There is no ref parameter here, so any value the component computes for the text must
        /// come back through the int result itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TextCalcWidth([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Has the same shape and return path as TextCalcWidth, one DispId higher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TextCalcHeight([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Bool query with VARIANT_BOOL conversion, like the Can methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SelectionIsActive();
        
        /// <summary>
        /// Void with no arguments; a failure can only surface as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SelectionRemove();
        
        /// <summary>
        /// Takes two by-value ints. It belongs with SelectionRubberbandResize, Create and Delete,
        /// which are spread over DispIds 67, 68, 99 and 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelectionRubberbandMove([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Width and Height are plain ints; no sign or range is enforced in .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelectionRubberbandResize([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height);
        
        /// <summary>
        /// DrawRectangle, DrawLine, DrawEllipse and PictureCrop all take four ints in the order X1,
        /// Y1, X2, Y2. Keeping that order at call sites matters because marshaling is positional.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawRectangle([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// Has the same four-int shape as DrawRectangle, told apart only by DispId 74.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawLine([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// Takes a single coordinate pair by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawPixel([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Red, Green and Blue are In/Out ints, so the caller passes assigned variables, for
        /// example all 0, and reads the component's values from them after the call. No 0-to-255
        /// range is enforced on them here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawGetPixelColor([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Red, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Green, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Blue);
        
        /// <summary>
        /// Together with let_TextFont and set_TextFont, this forms one COM property with DispId 77,
        /// and SpecialName marks the three as accessor methods. The getter returns a stdole
        /// IFontDisp interface pointer wrapped by the runtime in a callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_TextFont();
        
        /// <summary>
        /// The let accessor is the COM property-put. The IFontDisp interface is passed in as an
        /// ordinary by-value argument.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void let_TextFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        /// <summary>
        /// The set accessor is the COM property-putref, taking the interface by ref as when
        /// assigning an object reference. Since get, let and set all share DispId 77, the dispatch
        /// flag of the call, not the number, chooses among them.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_TextFont([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// It is listed after DispId 77 but numbered 1, so member order in this class does not have
        /// to follow DispId order. TextID goes as an int and Text as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditChangeUndoRedoText([System.Runtime.InteropServices.InAttribute()] int TextID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Takes no arguments, so any result has to come back through the returned int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TextCalcFontHeight();
        
        /// <summary>
        /// BeenCanceled is a ref bool marked In and Out and marshaled as VARIANT_BOOL both ways. C#
        /// needs the variable assigned before the call, and the component's value replaces it
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ScannerAcquire([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool BeenCanceled);
        
        /// <summary>
        /// Uses the same ref bool pattern as ScannerAcquire, one DispId higher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ScannerSelect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool BeenCanceled);
        
        /// <summary>
        /// MaxWidth and MaxHeight are both In/Out ints. Each is copied in from the caller and
        /// copied back from the component after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ScannerGetDimensions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int MaxWidth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int MaxHeight);
        
        /// <summary>
        /// Has the same four-int shape as DrawRectangle, with DispId 54.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawEllipse([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// The text goes in as a temporary BSTR, freed by the marshaler once the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EditUndoRedoSaveNow([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// TagValue is a ref string marshaled as a BSTR in both directions. The caller's string
        /// goes in, and whatever BSTR the component leaves there is turned into a new managed
        /// string, so TagValue can come back as a different object or as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFReadTag([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber, [System.Runtime.InteropServices.InAttribute()] int TagID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string TagValue);
        
        /// <summary>
        /// Has the same four-int shape as the drawing methods. No check is made in .NET that X1 is
        /// below X2 or Y1 is below Y2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PictureCrop([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// SelectionFixedSelectionCreate and SelectionRubberbandCreate take identical arguments.
        /// Only DispIds 91 and 99 route them to different members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelectionFixedSelectionCreate([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// Has the same four ints as SelectionFixedSelectionCreate and pairs with
        /// SelectionRubberbandDelete, DispId 100.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelectionRubberbandCreate([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2);
        
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SelectionRubberbandDelete();
        
        /// <summary>
        /// The ref bool comes first and NumberOfPages, by value, second. Because arguments are
        /// placed by position, this order must match the component's definition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ScannerAcquireMultiPages([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool BeenCanceled, [System.Runtime.InteropServices.InAttribute()] int NumberOfPages);
        
        /// <summary>
        /// Void with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScannerStop();
        
        /// <summary>
        /// Only the picture type goes in, and only an int comes back. No pointer or size returns
        /// through this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MemorySave([System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType);
        
        /// <summary>
        /// MemoryPointer is an address carried as a 32-bit int, with MemorySize beside it. The
        /// marshaler copies only the two numbers, not the bytes, so the memory they describe must
        /// stay valid and unmoved at least for the duration of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MemoryOpen([System.Runtime.InteropServices.InAttribute()] int MemoryPointer, [System.Runtime.InteropServices.InAttribute()] int MemorySize, [System.Runtime.InteropServices.InAttribute()] int PageNumber);
        
        /// <summary>
        /// Void with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MemoryRelease();
        
        /// <summary>
        /// The RTF control is named by an int handle value, not by an object reference, so the
        /// handle must still refer to a live window when the call is made.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ImportFromRTFControlToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ResultFileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType, [System.Runtime.InteropServices.InAttribute()] int PicWidth, [System.Runtime.InteropServices.InAttribute()] int PicHeight, [System.Runtime.InteropServices.InAttribute()] int RTFControlHandle);
        
        /// <summary>
        /// Uses the same handle-based argument as ImportFromRTFControlToFile but takes a position
        /// instead of a result file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ImportFromRTFControl([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] int PicWidth, [System.Runtime.InteropServices.InAttribute()] int PicHeight, [System.Runtime.InteropServices.InAttribute()] int RTFControlHandle);
        
        /// <summary>
        /// ResX and ResY are plain ints, the same pair that FileNew takes as its last two
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PictureChangeRes([System.Runtime.InteropServices.InAttribute()] int ResX, [System.Runtime.InteropServices.InAttribute()] int ResY);
        
        /// <summary>
        /// Level is a plain int with no range enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PictureSharpness([System.Runtime.InteropServices.InAttribute()] int Level);
        
        /// <summary>
        /// Has the same single-int shape as PictureSharpness, one DispId higher.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PictureBrightness([System.Runtime.InteropServices.InAttribute()] int Level);
        
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, unlike Print, which returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool PrintSetup();
        
        /// <summary>
        /// The target is identified by an int value rather than an object reference, so no .NET
        /// object crosses in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ExportToKDImage([System.Runtime.InteropServices.InAttribute()] int X1, [System.Runtime.InteropServices.InAttribute()] int Y1, [System.Runtime.InteropServices.InAttribute()] int X2, [System.Runtime.InteropServices.InAttribute()] int Y2, [System.Runtime.InteropServices.InAttribute()] int KDImageControl);
        
        /// <summary>
        /// Has the same signature as FileSave, told apart only by DispId 222.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FileSaveSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType);
        
        /// <summary>
        /// Has the same signature as MemorySave, with DispId 223.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MemorySaveSelection([System.Runtime.InteropServices.InAttribute()] TxPictureType PictureType);
        
        /// <summary>
        /// Combines a position with the pointer-and-size pair used by MemoryOpen, and the same rule
        /// applies: only the two numbers cross, so the memory must remain valid during the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(224)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MemoryInsertPictureAt([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] int MemoryPointer, [System.Runtime.InteropServices.InAttribute()] int MemorySize);
        
        /// <summary>
        /// TxPrintCaps goes in as its underlying integer, and CapValue is an In/Out int that
        /// receives the component's value after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PrintGetCapability([System.Runtime.InteropServices.InAttribute()] TxPrintCaps PrintCap, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int CapValue);
        
        /// <summary>
        /// Takes the same TxColorCount enum as FileNew.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ConvertColorCount([System.Runtime.InteropServices.InAttribute()] TxColorCount NewColor);
        
        /// <summary>
        /// ZoomLevel is a 4-byte float, not a double, so 1.1 is sent as 1.10000002. X and Y follow
        /// as by-value ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToPoint([System.Runtime.InteropServices.InAttribute()] float ZoomLevel, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// LastPage is sent as a VARIANT_BOOL: true arrives as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int PrintDocPage([System.Runtime.InteropServices.InAttribute()] TxPrintMode PrintMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.InAttribute()] bool LastPage);
        
        /// <summary>
        /// Void with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintAbort();
        
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int MemoryAppend();
        
        /// <summary>
        /// Memory counterpart of ImageCountFromFile: pointer and size go in by value, and Total is
        /// copied in and back out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ImageCountFromMemory([System.Runtime.InteropServices.InAttribute()] int MemoryPointer, [System.Runtime.InteropServices.InAttribute()] int MemorySize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Total);
        
        /// <summary>
        /// Each bool is sent as a VARIANT_BOOL, so Flip(true, false) sends -1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Flip([System.Runtime.InteropServices.InAttribute()] bool Horiz, [System.Runtime.InteropServices.InAttribute()] bool Vert);
        
        /// <summary>
        /// Takes one by-value coordinate pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DrawFill([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// DataDesc goes as a BSTR, and the data as an int address plus size. As with MemoryOpen,
        /// only those numbers cross, so the bytes must stay valid during the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataAdd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string DataDesc, [System.Runtime.InteropServices.InAttribute()] int DataPointer, [System.Runtime.InteropServices.InAttribute()] int DataSize);
        
        /// <summary>
        /// DataDesc, DataPointer and DataSize are all In/Out. After the call they hold the
        /// component's values, with the pointer returned as a plain int.
        /// TIFFExtraDataDeallocPointer, DispId 244, takes an int pointer of this same form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataReadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber, [System.Runtime.InteropServices.InAttribute()] int DataIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataDesc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int DataPointer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int DataSize);
        
        /// <summary>
        /// Has the same three In/Out results as TIFFExtraDataReadFromFile but no file name or page
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(243)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataRead([System.Runtime.InteropServices.InAttribute()] int DataIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DataDesc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int DataPointer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int DataSize);
        
        /// <summary>
        /// Takes an int pointer value by value and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(244)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TIFFExtraDataDeallocPointer([System.Runtime.InteropServices.InAttribute()] int DataPointer);
        
        /// <summary>
        /// DataIndex is a plain int with no bounds check in .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(245)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataRemove([System.Runtime.InteropServices.InAttribute()] int DataIndex);
        
        /// <summary>
        /// Void with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(246)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TIFFExtraDataRemoveAll();
        
        /// <summary>
        /// Total is an In/Out int: the caller's value is copied in, and the component's value is
        /// copied back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(247)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Total);
        
        /// <summary>
        /// File-based counterpart of TIFFExtraDataCount, taking the same name and page pair as
        /// TIFFExtraDataReadFromFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(248)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int TIFFExtraDataCountFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] int PageNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int Total);
    }
}
