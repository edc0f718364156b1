/*
 * Builds test inputs on disk and reads PDFs back. Jpeg and Noise draw bitmaps and save them as
 * JPEG files, and PdfOf and Pdf write PDFs with iTextSharp. PageWidths and PictureWidths open a
 * PDF and report, page by page, either the page width in points or the pixel width of the image
 * the page shows. Each builder returns the path it was given, so a call can be passed straight on
 * as an argument.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using iTextSharp.text.pdf;

namespace NORVEVEX.Tests
{
    // Small JPG and PDF files made by the tests, and what a PDF holds.
    public static class Files
    {
        public static string Jpeg(string path, int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                // Draws a line every 7 pixels from (x, 0) to (width - x, height), coloured by x so
                // the picture is not blank. For example, x = 14 gives red 518 % 255 = 8 and green
                // 154.
                using (var g = Graphics.FromImage(bitmap))
                    for (int x = 0; x < width; x += 7)
                        g.DrawLine(new Pen(Color.FromArgb(x * 37 % 255, x * 11 % 255, 90)), x, 0, width - x, height);
                bitmap.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        // A photo of random pixels: JPEG cannot make it small.
        public static string Noise(string path, int width, int height)
        {
            // The seed comes from the size, so the same size gives the same pixels on every run;
            // 640 by 480 gives seed 20320.
            var random = new System.Random(width * 31 + height);
            using (var bitmap = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bitmap.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                var quality = new EncoderParameters(1);
                // At quality 100 the encoder keeps nearly all detail, so the random pixels leave
                // the file large.
                quality.Param[0] = new EncoderParameter(Encoder.Quality, 100L);
                // Bitmap.Save takes encoder parameters only together with an ImageCodecInfo, which
                // is found here by the JPEG format's GUID.
                bitmap.Save(path, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), quality);
            }
            return path;
        }

        // A PDF with one page per photo.
        public static string PdfOf(string path, params string[] photos)
        {
            // iTextSharp's parameterless Document has an A4 page size, and each photo is added at
            // its own size.
            var document = new iTextSharp.text.Document();
            using (var output = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, output);
                document.Open();
                foreach (var photo in photos)
                {
                    document.NewPage();
                    document.Add(iTextSharp.text.Image.GetInstance(File.ReadAllBytes(photo)));
                }
                document.Close();
            }
            return path;
        }

        // A PDF with one page per size given, each page width x height points.
        public static string Pdf(string path, params int[] sizes)
        {
            var document = new iTextSharp.text.Document();
            using (var output = new FileStream(path, FileMode.Create))
            {
                PdfWriter.GetInstance(document, output);
                foreach (int size in sizes)
                {
                    // iText applies a page size to the next page it starts, so the size is set
                    // before Open for the first page and before NewPage for each later one. The
                    // paragraph keeps each page from being empty, since NewPage on an empty page
                    // starts no new page. For example, sizes 200 and 400 give a 200-point page and
                    // then a 400-point page.
                    document.SetPageSize(new iTextSharp.text.Rectangle(size, size));
                    if (document.IsOpen()) document.NewPage(); else document.Open();
                    document.Add(new iTextSharp.text.Paragraph("page " + size));
                }
                document.Close();
            }
            return path;
        }

        public static int[] PageWidths(string pdf)
        {
            var reader = new PdfReader(pdf);
            var widths = new int[reader.NumberOfPages];
            // PdfReader numbers pages from 1, so page i goes into index i - 1, and the cast drops
            // any fraction of a point.
            for (int i = 1; i <= widths.Length; i++)
                widths[i - 1] = (int)reader.GetPageSizeWithRotation(i).Width;
            reader.Close();
            return widths;
        }

        // The pixel width of the picture on each page (merged pages hold it inside a form).
        public static int[] PictureWidths(byte[] pdf)
        {
            var reader = new PdfReader(pdf);
            var widths = new int[reader.NumberOfPages];
            for (int i = 1; i <= widths.Length; i++)
                widths[i - 1] = PictureWidth(reader.GetPageN(i));
            reader.Close();
            return widths;
        }

        private static int PictureWidth(PdfDictionary holder)
        {
            // Looks at the page's or form's XObject resources and returns on the first entry, or 0
            // when there are none.
            var xobjects = holder.GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
            foreach (var name in xobjects.Keys)
            {
                var xobject = (PdfDictionary)PdfReader.GetPdfObject(xobjects.Get(name));
                // An image XObject gives its Width in pixels. Anything else is treated as a form
                // holding a merged page, and the search goes on into that form's own resources.
                return PdfName.Image.Equals(xobject.GetAsName(PdfName.Subtype)) ? xobject.GetAsNumber(PdfName.Width).IntValue : PictureWidth(xobject);
            }
            return 0;
        }
    }
}
