/*
 * Declares the managed view of a dual COM interface on the image-editing control, so .NET code can
 * call it either through its vtable or by dispatch ID. Each call goes through the runtime's COM
 * interop layer. That layer turns strings into BSTRs and back, and for ref parameters it sends the
 * caller's value in and copies the control's value back out. Most members return an int and hand
 * any further results, such as counts, pixel colors, dimensions or tag text, back through ref
 * parameters. The interface holds no state of its own; every call acts on the COM object behind
 * the runtime callable wrapper.
 */
namespace KDImageEditor {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid tells the runtime to ask the COM object for exactly this interface
    /// ID, and a casting failure follows if the object does not support it. Vtable slots come from
    /// declaration order, not from the DispId values, so members must not be reordered, inserted or
    /// removed, or early-bound calls will land on the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("1CA76003-2FC8-481D-ACFE-5C0DDB6A3048")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface IKDImage {
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native one, so
        /// callers receive an ordinary string.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg([In()] int MsgID);
        
        /// <summary>
        /// The angle is declared as an eight-byte double, and it must stay double to keep the same
        /// slot signature as the native method.
        /// </summary>
        [DispId(3)]
        int Rotate([In()] double Angle);
        
        [DispId(4)]
        int PictureResize([In()] int Width, [In()] int Height, [In()] bool Stretch);
        
        [DispId(6)]
        int Print([In()] TxPrintMode PrintMode, [In()] [MarshalAs(UnmanagedType.BStr)] string Title);
        
        [DispId(7)]
        int FileSave([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] TxPictureType PictureType);
        
        [DispId(8)]
        int TIFFIncludePage([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber);
        
        [DispId(9)]
        int TIFFExcludePage([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber);
        
        [DispId(10)]
        int TIFFReplacePage([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber);
        
        [DispId(11)]
        int EditCopy();
        
        [DispId(12)]
        int EditUndo();
        
        [DispId(13)]
        int EditRedo();
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EditUndoText();
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EditRedoText();
        
        [DispId(16)]
        int EditPasteAt([In()] int X, [In()] int Y);
        
        [DispId(17)]
        int InsertPictureAt([In()] int X, [In()] int Y, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] TxPictureType PictureType);
        
        /// <summary>
        /// In COM interfaces, bool results are marshaled as VARIANT_BOOL by default, and the
        /// marshaler maps any nonzero value to true.
        /// </summary>
        [DispId(18)]
        bool CanCopy();
        
        [DispId(19)]
        bool CanPaste();
        
        [DispId(20)]
        bool CanUndo();
        
        [DispId(21)]
        bool CanRedo();
        
        [DispId(22)]
        int FileNew([In()] int Width, [In()] int Height, [In()] TxColorCount ColorCount, [In()] int ResX, [In()] int ResY);
        
        [DispId(23)]
        bool IsEmpty();
        
        /// <summary>
        /// The count arrives through the ref Total parameter, separately from the int return value.
        /// C# requires the variable to be assigned before the call, and its starting value is sent
        /// to the control before the control's value is copied back.
        /// </summary>
        [DispId(24)]
        int ImageCountFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] TxPictureType PictureType, [In()] [Out()] ref int Total);
        
        [DispId(25)]
        int FileOpen([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] TxPictureType PictureType, [In()] int PageNumber);

        [DispId(26)]
        void ZoomToFit([In()] TxFitMode FitMode);
        
        [DispId(27)]
        void Clear();
        
        [DispId(61)]
        int TextWriteLine([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(62)]
        int TextWriteMemo([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(63)]
        int TextCalcWidth([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(64)]
        int TextCalcHeight([In()] [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(65)]
        bool SelectionIsActive();
        
        [DispId(66)]
        void SelectionRemove();
        
        [DispId(67)]
        int SelectionRubberbandMove([In()] int X, [In()] int Y);
        
        [DispId(68)]
        int SelectionRubberbandResize([In()] int Width, [In()] int Height);
        
        [DispId(73)]
        int DrawRectangle([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(74)]
        int DrawLine([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(75)]
        int DrawPixel([In()] int X, [In()] int Y);
        
        /// <summary>
        /// The three colour channels come back through separate ref ints, so the caller supplies
        /// three assigned variables and reads them after the call.
        /// </summary>
        [DispId(76)]
        int DrawGetPixelColor([In()] int X, [In()] int Y, [In()] [Out()] ref int Red, [In()] [Out()] ref int Green, [In()] [Out()] ref int Blue);
        
        /// <summary>
        /// DispId 77 is shared by three accessors of one dispatch property. The get accessor
        /// returns the font, let_TextFont assigns it by value, and set_TextFont assigns it through
        /// a reference. Each still takes its own vtable slot in declaration order.
        /// </summary>
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_TextFont();
        
        [DispId(77)]
        void let_TextFont([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [DispId(77)]
        void set_TextFont([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// DispId 1 is declared this far down because slot position, not the id, fixes the vtable
        /// layout. Moving this member up to sort by id would break early binding.
        /// </summary>
        [DispId(1)]
        int EditChangeUndoRedoText([In()] int TextID, [In()] [MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(28)]
        int TextCalcFontHeight();

        /// <summary>
        /// BeenCanceled is passed as a pointer to a VARIANT_BOOL, so whatever the control writes
        /// there is visible in the caller's variable after the call returns.
        /// </summary>
        [DispId(47)]
        int ScannerAcquire([In()] [Out()] ref bool BeenCanceled);
        
        [DispId(48)]
        int ScannerSelect([In()] [Out()] ref bool BeenCanceled);
        
        [DispId(49)]
        int ScannerGetDimensions([In()] [Out()] ref int MaxWidth, [In()] [Out()] ref int MaxHeight);
        
        [DispId(54)]
        int DrawEllipse([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(85)]
        int EditUndoRedoSaveNow([In()] [MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// TagValue is an in/out BSTR. The caller's string is sent in, and after the call a new
        /// managed string is built from whatever BSTR the control left in place.
        /// </summary>
        [DispId(98)]
        int TIFFReadTag([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber, [In()] int TagID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TagValue);
        
        [DispId(90)]
        int PictureCrop([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(91)]
        int SelectionFixedSelectionCreate([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(99)]
        int SelectionRubberbandCreate([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2);
        
        [DispId(100)]
        int SelectionRubberbandDelete();
        
        /// <summary>
        /// NumberOfPages goes in by value, while the canceled flag shares the same in/out pattern
        /// as ScannerAcquire.
        /// </summary>
        [DispId(102)]
        int ScannerAcquireMultiPages([In()] [Out()] ref bool BeenCanceled, [In()] int NumberOfPages);
        
        [DispId(103)]
        void ScannerStop();
        
        [DispId(201)]
        int MemorySave([In()] TxPictureType PictureType);
        
        [DispId(202)]
        int MemoryOpen([In()] int MemoryPointer, [In()] int MemorySize, [In()] int PageNumber);

        [DispId(203)]
        void MemoryRelease();
        
        [DispId(208)]
        int ImportFromRTFControlToFile([In()] [MarshalAs(UnmanagedType.BStr)] string ResultFileName, [In()] TxPictureType PictureType, [In()] int PicWidth, [In()] int PicHeight, [In()] int RTFControlHandle);
        
        [DispId(209)]
        int ImportFromRTFControl([In()] int X, [In()] int Y, [In()] int PicWidth, [In()] int PicHeight, [In()] int RTFControlHandle);
        
        [DispId(210)]
        int PictureChangeRes([In()] int ResX, [In()] int ResY);
        
        [DispId(211)]
        int PictureSharpness([In()] int Level);
        
        [DispId(212)]
        int PictureBrightness([In()] int Level);

        [DispId(213)]
        bool PrintSetup();
        
        [DispId(214)]
        int ExportToKDImage([In()] int X1, [In()] int Y1, [In()] int X2, [In()] int Y2, [In()] int KDImageControl);
        
        [DispId(222)]
        int FileSaveSelection([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] TxPictureType PictureType);
        
        [DispId(223)]
        int MemorySaveSelection([In()] TxPictureType PictureType);
        
        [DispId(224)]
        int MemoryInsertPictureAt([In()] int X, [In()] int Y, [In()] int MemoryPointer, [In()] int MemorySize);
        
        [DispId(225)]
        int PrintGetCapability([In()] TxPrintCaps PrintCap, [In()] [Out()] ref int CapValue);

        [DispId(230)]
        int ConvertColorCount([In()] TxColorCount NewColor);
        
        /// <summary>
        /// ZoomLevel is a four-byte float, unlike the double taken by Rotate. Changing either type
        /// would alter the argument layout for early-bound calls.
        /// </summary>
        [DispId(231)]
        void ZoomToPoint([In()] float ZoomLevel, [In()] int X, [In()] int Y);
        
        [DispId(232)]
        int PrintDocPage([In()] TxPrintMode PrintMode, [In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] bool LastPage);
        
        [DispId(233)]
        void PrintAbort();
        
        [DispId(234)]
        int MemoryAppend();
        
        [DispId(235)]
        int ImageCountFromMemory([In()] int MemoryPointer, [In()] int MemorySize, [In()] [Out()] ref int Total);
        
        [DispId(236)]
        int Flip([In()] bool Horiz, [In()] bool Vert);
        
        [DispId(239)]
        int DrawFill([In()] int X, [In()] int Y);
        
        [DispId(241)]
        int TIFFExtraDataAdd([In()] [MarshalAs(UnmanagedType.BStr)] string DataDesc, [In()] int DataPointer, [In()] int DataSize);
        
        /// <summary>
        /// Description, data pointer and data size all come back through ref parameters, so a
        /// single call fills three caller variables together with the int result.
        /// </summary>
        [DispId(242)]
        int TIFFExtraDataReadFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber, [In()] int DataIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DataDesc, [In()] [Out()] ref int DataPointer, [In()] [Out()] ref int DataSize);
        
        /// <summary>
        /// Reads an entry by index in the same shape as the file variant, but without a file name
        /// or page number.
        /// </summary>
        [DispId(243)]
        int TIFFExtraDataRead([In()] int DataIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DataDesc, [In()] [Out()] ref int DataPointer, [In()] [Out()] ref int DataSize);
        
        [DispId(244)]
        void TIFFExtraDataDeallocPointer([In()] int DataPointer);
        
        [DispId(245)]
        int TIFFExtraDataRemove([In()] int DataIndex);
        
        [DispId(246)]
        void TIFFExtraDataRemoveAll();
        
        /// <summary>
        /// The total is reported through ref Total in the same way as ImageCountFromFile, so
        /// callers read the count from the variable rather than from the return value.
        /// </summary>
        [DispId(247)]
        int TIFFExtraDataCount([In()] [Out()] ref int Total);

        [DispId(248)]
        int TIFFExtraDataCountFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int PageNumber, [In()] [Out()] ref int Total);
    }
}
