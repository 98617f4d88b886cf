/*
 * Stand-in for the image control's server (ImvbLib), which is outside code. It holds one picture
 * and does the control's work on it with System.Drawing: open, create, scale, rotate, mirror,
 * invert, brightness and save. GetFilename opens the file that FileName names, standing for the
 * file the user picks in the control's dialog. It raises ReadyStateChange when a picture is
 * opened, Status with the percentage done while it works, and Paint whenever the picture is
 * repainted, to the sinks advised on _DImvbEvents.
 */
namespace Stubs
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using ImvbLib;

    public class ImageServer : ConnectionPointContainer, _DImvb
    {
        private Bitmap picture;

        public ImageServer() : base(typeof(_DImvbEvents))
        {
        }

        /// <summary>The file the user picks when the control asks for one.</summary>
        public string FileName { get; set; }

        private Bitmap Picture
        {
            get
            {
                if (picture == null)
                {
                    throw new InvalidOperationException("No picture is loaded");
                }
                return picture;
            }
        }

        private void Status(float percentage)
        {
            Fire<_DImvbEvents>(sink => sink.Status(ref percentage));
        }

        private void Replace(Bitmap next)
        {
            picture = next;
            RePaint();
        }

        public bool GetFilename()
        {
            if (string.IsNullOrEmpty(FileName) || !File.Exists(FileName))
            {
                return false;
            }
            using (Image image = Image.FromFile(FileName))
            {
                picture = new Bitmap(image);
            }
            Fire<_DImvbEvents>(sink => sink.ReadyStateChange());
            RePaint();
            return true;
        }

        public void CreateBitmap(int Width, int Height, short BitDepth)
        {
            Replace(new Bitmap(Width, Height, BitDepth == 32 ? PixelFormat.Format32bppArgb : PixelFormat.Format24bppRgb));
        }

        public string SaveAs(string SaveFileName)
        {
            string extension = Path.GetExtension(SaveFileName).ToLowerInvariant();
            ImageFormat format = extension == ".bmp" ? ImageFormat.Bmp : extension == ".gif" ? ImageFormat.Gif : extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg : extension == ".tif" || extension == ".tiff" ? ImageFormat.Tiff : ImageFormat.Png;
            Picture.Save(SaveFileName, format);
            Status(100);
            return SaveFileName;
        }

        public void ScaleImage(int nNewWidth, int nNewHeight)
        {
            Replace(new Bitmap(Picture, nNewWidth, nNewHeight));
        }

        public int Rotate(int Degrees, uint rgbBackColor)
        {
            Bitmap source = Picture;
            double radians = Degrees * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            Bitmap rotated = new Bitmap((int)Math.Round(source.Width * cos + source.Height * sin), (int)Math.Round(source.Width * sin + source.Height * cos));
            using (Graphics graphics = Graphics.FromImage(rotated))
            {
                graphics.Clear(ColorTranslator.FromOle((int)rgbBackColor));
                graphics.TranslateTransform(rotated.Width / 2f, rotated.Height / 2f);
                graphics.RotateTransform(Degrees);
                graphics.DrawImage(source, -source.Width / 2f, -source.Height / 2f, source.Width, source.Height);
            }
            Replace(rotated);
            return 0;
        }

        public void MirrorVertical()
        {
            Picture.RotateFlip(RotateFlipType.RotateNoneFlipY);
            RePaint();
        }

        public void MirrorHorizontal()
        {
            Picture.RotateFlip(RotateFlipType.RotateNoneFlipX);
            RePaint();
        }

        private void EachPixel(Func<Color, Color> change)
        {
            Bitmap bitmap = Picture;
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    bitmap.SetPixel(x, y, change(bitmap.GetPixel(x, y)));
                }
                Status(100f * (y + 1) / bitmap.Height);
            }
            RePaint();
        }

        public void Invert()
        {
            EachPixel(c => Color.FromArgb(c.A, 255 - c.R, 255 - c.G, 255 - c.B));
        }

        public void Brightness(short Value)
        {
            Func<int, int> shift = v => Math.Max(0, Math.Min(255, v + Value));
            EachPixel(c => Color.FromArgb(c.A, shift(c.R), shift(c.G), shift(c.B)));
        }

        public void RePaint()
        {
            Fire<_DImvbEvents>(sink => sink.Paint());
        }

        public void Refresh() { RePaint(); }
        public void PaintImage() { RePaint(); }

        /// <summary>
        /// Each member from here to the end throws NotSupportedException in this stub, whereas the
        /// control carries the call out, so a caller that reaches one of them fails here.
        /// </summary>
        public short get_Red(short index) { throw new NotSupportedException(); }
        public void set_Red(short index, short p1) { throw new NotSupportedException(); }
        public short get_Green(short index) { throw new NotSupportedException(); }
        public void set_Green(short index, short p1) { throw new NotSupportedException(); }
        public short get_Blue(short index) { throw new NotSupportedException(); }
        public void set_Blue(short index, short p1) { throw new NotSupportedException(); }
        public void PrintImage() { throw new NotSupportedException(); }
        public void IncreaseTo(short nColors) { throw new NotSupportedException(); }
        public void ReduceTo(short nColors, bool bGreyScale, bool bOptimizedPalette) { throw new NotSupportedException(); }
        public void ImageCut() { throw new NotSupportedException(); }
        public void ImageCopy() { throw new NotSupportedException(); }
        public void ImagePaste() { throw new NotSupportedException(); }
        public void Gamma(float Gamma) { throw new NotSupportedException(); }
        public void Filter(enumFilter nFilter) { throw new NotSupportedException(); }
        public void FilterLow(int Offset, int Scale, object Kernel) { throw new NotSupportedException(); }
        public void Contrast(short Percentage, short Median, enumChannels Channel) { throw new NotSupportedException(); }
        public void ReduceToPalette(int hPalette) { throw new NotSupportedException(); }
        public void PrintStart(bool bSelectPrinter) { throw new NotSupportedException(); }
        public void PrintNextPage() { throw new NotSupportedException(); }
        public void PrintEndDoc() { throw new NotSupportedException(); }
        public void AboutBox() { throw new NotSupportedException(); }
    }
}
