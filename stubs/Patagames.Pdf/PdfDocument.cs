// Stand-in for the Pdfium.Net SDK, which no registry serves: PdfCommon, PdfDocument and the two
// enums that src/ uses, written from their callers. The PDF work is done by Docnet.Core (PDFium).
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Patagames.Pdf.Enums
{
    public enum BlendTypes { FXDIB_BLEND_MULTIPLY }

    [Flags]
    public enum RenderFlags { FPDF_LCD_TEXT = 1, FPDF_NO_CATCH = 2 }
}

namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        /// <summary>
        /// Initialises PDFium. The stand-in can check no licence key and counts none as valid: it
        /// always runs as the evaluation version, which the viewer marks on each page.
        /// </summary>
        public static void Initialize(string licenseKey)
        {
            var library = DocLib.Instance;
        }
    }

    /// <summary>An open PDF: its pages' sizes, and their images, each rendered once and kept.</summary>
    public class PdfDocument : IDisposable
    {
        // Pixels per point of the kept images; a page at 100 % shows 96 pixels per inch.
        private const double RenderScale = 2.0;
        private const float PixelsPerPoint = 96f / 72f;

        private readonly IDocReader reader;
        private readonly Bitmap[] images;

        /// <summary>Each page's size in pixels at a zoom of 1.</summary>
        public SizeF[] PageSizes { get; }

        public int PageCount => images.Length;

        /// <summary>Opens the file; throws for one that isn't a PDF.</summary>
        public static PdfDocument Load(string path) => new PdfDocument(path);

        private PdfDocument(string path)
        {
            reader = DocLib.Instance.GetDocReader(path, new PageDimensions(RenderScale));
            images = new Bitmap[reader.GetPageCount()];
            PageSizes = new SizeF[images.Length];
            for (int i = 0; i < images.Length; i++)
            {
                using (IPageReader page = reader.GetPageReader(i))
                {
                    PageSizes[i] = new SizeF((float)(page.GetPageWidth() / RenderScale * PixelsPerPoint),
                                             (float)(page.GetPageHeight() / RenderScale * PixelsPerPoint));
                }
            }
        }

        public Bitmap GetImage(int index)
        {
            if (images[index] == null)
            {
                using (IPageReader page = reader.GetPageReader(index))
                {
                    var image = new Bitmap(page.GetPageWidth(), page.GetPageHeight(), PixelFormat.Format32bppArgb);
                    BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.WriteOnly, image.PixelFormat);
                    byte[] bgra = page.GetImage();
                    Marshal.Copy(bgra, 0, data.Scan0, bgra.Length);
                    image.UnlockBits(data);
                    images[index] = image;
                }
            }
            return images[index];
        }

        public void Dispose()
        {
            reader.Dispose();
            foreach (Bitmap image in images)
            {
                image?.Dispose();
            }
        }
    }
}
