/*
 * Checks two shared helpers outside any window: the FOTOPDF report renders the images of one
 * Itemservico_id as PDF pages, and FUNCOES.MergeFiles joins PDFs. Each page is recognised by its
 * width.
 */
using System.Collections;
using System.IO;
using Telerik.Reporting.Processing;
using Xunit;

namespace NORVEVEX.Tests
{
    public class HelperTests : Workspace
    {
        [Fact]
        public void FotoPdfRendersOnePagePerItemPdfInOrder()
        {
            using (var db = new DADOS())
            {
                // The widths 30, 10, 20 are out of sorted order, so a match shows the rows' own
                // order and not an ordering by width.
                foreach (int width in new[] { 30, 10, 20 })
                    db.Add(new Tb_itempdf { Itemservico_id = 5, Caminho = Files.Jpeg("p" + width + ".jpg", width, 40) });
                // A row of item 6, which the parameter must leave out.
                db.Add(new Tb_itempdf { Itemservico_id = 6, Caminho = Files.Jpeg("other.jpg", 50, 40) });
                db.SaveChanges();
            }
            var report = new FOTOPDF();
            report.ReportParameters["Itemservico_id"].Value = 5L;
            var result = new ReportProcessor().RenderReport("PDF", report.Report, new Hashtable());
            Assert.Equal("pdf", result.Extension);
            Assert.Equal(new[] { 30, 10, 20 }, Files.PictureWidths(result.DocumentBytes));
        }

        [Fact]
        public void MergeFilesKeepsTheSourcesOrderAndPages()
        {
            FUNCOES.MergeFiles("all.pdf", new[] { Files.Pdf("a.pdf", 300, 310), Files.Pdf("b.pdf", 200), Files.Pdf("c.pdf", 400, 410) });
            Assert.Equal(new[] { 300, 310, 200, 400, 410 }, Files.PageWidths("all.pdf"));
        }
    }
}
