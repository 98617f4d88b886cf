/*
 * Stand-in for the scanner control (TwainLib). The scanner is a device, so this is a plain
 * stand-in: Scan builds each page from the settings it was given (region in inches, resolution,
 * pixel type, brightness and contrast) instead of reading paper, keeps it under a handle as a
 * driver keeps a DIB, and raises Scan for each page and ScanDone at the end to the sinks advised
 * on _DTwainEvents. Page(hDIB) gives the page back, as locking the DIB's memory would.
 */
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using TwainLib;

    public class Scanner : ConnectionPointContainer, _DTwain
    {
        private static readonly Dictionary<int, Bitmap> pages = new Dictionary<int, Bitmap>();
        private static int nextHandle = 1;

        public Scanner() : base(typeof(_DTwainEvents))
        {
            Device = "Stand-in scanner";
            SourceCount = 1;
            MaxPages = 1;
            Resolution = 100;
            ScanRight = 1;
            ScanBottom = 1;
        }

        public string AppName { get; set; }
        public short Brightness { get; set; }
        public short Contrast { get; set; }
        public short MaxPages { get; set; }
        public enumPixelType PixelType { get; set; }
        public short Resolution { get; set; }
        public float ScanLeft { get; set; }
        public float ScanTop { get; set; }
        public float ScanRight { get; set; }
        public float ScanBottom { get; set; }
        public bool UseADF { get; set; }
        public string Device { get; set; }
        public bool UseDuplex { get; set; }
        public string DebugLogFile { get; set; }
        public enumTransferMode TransferMode { get; set; }
        public short SourceCount { get; set; }

        public static Bitmap Page(int hDIB)
        {
            return pages[hDIB];
        }

        public string get_Sources(short nIndex)
        {
            if (nIndex < 0 || nIndex >= SourceCount)
            {
                throw new ArgumentOutOfRangeException("nIndex");
            }
            return Device;
        }

        public void SelectScanner()
        {
        }

        public void Scan(bool bShowUI)
        {
            int count = UseADF ? Math.Max((short)1, MaxPages) * (UseDuplex ? 2 : 1) : 1;
            for (int page = 1; page <= count; page++)
            {
                int hDIB = nextHandle++;
                pages[hDIB] = BuildPage();
                Fire<_DTwainEvents>(sink => sink.Scan(1, 0, hDIB));
            }
            Fire<_DTwainEvents>(sink => sink.ScanDone(2, 0, 0));
        }

        private Bitmap BuildPage()
        {
            int width = Math.Max(1, (int)((ScanRight - ScanLeft) * Resolution));
            int height = Math.Max(1, (int)((ScanBottom - ScanTop) * Resolution));
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            // A grey ramp from left to right, moved by Brightness and stretched by Contrast (-1000..1000).
            for (int x = 0; x < width; x++)
            {
                double level = 128 + (255.0 * x / width - 128) * (1 + Contrast / 1000.0) + Brightness * 128 / 1000.0;
                int grey = Math.Max(0, Math.Min(255, (int)level));
                if (PixelType == enumPixelType.BW)
                {
                    grey = grey < 128 ? 0 : 255;
                }
                Color color = PixelType == enumPixelType.RGBColor ? Color.FromArgb(grey, 255 - grey, 128) : Color.FromArgb(grey, grey, grey);
                for (int y = 0; y < height; y++)
                {
                    bitmap.SetPixel(x, y, color);
                }
            }
            return bitmap;
        }

        public void AboutBox()
        {
            throw new NotSupportedException();
        }
    }
}
