/*
 * Defines the option sets that an outside program passes to and receives from the image editing
 * component. Each enum carries a GuidAttribute so that its identity stays fixed when it is exposed
 * through COM. No member has an explicit value, so each member takes its declaration position as
 * an int, starting at 0, and that number is what crosses the interop boundary. Inserting, removing
 * or reordering members therefore changes values that callers already rely on.
 */
namespace KDImageEditor {
    /// <summary>
    /// Alignment.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("74E8AAAB-10DE-4DD0-AC52-BB4CEA7C4121")]
    public enum TxAlignmentHorz
    {
        
        /// <summary>
        /// Members take 0, 1 and 2 in this order, and avTop, avCenter and avBottom below use the
        /// same numbers, so a horizontal and a vertical setting of equal rank share a value.
        /// </summary>
        ahLeftJustify,
        
        ahCenter,
        
        ahRightJustify,
    }
    
    /// <summary>
    /// Vertical alignment.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3C8CC537-B158-4EA3-9039-CBD9E26D9121")]
    public enum TxAlignmentVert
    {
        
        avTop,
        
        avCenter,
        
        avBottom,
    }
    
    /// <summary>
    /// Change type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("82B030BA-6ED5-4E33-9208-82E64598FAD8")]
    public enum TxChangeType
    {
        
        /// <summary>
        /// ctClipboard is 0, which is also default(TxChangeType), so an unset field of this type
        /// reads as ctClipboard.
        /// </summary>
        ctClipboard,
        
        ctSelection,
        
        ctUndoRedo,
    }
    
    /// <summary>
    /// ColorCount.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D098DC9A-2161-48EC-8144-708B9DD3917D")]
    public enum TxColorCount
    {
        
        /// <summary>
        /// Values run from 0 for ccBlackWhite to 5 for ccTrueColor, in declaration order.
        /// </summary>
        ccBlackWhite,
        
        ccGray16,
        
        ccGray256,
        
        ccColor16,
        
        ccColor256,
        
        ccTrueColor,
    }
    
    /// <summary>
    /// Fill mode. 
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F6AC6618-1CB1-4BEA-AA98-FAEA886E17E5")]
    public enum TxFillMode
    {
        
        fmSolid,
        
        fmTransparent,
        
        /// <summary>
        /// Because fmSolid is 0 and fmTransparent is 1, each numbered mode sits one above its
        /// suffix: fmFillMode1 is 2 and fmFillMode8 is 9.
        /// </summary>
        fmFillMode1,
        
        fmFillMode2,
        
        fmFillMode3,
        
        fmFillMode4,
        
        fmFillMode5,
        
        fmFillMode6,
        
        fmFillMode7,
        
        fmFillMode8,
    }
    
    /// <summary>
    /// Fit mode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A2D48831-DC26-40F8-93C3-CF076471EF44")]
    public enum TxFitMode
    {
        
        fmFitWidth,
        
        fmFitHeight,
        
        fmFitToPage,
    }
    
    /// <summary>
    /// Line mode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("15F85DC0-6011-4B03-96FB-2963E5974143")]
    public enum TxLineMode
    {
        
        /// <summary>
        /// lmSolid and lmTransparent are 0 and 1, the same values as fmSolid and fmTransparent in
        /// TxFillMode.
        /// </summary>
        lmSolid,
        
        lmTransparent,
    }
    
    /// <summary>
    /// MouseAction.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A37DAB2D-0A1B-4087-AE68-56F10A44B546")]
    public enum TxMouseAction
    {
        
        /// <summary>
        /// maNothing is 0 and therefore the default value, and the last member, maCustomEllipse, is
        /// 11.
        /// </summary>
        maNothing,
        
        maDrag,
        
        maSelectFixedArea,
        
        maFill,
        
        maPen,
        
        maLine,
        
        maRectangle,
        
        maEllipse,
        
        maSelectRubberband,
        
        maCustomLine,
        
        maCustomRectangle,
        
        maCustomEllipse,
    }
    
    /// <summary>
    /// Mouse button.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BF7779C1-2CF4-4549-B334-118DF9548D04")]
    public enum TxMouseButton
    {
        
        mbLeft,
        
        mbRight,
        
        mbMiddle,
    }
    
    /// <summary>
    /// Picture type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4EC648D8-554B-4007-A418-4F1997C9D6EC")]
    public enum TxPictureType
    {
        
        /// <summary>
        /// ptAutoDetect is 0, so an unset picture type reads as ptAutoDetect, and ptJPEG is 3.
        /// </summary>
        ptAutoDetect,
        
        ptBMP,
        
        ptTIFF,
        
        ptJPEG,
    }
    
    /// <summary>
    /// Printer caps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8FCCDD2D-74A2-4C49-8048-00C36A9A0EC7")]
    public enum TxPrintCaps
    {
        
        /// <summary>
        /// The eight capabilities are numbered 0 to 7, and the four margin members follow the order
        /// top, left, bottom, right.
        /// </summary>
        pcPrintableWidth,
        
        pcPrintableHeight,
        
        pcResX,
        
        pcResY,
        
        pcMarginSizeTop,
        
        pcMarginSizeLeft,
        
        pcMarginSizeBottom,
        
        pcMarginSizeRight,
    }
    
    /// <summary>
    /// Print mode.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("677F6677-2350-4A5E-A21B-C2CE2634DF2B")]
    public enum TxPrintMode
    {
        
        pmOriginalSize,
        
        pmFullPage,
        
        pmStretchToPage,
    }
    
    /// <summary>
    /// TIFF compression.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("64DBD64D-C657-4C1E-A8D0-9C57A36A9690")]
    public enum TxTIFFCompression
    {
        
        /// <summary>
        /// tcNone is 0 and the default, and the other choices run up to tcJPEG at 6.
        /// </summary>
        tcNone,
        
        tcMH,
        
        tcMR,
        
        tcMMR,
        
        tcPackbits,
        
        tcZLib,
        
        tcJPEG,
    }
    
    /// <summary>
    /// Zoom filter type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C9AA34F2-3D37-4D0A-8735-70266F7963C1")]
    public enum TxZoomFilter
    {
        
        zfSoftSharpness,
        
        zfHighSharpness,
    }
    
    /// <summary>
    /// Zoom filter active.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B945885F-F539-405F-99DC-DCBE839B32EA")]
    public enum TxZoomFilterActive
    {
        
        /// <summary>
        /// zaInactive is 0, so default(TxZoomFilterActive) is zaInactive.
        /// </summary>
        zaInactive,
        
        zaZoomIn,
        
        zaZoomInOut,
    }
    
    /// <summary>
    /// Initial zoom value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E9C6AEE1-2F1B-4474-BBAE-C0EC2656548B")]
    public enum TxZoomInitialValue
    {
        
        /// <summary>
        /// The fit members here sit one above their TxFitMode counterparts, so a plain cast maps
        /// ziFitWidth (1) to fmFitHeight (1), and ziCustom (4) has no TxFitMode value at all.
        /// </summary>
        ziOriginalSize,
        
        ziFitWidth,
        
        ziFitHeight,
        
        ziFitToPage,
        
        ziCustom,
    }
}
