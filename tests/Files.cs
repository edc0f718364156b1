using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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
                using (var g = Graphics.FromImage(bitmap))
                    for (int x = 0; x < width; x += 7)
                        g.DrawLine(new Pen(Color.FromArgb(x * 37 % 255, x * 11 % 255, 90)), x, 0, width - x, height);
                bitmap.Save(path, ImageFormat.Jpeg);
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
            for (int i = 1; i <= widths.Length; i++)
                widths[i - 1] = (int)reader.GetPageSizeWithRotation(i).Width;
            reader.Close();
            return widths;
        }

        // The pixel width of the picture on each page.
        public static int[] PictureWidths(byte[] pdf)
        {
            var reader = new PdfReader(pdf);
            var widths = new int[reader.NumberOfPages];
            for (int i = 1; i <= widths.Length; i++)
            {
                var xobjects = reader.GetPageN(i).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                foreach (var name in xobjects.Keys)
                    widths[i - 1] = ((PdfDictionary)PdfReader.GetPdfObject(xobjects.Get(name))).GetAsNumber(PdfName.Width).IntValue;
            }
            reader.Close();
            return widths;
        }
    }
}
