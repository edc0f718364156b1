/*
 * Drives the Portuguese main window through its rotate, compress, convert, view and merge jobs,
 * then checks the results on disk and in the database. Each test builds its doc types and files
 * through the inherited MainWindow helpers. It queues the dialog answers with Answer before the
 * click that raises them, then compares Messages and the files under C:/NORVEVEX/temp and
 * C:/NORVEVEX/FILES. The private Compress, Convert and Merge helpers each switch to their job's
 * tab, set its choice and press its button, so tests can chain them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Telerik.WinControls.UI;
using Xunit;
using static NORVEVEX.Tests.Gui;

namespace NORVEVEX.Tests
{
    // Rotate, compress, convert, view and merge in the Portuguese main window.
    public class ProcessamentoPtTests : PtWindow
    {
        /// <summary>
        /// Disposing the image releases the photo file, so later steps can rewrite or delete it.
        /// </summary>
        private static Size SizeOf(string photo)
        {
            using (var image = Image.FromFile(photo))
                return image.Size;
        }

        /// <summary>
        /// The reader is closed after counting, so the PDF is free for the next step.
        /// </summary>
        private static int Pages(string pdf)
        {
            var reader = new PdfReader(pdf);
            int pages = reader.NumberOfPages;
            reader.Close();
            return pages;
        }

        /// <summary>
        /// Picks ddlMaximoPagina by index, while the inherited parameterless Compress always picks
        /// index 1. The tests here use 0, or 5 before merging.
        /// </summary>
        private void Compress(int size)
        {
            Tab(window, "radPageViewPage5");
            Find<ComboBox>(window, "ddlMaximoPagina").SelectedIndex = size;
            Click(window, "radButton13");
        }

        /// <summary>
        /// Queues one OK for the message that the convert click brings up.
        /// </summary>
        private void Convert()
        {
            Tab(window, "radPageViewPage6");
            Answer(Press("OK"));
            Click(window, "radButton11");
        }

        /// <summary>
        /// Selects the item whose text equals size, such as "500" or "SEM LIMITE"; First throws if
        /// no item has that text.
        /// </summary>
        private void Merge(string size)
        {
            Tab(window, "radPageViewPage4");
            Find<ComboBox>(window, "ddlMaximoArquivo").SelectedItem = Find<ComboBox>(window, "ddlMaximoArquivo").Items.Cast<object>().First(i => i.ToString() == size);
            Answer(Press("OK"));
            Click(window, "radButton6");
        }

        [Fact]
        public void RotatingThePhotoTurnsItsFileAQuarterEachWay()
        {
            ThreeCompressedPhotos();
            ClickCell(Grid("grdFotos"), 0, "Nomefoto");
            Click(window, "radButton7");
            Assert.Equal(new Size(30, 41), SizeOf("C:/NORVEVEX/temp/CASA/RG/foto1.jpg"));
            Assert.Equal(new Size(30, 41), Find<PictureBox>(window, "pictureBox1").Image.Size);
            Click(window, "radButton8");
            Assert.Equal(new Size(41, 30), SizeOf("C:/NORVEVEX/temp/CASA/RG/foto1.jpg"));
        }

        [Fact]
        public void RotatingADocTypeTurnsAllItsPhotos()
        {
            ThreeCompressedPhotos();
            Answer(Press("OK"));
            Click(window, "radButton10");
            Assert.Equal(new[] { "As imagens foram rotacionadas com sucesso." }, Messages);
            Assert.Equal(new Size(30, 43), SizeOf("C:/NORVEVEX/temp/CASA/RG/foto3.jpg"));
            Answer(Press("OK"));
            Click(window, "radButton9");
            Assert.Equal(new Size(43, 30), SizeOf("C:/NORVEVEX/temp/CASA/RG/foto3.jpg"));
        }

        [Fact]
        public void RotatingIsRefusedForPdfsAndPhotosNotYetCompressed()
        {
            AddType("RG");
            AddType("LAUDO");
            AddType("VAZIO");
            Upload(0, Photos(1));
            Upload(1, Files.Pdf("a.pdf", 200));
            Tab(window, "radPageViewPage3");
            Answer(Press("OK"), Press("OK"), Press("OK"), Press("OK"));
            Grid("grdCapas").Rows[0].IsCurrent = true;
            Click(window, "radButton10");
            Grid("grdCapas").Rows[1].IsCurrent = true;
            Click(window, "radButton10");
            // A doc type with no file yet has no image to turn either.
            Grid("grdCapas").Rows[2].IsCurrent = true;
            Click(window, "radButton10");
            // Nor does the photo alone.
            ClickCell(Grid("grdFotos"), 0, "Nomefoto");
            Click(window, "radButton7");
            Assert.Equal(new[] { "Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los.", "Esta função está disponível apenas para imagens.", "Esta função está disponível apenas para imagens.", "Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los." }, Messages);
        }

        [Fact]
        public void CompressingWritesEachPhotoWithinTheChosenSize()
        {
            AddType("RG");
            Upload(0, Files.Noise("grande.jpg", 700, 500));
            Answer(Press("OK"));
            Tab(window, "radPageViewPage5");
            Click(window, "radButton13");
            Assert.Equal(new[] { "Por favor selecione o tamanho máximo de arquivo." }, Messages);
            Compress(0);
            Assert.InRange(new FileInfo("C:/NORVEVEX/temp/CASA/RG/grande.jpg").Length, 1, 90000);
            var size = SizeOf("C:/NORVEVEX/temp/CASA/RG/grande.jpg");
            Assert.Equal(1.4, (double)size.Width / size.Height, 1);
        }

        [Fact]
        public void CompressingAPdfTurnsPagesOverTheSizeIntoPageImages()
        {
            AddType("LAUDO");
            Upload(0, Files.PdfOf("laudo.PDF", Files.Noise("p1.jpg", 500, 400), Files.Noise("p2.jpg", 400, 500)));
            Compress(0);
            using (var db = new DADOS())
                Assert.Equal(new[] { "laudo.PDF-1", "laudo.PDF-2" }, db.Tb_itempdfs.OrderBy(i => i.Itempdf_id).Select(i => i.Nome).ToArray());
            Assert.Equal(2, Pages("C:/NORVEVEX/temp/CASA/LAUDO/LAUDO.pdf"));
            Assert.Equal(2, Pages("C:/NORVEVEX/FILES/CASA/INDIVIDUAL/LAUDO.pdf"));
            Assert.True(new FileInfo("C:/NORVEVEX/temp/CASA/LAUDO/LAUDO.pdf").Length < new FileInfo("laudo.PDF").Length);
        }

        [Fact]
        public void CompressingAPdfWhosePagesFitKeepsIt()
        {
            AddType("LAUDO");
            Upload(0, Files.Pdf("laudo.pdf", 200, 300, 400));
            Compress(0);
            using (var db = new DADOS())
                Assert.Empty(db.Tb_itempdfs);
            Assert.Equal(new[] { 200, 300, 400 }, Files.PageWidths("C:/NORVEVEX/temp/CASA/LAUDO/LAUDO.pdf"));
            Assert.Equal(new[] { 200, 300, 400 }, Files.PageWidths("C:/NORVEVEX/FILES/CASA/INDIVIDUAL/LAUDO.pdf"));
        }

        [Fact]
        public void ConvertingMakesTheDocTypePdfInThePhotosOrder()
        {
            ThreeCompressedPhotos();
            ClickCell(Grid("grdFotos"), 1, "Nomefoto");
            Click(window, "radButton4");
            Convert();
            Assert.Equal(new[] { "O arquivo foi gerado com sucesso." }, Messages);
            Assert.Equal(new[] { 42, 41, 43 }, Files.PictureWidths(File.ReadAllBytes("C:/NORVEVEX/temp/CASA/RG/RG.pdf")));
            Assert.Equal(3, Pages("C:/NORVEVEX/FILES/CASA/INDIVIDUAL/RG.pdf"));
        }

        [Fact]
        public void ConvertingWithNoDocSelectedIsRefused()
        {
            window.Close();
            var fresh = new PROCESSOSPT();
            Show(fresh);
            Tab(fresh, "radPageViewPage6");
            Answer(Press("OK"));
            Click(fresh, "radButton11");
            Assert.Equal(new[] { "Por favor selecione o documento." }, Messages);
            fresh.Close();
        }

        [Fact]
        public void ADocTypePdfIsViewedInTheWindowAndOutside()
        {
            var opened = XdgOpen();
            ThreeCompressedPhotos();
            Tab(window, "radPageViewPage6");
            Answer(Press("OK"));
            ClickCell(Grid("grdPdf"), 0, "Nomecapa");
            Assert.Equal(new[] { "Para visualizar o documento é preciso converter a imagem para pdf." }, Messages);
            Convert();
            ClickCell(Grid("grdPdf"), 0, "Nomecapa");
            var viewer = Find<AxAcroPDFLib.AxAcroPDF>(window, "axAcroPDF1");
            Assert.Equal("C:/NORVEVEX/temp/CASA/RG/RG.pdf", viewer.src);
            Assert.NotNull(viewer.Image);
            ClickCell(Grid("grdPdf"), 0, "column1");
            // Polls up to 100 times, 50 ms apart, for the file named by XdgOpen; its text must end
            // with RG.pdf's full path.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(50);
            Assert.Equal("1 " + Path.GetFullPath("C:/NORVEVEX/temp/CASA/RG/RG.pdf"), File.ReadAllText(opened).Trim());
        }

        [Fact]
        public void MergingSplitsTheDocumentIntoPartsOfTheChosenSize()
        {
            AddType("A");
            AddType("B");
            Upload(0, Files.PdfOf("a.pdf", Files.Noise("a1.jpg", 300, 300), Files.Noise("a2.jpg", 310, 300)));
            Upload(1, Files.PdfOf("b.pdf", Files.Noise("b1.jpg", 320, 300), Files.Noise("b2.jpg", 330, 300)));
            Compress(5);
            Answer(Press("OK"));
            Tab(window, "radPageViewPage4");
            Click(window, "radButton6");
            Assert.Equal(new[] { "Por favor selecione o tamanho máximo do arquivo." }, Messages);
            Merge("500");
            Assert.Equal(new[] { "O arquivo foi gerado com sucesso." }, Messages);
            var parts = Column(Grid("grdArquivos"), "Nome");
            // Any two pages pass 500 KB less the 150 KB kept back, so each part holds one.
            Assert.Equal(4, parts.Length);
            // The parts are numbered from 1, in list order.
            Assert.Equal(parts.Select((n, i) => "DOCUMENTO_FINAL_" + (i + 1) + ".pdf"), parts);
            // Joining the parts' pages in list order gives back DOCUMENTO.pdf's pages, with widths
            // 300, 310, 320, 330.
            var pages = parts.SelectMany(n => Files.PictureWidths(File.ReadAllBytes("C:/NORVEVEX/temp/CASA/" + n))).ToArray();
            Assert.Equal(Files.PictureWidths(File.ReadAllBytes("C:/NORVEVEX/temp/CASA/DOCUMENTO.pdf")), pages);
            Assert.Equal(new[] { 300, 310, 320, 330 }, pages);
            Assert.All(parts, n => Assert.True(File.Exists("C:/NORVEVEX/FILES/CASA/MERGED/" + n)));
        }

        [Fact]
        public void MergingWithNoLimitKeepsOneFile()
        {
            AddType("A");
            Upload(0, Files.Pdf("a.pdf", 200, 300));
            Compress(0);
            Merge("SEM LIMITE");
            Assert.Equal(new[] { "DOCUMENTO.pdf" }, Column(Grid("grdArquivos"), "Nome"));
            Assert.Equal(new[] { 200, 300 }, Files.PageWidths("C:/NORVEVEX/FILES/CASA/MERGED/DOCUMENTO.pdf"));
        }
    }
}
