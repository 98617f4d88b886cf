/*
 * Stand-in for the image editor control (KDImageEditor), which is outside code. It holds one
 * picture and does the editor's work on it with System.Drawing: new, open, save, rotate, flip,
 * resize, crop, draw lines, rectangles, ellipses and pixels, write text in the chosen font, select,
 * copy, paste, undo and zoom. It raises the editor's events (zoom, selection, edit and picture
 * change) both as its own IKDImageEvents_Event events and to the sinks advised on IKDImageEvents.
 * The mouse and scanner events come from a window and a device that the stand-in does not have.
 * Methods answer 0 on success, else an error number that GetErrorMsg explains.
 */
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using KDImageEditor;

    public class ImageEditor : ConnectionPointContainer, KDImage
    {
        private const int NoPicture = 1, FileError = 2, BadArgument = 3, NothingToDo = 4;
        private static readonly string[] errors = { "No error", "No picture is loaded", "The file cannot be read or written", "An argument is out of range", "Nothing to undo, copy or paste" };

        private Bitmap picture;
        private Bitmap clipboard;
        private readonly Stack<Bitmap> undo = new Stack<Bitmap>();
        private Rectangle selection = Rectangle.Empty;
        private float zoom = 1;

        public ImageEditor() : base(typeof(IKDImageEvents))
        {
            EditUndoRedoEnabled = true;
            DrawLineWidth = 1;
            JPEGQuality = 90;
            TextFontName = "DejaVu Sans";
            TextFontSize = 12;
        }

        public event IKDImageEvents_OnZoomChangeEventHandler OnZoomChange;
        public event IKDImageEvents_OnSelectionChangeEventHandler OnSelectionChange;
        public event IKDImageEvents_OnImageMouseMoveEventHandler OnImageMouseMove;
        public event IKDImageEvents_OnImageMouseDownEventHandler OnImageMouseDown;
        public event IKDImageEvents_OnImageMouseUpEventHandler OnImageMouseUp;
        public event IKDImageEvents_OnEditChangeEventHandler OnEditChange;
        public event IKDImageEvents_OnMouseActionAutoChangeEventHandler OnMouseActionAutoChange;
        public event IKDImageEvents_OnScannerPageAcquiredEventHandler OnScannerPageAcquired;
        public event IKDImageEvents_OnPictureChangeEventHandler OnPictureChange;
        public event IKDImageEvents_OnCustomMouseActionEventHandler OnCustomMouseAction;

        private void EditChanged(TxChangeType changeType)
        {
            if (OnEditChange != null) OnEditChange(changeType);
            Fire<IKDImageEvents>(sink => sink.OnEditChange(changeType));
        }

        private void PictureChanged(bool changed)
        {
            IsPictureChanged = changed;
            if (OnPictureChange != null) OnPictureChange(changed);
            Fire<IKDImageEvents>(sink => sink.OnPictureChange(changed));
        }

        private void SelectionChanged(Rectangle area)
        {
            selection = area;
            if (OnSelectionChange != null) OnSelectionChange(area.Left, area.Top, area.Right, area.Bottom);
            Fire<IKDImageEvents>(sink => sink.OnSelectionChange(area.Left, area.Top, area.Right, area.Bottom));
            EditChanged(TxChangeType.ctSelection);
        }

        /// <summary>Keeps the picture for undo, lets change alter or replace it, and reports the change.</summary>
        private int Edit(Func<Bitmap, Bitmap> change)
        {
            if (picture == null)
            {
                return NoPicture;
            }
            Bitmap before = new Bitmap(picture);
            picture = change(picture);
            if (EditUndoRedoEnabled)
            {
                undo.Push(before);
            }
            PictureChanged(true);
            return 0;
        }

        private int Draw(Action<Graphics, Pen> draw)
        {
            return Edit(bitmap =>
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Pen pen = new Pen(ColorTranslator.FromOle((int)DrawLineColor), DrawLineWidth))
                {
                    draw(graphics, pen);
                }
                return bitmap;
            });
        }

        private static Rectangle Area(int X1, int Y1, int X2, int Y2)
        {
            return Rectangle.FromLTRB(Math.Min(X1, X2), Math.Min(Y1, Y2), Math.Max(X1, X2), Math.Max(Y1, Y2));
        }

        private Font TextFontNow()
        {
            FontStyle style = (TextFontBold ? FontStyle.Bold : 0) | (TextFontItalic ? FontStyle.Italic : 0) | (TextFontUnderline ? FontStyle.Underline : 0) | (TextFontStrikeOut ? FontStyle.Strikeout : 0);
            return new Font(TextFontName, TextFontSize, style, GraphicsUnit.Pixel);
        }

        public string GetErrorMsg(int MsgID)
        {
            return MsgID >= 0 && MsgID < errors.Length ? errors[MsgID] : "Unknown error " + MsgID;
        }

        public int FileNew(int Width, int Height, TxColorCount ColorCount, int ResX, int ResY)
        {
            if (Width <= 0 || Height <= 0)
            {
                return BadArgument;
            }
            picture = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
            picture.SetResolution(ResX, ResY);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.White);
            }
            undo.Clear();
            PictureChanged(false);
            return 0;
        }

        public int FileOpen(string FileName, TxPictureType PictureType, int PageNumber)
        {
            if (!File.Exists(FileName))
            {
                return FileError;
            }
            using (Image image = Image.FromFile(FileName))
            {
                if (PageNumber > 1)
                {
                    image.SelectActiveFrame(FrameDimension.Page, PageNumber - 1);
                }
                picture = new Bitmap(image);
                picture.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            }
            undo.Clear();
            PictureChanged(false);
            return 0;
        }

        public int FileSave(string FileName, TxPictureType PictureType)
        {
            if (picture == null)
            {
                return NoPicture;
            }
            string extension = Path.GetExtension(FileName).ToLowerInvariant();
            if (PictureType == TxPictureType.ptAutoDetect)
            {
                PictureType = extension == ".bmp" ? TxPictureType.ptBMP : extension == ".tif" || extension == ".tiff" ? TxPictureType.ptTIFF : TxPictureType.ptJPEG;
            }
            if (PictureType == TxPictureType.ptJPEG)
            {
                ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters quality = new EncoderParameters(1);
                quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)JPEGQuality);
                picture.Save(FileName, jpeg, quality);
            }
            else
            {
                picture.Save(FileName, PictureType == TxPictureType.ptBMP ? ImageFormat.Bmp : ImageFormat.Tiff);
            }
            PictureChanged(false);
            return 0;
        }

        public bool IsEmpty()
        {
            return picture == null;
        }

        public int Rotate(double Angle)
        {
            if (Angle % 90 != 0)
            {
                return BadArgument;
            }
            RotateFlipType[] turns = { RotateFlipType.RotateNoneFlipNone, RotateFlipType.Rotate90FlipNone, RotateFlipType.Rotate180FlipNone, RotateFlipType.Rotate270FlipNone };
            return Edit(bitmap => { bitmap.RotateFlip(turns[(((int)Angle / 90) % 4 + 4) % 4]); return bitmap; });
        }

        public int Flip(bool Horiz, bool Vert)
        {
            return Edit(bitmap => { bitmap.RotateFlip(Horiz ? (Vert ? RotateFlipType.RotateNoneFlipXY : RotateFlipType.RotateNoneFlipX) : (Vert ? RotateFlipType.RotateNoneFlipY : RotateFlipType.RotateNoneFlipNone)); return bitmap; });
        }

        public int PictureResize(int Width, int Height, bool Stretch)
        {
            if (Width <= 0 || Height <= 0)
            {
                return BadArgument;
            }
            return Edit(bitmap =>
            {
                Bitmap resized = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
                using (Graphics graphics = Graphics.FromImage(resized))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawImage(bitmap, 0, 0, Stretch ? Width : bitmap.Width, Stretch ? Height : bitmap.Height);
                }
                return resized;
            });
        }

        public int PictureCrop(int X1, int Y1, int X2, int Y2)
        {
            Rectangle area = Area(X1, Y1, X2, Y2);
            if (picture != null && (area.IsEmpty || !new Rectangle(Point.Empty, picture.Size).Contains(area)))
            {
                return BadArgument;
            }
            return Edit(bitmap => bitmap.Clone(area, bitmap.PixelFormat));
        }

        public int DrawLine(int X1, int Y1, int X2, int Y2)
        {
            return Draw((graphics, pen) => graphics.DrawLine(pen, X1, Y1, X2, Y2));
        }

        public int DrawRectangle(int X1, int Y1, int X2, int Y2)
        {
            return Draw((graphics, pen) => graphics.DrawRectangle(pen, Area(X1, Y1, X2, Y2)));
        }

        public int DrawEllipse(int X1, int Y1, int X2, int Y2)
        {
            return Draw((graphics, pen) => graphics.DrawEllipse(pen, Area(X1, Y1, X2, Y2)));
        }

        public int DrawPixel(int X, int Y)
        {
            return Edit(bitmap => { bitmap.SetPixel(X, Y, ColorTranslator.FromOle((int)DrawLineColor)); return bitmap; });
        }

        public int DrawGetPixelColor(int X, int Y, ref int Red, ref int Green, ref int Blue)
        {
            if (picture == null)
            {
                return NoPicture;
            }
            if (X < 0 || Y < 0 || X >= picture.Width || Y >= picture.Height)
            {
                return BadArgument;
            }
            Color color = picture.GetPixel(X, Y);
            Red = color.R;
            Green = color.G;
            Blue = color.B;
            return 0;
        }

        public int TextWriteLine(int X1, int Y1, int X2, int Y2, string Text)
        {
            return Draw((graphics, pen) =>
            {
                using (Font font = TextFontNow())
                using (Brush brush = new SolidBrush(pen.Color))
                {
                    graphics.DrawString(Text, font, brush, Area(X1, Y1, X2, Y2));
                }
            });
        }

        private SizeF Measure(string Text)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = TextFontNow())
            {
                return graphics.MeasureString(Text, font);
            }
        }

        public int TextCalcWidth(string Text)
        {
            return (int)Math.Ceiling(Measure(Text).Width);
        }

        public int TextCalcHeight(string Text)
        {
            return (int)Math.Ceiling(Measure(Text).Height);
        }

        public float Zoom
        {
            get
            {
                return zoom;
            }
            set
            {
                zoom = value;
                if (OnZoomChange != null) OnZoomChange(value);
                Fire<IKDImageEvents>(sink => sink.OnZoomChange(value));
            }
        }

        public void ZoomToPoint(float ZoomLevel, int X, int Y)
        {
            ScrollBarHorzPos = (int)(X * ZoomLevel);
            ScrollBarVertPos = (int)(Y * ZoomLevel);
            Zoom = ZoomLevel;
        }

        public int SelectionRubberbandCreate(int X1, int Y1, int X2, int Y2)
        {
            if (picture == null)
            {
                return NoPicture;
            }
            SelectionChanged(Rectangle.Intersect(Area(X1, Y1, X2, Y2), new Rectangle(Point.Empty, picture.Size)));
            return 0;
        }

        public int SelectionFixedSelectionCreate(int X1, int Y1, int X2, int Y2)
        {
            return SelectionRubberbandCreate(X1, Y1, X2, Y2);
        }

        public void SelectionRemove()
        {
            SelectionChanged(Rectangle.Empty);
        }

        public bool SelectionIsActive()
        {
            return !selection.IsEmpty;
        }

        public int SelectionLeft { get { return selection.Left; } }
        public int SelectionTop { get { return selection.Top; } }
        public int SelectionRight { get { return selection.Right; } }
        public int SelectionBottom { get { return selection.Bottom; } }

        public bool CanCopy()
        {
            return picture != null && SelectionIsActive();
        }

        public int EditCopy()
        {
            if (!CanCopy())
            {
                return NothingToDo;
            }
            clipboard = picture.Clone(selection, picture.PixelFormat);
            EditChanged(TxChangeType.ctClipboard);
            return 0;
        }

        public bool CanPaste()
        {
            return clipboard != null;
        }

        public int EditPasteAt(int X, int Y)
        {
            if (!CanPaste())
            {
                return NothingToDo;
            }
            return Draw((graphics, pen) => graphics.DrawImage(clipboard, X, Y, clipboard.Width, clipboard.Height));
        }

        public bool CanUndo()
        {
            return undo.Count > 0;
        }

        public int EditUndo()
        {
            if (!CanUndo())
            {
                return NothingToDo;
            }
            picture = undo.Pop();
            EditChanged(TxChangeType.ctUndoRedo);
            PictureChanged(true);
            return 0;
        }

        public bool IsPictureChanged { get; private set; }
        public int PictureWidth { get { return picture == null ? 0 : picture.Width; } }
        public int PictureHeight { get { return picture == null ? 0 : picture.Height; } }
        public int PictureResX { get { return picture == null ? 0 : (int)picture.HorizontalResolution; } }
        public int PictureResY { get { return picture == null ? 0 : (int)picture.VerticalResolution; } }
        public TxColorCount PictureColorCount { get { return TxColorCount.ccTrueColor; } }
        public bool EditUndoRedoEnabled { get; set; }
        public int DrawLineWidth { get; set; }
        public uint DrawLineColor { get; set; }
        public int JPEGQuality { get; set; }
        public string TextFontName { get; set; }
        public int TextFontSize { get; set; }
        public bool TextFontBold { get; set; }
        public bool TextFontItalic { get; set; }
        public bool TextFontUnderline { get; set; }
        public bool TextFontStrikeOut { get; set; }
        public int ScrollBarVertPos { get; set; }
        public int ScrollBarHorzPos { get; set; }
        public TxMouseAction MouseAction { get; set; }
        public int EditNumberOfUndos { get; set; }
        public string LicenseKey { get; set; }
        public string LicenseName { get; set; }
        public TxAlignmentHorz TextAlignmentHorz { get; set; }
        public TxAlignmentVert TextAlignmentVert { get; set; }
        public int ScannerVertDPI { get; set; }
        public int ScannerRegionX1 { get; set; }
        public int ScannerRegionY1 { get; set; }
        public int ScannerRegionX2 { get; set; }
        public int ScannerRegionY2 { get; set; }
        public bool ScannerRegionEnabled { get; set; }
        public TxColorCount ScannerColorCount { get; set; }
        public bool ScannerShowUserInterface { get; set; }
        public int ScannerHorzDPI { get; set; }
        public TxLineMode DrawLineMode { get; set; }
        public uint DrawFillColor { get; set; }
        public TxFillMode DrawFillMode { get; set; }
        public int MouseLineWidth { get; set; }
        public uint MouseLineColor { get; set; }
        public TxLineMode MouseLineMode { get; set; }
        public uint MouseFillColor { get; set; }
        public TxFillMode MouseFillMode { get; set; }
        public int CustomCursor { get; set; }
        public bool CustomCursorEnabled { get; set; }
        public string Version { get; set; }
        public TxTIFFCompression TIFFCompression { get; set; }
        public string TIFFTagDocName { get; set; }
        public string TIFFTagPageName { get; set; }
        public string TIFFTagSoftware { get; set; }
        public string TIFFTagArtist { get; set; }
        public string TIFFTagImageDesc { get; set; }
        public bool ScannerUseADF { get; set; }
        public int MemoryPointer { get; set; }
        public int MemorySize { get; set; }
        public int ControlLink { get; set; }
        public TxZoomFilter ZoomFilter { get; set; }
        public TxZoomFilterActive ZoomFilterActive { get; set; }
        public TxZoomInitialValue ZoomInitialValue { get; set; }
        public TxColorCount RTFFileColorCount { get; set; }
        public int RTFFileResX { get; set; }
        public int RTFFileResY { get; set; }
        public bool TextSelectionBox { get; set; }

        public int Print(TxPrintMode PrintMode, string Title) { throw new NotSupportedException(); }
        public int TIFFIncludePage(string FileName, int PageNumber) { throw new NotSupportedException(); }
        public int TIFFExcludePage(string FileName, int PageNumber) { throw new NotSupportedException(); }
        public int TIFFReplacePage(string FileName, int PageNumber) { throw new NotSupportedException(); }
        public int EditRedo() { throw new NotSupportedException(); }
        public string EditUndoText() { throw new NotSupportedException(); }
        public string EditRedoText() { throw new NotSupportedException(); }
        public int InsertPictureAt(int X, int Y, string FileName, TxPictureType PictureType) { throw new NotSupportedException(); }
        public bool CanRedo() { throw new NotSupportedException(); }
        public int ImageCountFromFile(string FileName, TxPictureType PictureType, ref int Total) { throw new NotSupportedException(); }
        public void ZoomToFit(TxFitMode FitMode) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public int TextWriteMemo(int X1, int Y1, int X2, int Y2, string Text) { throw new NotSupportedException(); }
        public int SelectionRubberbandMove(int X, int Y) { throw new NotSupportedException(); }
        public int SelectionRubberbandResize(int Width, int Height) { throw new NotSupportedException(); }
        public stdole.IFontDisp get_TextFont() { throw new NotSupportedException(); }
        public void let_TextFont(stdole.IFontDisp Value) { throw new NotSupportedException(); }
        public void set_TextFont(ref stdole.IFontDisp Value) { throw new NotSupportedException(); }
        public int EditChangeUndoRedoText(int TextID, string Text) { throw new NotSupportedException(); }
        public int TextCalcFontHeight() { throw new NotSupportedException(); }
        public int ScannerAcquire(ref bool BeenCanceled) { throw new NotSupportedException(); }
        public int ScannerSelect(ref bool BeenCanceled) { throw new NotSupportedException(); }
        public int ScannerGetDimensions(ref int MaxWidth, ref int MaxHeight) { throw new NotSupportedException(); }
        public int EditUndoRedoSaveNow(string Text) { throw new NotSupportedException(); }
        public int TIFFReadTag(string FileName, int PageNumber, int TagID, ref string TagValue) { throw new NotSupportedException(); }
        public int SelectionRubberbandDelete() { throw new NotSupportedException(); }
        public int ScannerAcquireMultiPages(ref bool BeenCanceled, int NumberOfPages) { throw new NotSupportedException(); }
        public void ScannerStop() { throw new NotSupportedException(); }
        public int MemorySave(TxPictureType PictureType) { throw new NotSupportedException(); }
        public int MemoryOpen(int MemoryPointer, int MemorySize, int PageNumber) { throw new NotSupportedException(); }
        public void MemoryRelease() { throw new NotSupportedException(); }
        public int ImportFromRTFControlToFile(string ResultFileName, TxPictureType PictureType, int PicWidth, int PicHeight, int RTFControlHandle) { throw new NotSupportedException(); }
        public int ImportFromRTFControl(int X, int Y, int PicWidth, int PicHeight, int RTFControlHandle) { throw new NotSupportedException(); }
        public int PictureChangeRes(int ResX, int ResY) { throw new NotSupportedException(); }
        public int PictureSharpness(int Level) { throw new NotSupportedException(); }
        public int PictureBrightness(int Level) { throw new NotSupportedException(); }
        public bool PrintSetup() { throw new NotSupportedException(); }
        public int ExportToKDImage(int X1, int Y1, int X2, int Y2, int KDImageControl) { throw new NotSupportedException(); }
        public int FileSaveSelection(string FileName, TxPictureType PictureType) { throw new NotSupportedException(); }
        public int MemorySaveSelection(TxPictureType PictureType) { throw new NotSupportedException(); }
        public int MemoryInsertPictureAt(int X, int Y, int MemoryPointer, int MemorySize) { throw new NotSupportedException(); }
        public int PrintGetCapability(TxPrintCaps PrintCap, ref int CapValue) { throw new NotSupportedException(); }
        public int ConvertColorCount(TxColorCount NewColor) { throw new NotSupportedException(); }
        public int PrintDocPage(TxPrintMode PrintMode, string Title, bool LastPage) { throw new NotSupportedException(); }
        public void PrintAbort() { throw new NotSupportedException(); }
        public int MemoryAppend() { throw new NotSupportedException(); }
        public int ImageCountFromMemory(int MemoryPointer, int MemorySize, ref int Total) { throw new NotSupportedException(); }
        public int DrawFill(int X, int Y) { throw new NotSupportedException(); }
        public int TIFFExtraDataAdd(string DataDesc, int DataPointer, int DataSize) { throw new NotSupportedException(); }
        public int TIFFExtraDataReadFromFile(string FileName, int PageNumber, int DataIndex, ref string DataDesc, ref int DataPointer, ref int DataSize) { throw new NotSupportedException(); }
        public int TIFFExtraDataRead(int DataIndex, ref string DataDesc, ref int DataPointer, ref int DataSize) { throw new NotSupportedException(); }
        public void TIFFExtraDataDeallocPointer(int DataPointer) { throw new NotSupportedException(); }
        public int TIFFExtraDataRemove(int DataIndex) { throw new NotSupportedException(); }
        public void TIFFExtraDataRemoveAll() { throw new NotSupportedException(); }
        public int TIFFExtraDataCount(ref int Total) { throw new NotSupportedException(); }
        public int TIFFExtraDataCountFromFile(string FileName, int PageNumber, ref int Total) { throw new NotSupportedException(); }
    }
}
