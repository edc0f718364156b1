/*
 * Drives each step of the document wizard with simulated clicks, typing and queued dialog answers,
 * and checks the wizard's pages, messages, folders under C:/NORVEVEX and database rows. WizardJobs
 * holds every test and shows the wizard beside the main form it is built with. The Portuguese and
 * English subclasses only supply the two form pairs, and M supplies each variant's wording of the
 * expected messages. Helpers such as Name, Types, ChooseFiles and Compress each finish one stretch
 * of pages, so a test calls them in page order to reach the page it checks.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static NORVEVEX.Tests.Gui;

namespace NORVEVEX.Tests
{
    public class WizardPtTests : WizardJobs
    {
        public WizardPtTests() : base(new PROCESSOSPT(), new WISARDPT())
        {
        }
    }

    // The English wizard runs its own code: the same jobs, in its wording (some of it Portuguese).
    public class WizardEnTests : WizardJobs
    {
        public WizardEnTests() : base(new PROCESSOS(), new WISARD())
        {
        }

        /// <summary>
        /// Translates an expected Portuguese message into the English wizard's wording, so the
        /// shared assertions in WizardJobs hold for both variants.
        /// </summary>
        protected override string M(string portuguese)
        {
            switch (portuguese)
            {
                case "Por favor preencha o nome do documento.": return "Please fill in the document name.";
                case "Já existe um documento com este nome.": return "There already exists a document with this name.";
                case "Inicio da listagem de Tipos de Documentos.": return "Begin of the doc types list.";
                case "O arquivo foi gerado com sucesso.": return "The file(s) has been generated succesfully.";
            }
            // Any text without a case comes back unchanged, so messages that both wizards word
            // alike need no entry.
            return portuguese;
        }
    }

    // A wizard, page by page, beside the main window it refreshes.
    public abstract class WizardJobs : MainWindow
    {
        private readonly Form wizard;

        /// <summary>
        /// Showing the wizard in the constructor means each test starts on page 0, the first page.
        /// </summary>
        protected WizardJobs(Form main, Form wizard) : base(main)
        {
            this.wizard = wizard;
            Show(wizard);
        }

        protected virtual string M(string portuguese)
        {
            return portuguese;
        }

        public override void Dispose()
        {
            // The wizard is disposed before the base class's own cleanup runs.
            wizard.Dispose();
            base.Dispose();
        }

        private RadGridView WizardGrid(string name)
        {
            return Find<RadGridView>(wizard, name);
        }

        private void Next(params System.Action<Form>[] answers)
        {
            // Answers are passed before the click, because the dialogs they respond to only appear
            // once Next is pressed.
            Answer(answers);
            ClickText(wizard, "Next >");
        }

        private int Page
        {
            // Page is the zero-based index of the selected page; Single throws unless the wizard
            // holds exactly one RadWizard among its direct controls.
            get { return wizard.Controls.OfType<RadWizard>().Single().Pages.IndexOf(wizard.Controls.OfType<RadWizard>().Single().SelectedPage); }
        }

        private void Name(string doc)
        {
            // The first Next leaves page 0 for the naming page 1, and the last Next moves on to
            // page 2, the doc types.
            Next();
            Type(Find<Control>(wizard, "txtNomeProcesso"), doc);
            Next();
        }

        private void Types(params string[] names)
        {
            foreach (var name in names)
            {
                Type(Find<Control>(wizard, "txtCapa"), name);
                Click(wizard, "radButton2");
            }
            // Two presses go from the doc types on page 2, through the ordering on page 3, to the
            // file choice on page 4.
            Next();
            Next();
        }

        // Page 4: photos for the first doc type, the PDF, chosen first, for the second.
        private void ChooseFiles(string pdf)
        {
            Answer(Open(pdf));
            // The PDF goes to row 1, the second doc type, and the three photos go to row 0, the
            // first.
            ClickCell(WizardGrid("grdCapasEscolher"), 1, "column1");
            Answer(Open(Photos(3)));
            ClickCell(WizardGrid("grdCapasEscolher"), 0, "column1");
            Next();
        }

        private void Compress(int size)
        {
            // The size is an index into the drop-down list, and setting it before Next moves the
            // wizard from page 5 to page 6.
            Find<ComboBox>(wizard, "ddlMaximoPagina").SelectedIndex = size;
            Next(Press("OK"));
        }

        [Fact]
        public void NamingTheDocRefusesEmptyAndExistingNames()
        {
            Next();
            // With the name left empty, Next raises the message that OK dismisses.
            Next(Press("OK"));
            Assert.Equal(new[] { M("Por favor preencha o nome do documento.") }, Messages);
            Type(Find<Control>(wizard, "txtNomeProcesso"), "CASA");
            Next(Press("OK"));
            Assert.Equal(new[] { M("Já existe um documento com este nome.") }, Messages);
            // A refused name leaves the wizard on page 1.
            Assert.Equal(1, Page);
            Type(Find<Control>(wizard, "txtNomeProcesso"), "NOVO");
            Next();
            Assert.Equal(2, Page);
            Assert.True(Directory.Exists("C:/NORVEVEX/FILES/NOVO/INDIVIDUAL") && Directory.Exists("C:/NORVEVEX/FILES/NOVO/MERGED"));
            // The wizard's nprocesso field is read by reflection on its runtime type and must
            // equal the id of the row stored for "NOVO".
            using (var db = new DADOS())
                Assert.Equal(wizard.GetType().GetField("nprocesso").GetValue(wizard), db.Tb_processos.Single(p => p.Nomeprocesso == "NOVO").Processo_id);
        }

        [Fact]
        public void DocTypesAreAddedDeletedAndReordered()
        {
            Name("NOVO");
            Next(Press("OK"));
            Assert.Equal(new[] { M("Por favor preencha o nome do documento.") }, Messages);
            // The answer comes first because clicking radButton2 with an empty name raises the
            // same message.
            Answer(Press("OK"));
            Click(wizard, "radButton2");
            Assert.Equal(new[] { M("Por favor preencha o nome do documento.") }, Messages);
            Assert.Equal(2, Page);
            Type(Find<Control>(wizard, "txtCapa"), "A");
            Click(wizard, "radButton2");
            Type(Find<Control>(wizard, "txtCapa"), "B", enter: true);
            // Row 1 holds "B"; the delete key removes it after the queued Yes confirms, leaving
            // "A" and then "C".
            WizardGrid("grdCapas").Rows[1].IsCurrent = true;
            Answer(Press("Yes"));
            Key(WizardGrid("grdCapas"), Keys.Delete);
            Type(Find<Control>(wizard, "txtCapa"), "C", enter: true);
            Assert.True(Directory.Exists("C:/NORVEVEX/temp/NOVO/C"));
            Assert.Equal(new[] { "A", "C" }, Column(WizardGrid("grdCapas"), "Nomecapa"));
            Next();
            Assert.Equal(new[] { "A", "C" }, Column(WizardGrid("grdCapasOrdem"), "Nomecapa"));
            WizardGrid("grdCapasOrdem").Rows[1].IsCurrent = true;
            // Moving row 1 up swaps the two rows to C, A.
            Click(wizard, "radButton12");
            Assert.Equal(new[] { "C", "A" }, Column(WizardGrid("grdCapasOrdem"), "Nomecapa"));
            Answer(Press("OK"));
            // A second move at the top of the list raises the list-start message instead, and
            // radButton3 then moves the row back down to A, C.
            Click(wizard, "radButton12");
            Click(wizard, "radButton3");
            Assert.Equal(new[] { "A", "C" }, Column(WizardGrid("grdCapasOrdem"), "Nomecapa"));
            Assert.Equal(new[] { M("Inicio da listagem de Tipos de Documentos.") }, Messages);
        }

        [Fact]
        public void FilesAreChosenPerDocTypeAndEveryTypeNeedsThem()
        {
            Name("NOVO");
            Types("FOTOS", "LAUDO");
            // Row 0 is first offered a JPEG and a PDF together, with an OK queued for the dialog
            // that follows.
            Answer(Open(Files.Jpeg("a.jpg", 30, 30), Files.Pdf("b.pdf", 200)), Press("OK"));
            ClickCell(WizardGrid("grdCapasEscolher"), 0, "column1");
            Answer(Open(Photos(2)));
            ClickCell(WizardGrid("grdCapasEscolher"), 0, "column1");
            // Next is refused while the second doc type has no files, so the wizard stays on page
            // 4.
            Next(Press("OK"));
            Assert.Equal(4, Page);
            Assert.Equal("Ainda restam documentos para serem incluídos. Favor verificar.", Messages.Single());
            Answer(Open(Files.Pdf("laudo.pdf", 200)));
            ClickCell(WizardGrid("grdCapasEscolher"), 1, "column1");
            Next();
            Assert.Equal(5, Page);
            using (var db = new DADOS())
                Assert.Equal(new[] { "foto1.jpg", "foto2.jpg", "laudo.pdf" }, db.Tb_itemservicos.OrderBy(i => i.Numero_foto).Select(i => i.Nomefoto).ToArray());
        }

        [Fact]
        public void NextOnPageFiveCompressesWithTheChosenSize()
        {
            Name("NOVO");
            Types("FOTOS", "LAUDO");
            ChooseFiles(Files.PdfOf("laudo.PDF", Files.Noise("p.jpg", 500, 400)));
            // Next without a chosen size is refused with a message and stays on page 5.
            Next(Press("OK"));
            Assert.Equal(new[] { "É obrigatório selecionar o tamanho por página" }, Messages);
            Compress(0);
            Assert.Equal(new[] { "Arquivos reduzidos com sucesso" }, Messages);
            Assert.Equal(6, Page);
            Assert.True(File.Exists("C:/NORVEVEX/temp/NOVO/FOTOS/foto3.jpg"));
            // A PDF built from one image should keep one page after reduction, and it is recorded
            // in the database as "laudo.PDF-1".
            Assert.Equal(1, new iTextSharp.text.pdf.PdfReader("C:/NORVEVEX/FILES/NOVO/INDIVIDUAL/LAUDO.pdf").NumberOfPages);
            using (var db = new DADOS())
                Assert.Equal(new[] { "laudo.PDF-1" }, db.Tb_itempdfs.Select(i => i.Nome).ToArray());
        }

        [Fact]
        public void ImagesAreAdjustedOnPageSixAndNextRendersThePdfsInTheirOrder()
        {
            Name("NOVO");
            Types("FOTOS", "LAUDO");
            ChooseFiles(Files.Pdf("laudo.pdf", 200));
            Compress(1);
            // The photos start as foto1 to foto3; clicking row 1 shows foto2.
            ClickCell(WizardGrid("grdFotos"), 1, "Nomefoto");
            Assert.Equal("C:/NORVEVEX/temp/NOVO/FOTOS/foto2.jpg", Find<PictureBox>(wizard, "pictureBox1").ImageLocation);
            // The final order below shows that radButton4 moved foto2 above foto1, so Down now
            // selects foto1.
            Click(wizard, "radButton4");
            Key(WizardGrid("grdFotos"), Keys.Down);
            Assert.Equal("C:/NORVEVEX/temp/NOVO/FOTOS/foto1.jpg", Find<PictureBox>(wizard, "pictureBox1").ImageLocation);
            Click(wizard, "radButton7");
            Click(wizard, "radButton8");
            Click(wizard, "radButton7");
            WizardGrid("grdFotos").Rows[2].IsCurrent = true;
            Answer(Press("Yes"));
            // Deleting row 2 removes foto3 after the queued Yes confirms.
            Key(WizardGrid("grdFotos"), Keys.Delete);
            Assert.Equal(new[] { "foto2.jpg", "foto1.jpg" }, Column(WizardGrid("grdFotos"), "Nomefoto"));
            Next(Press("OK"));
            Assert.Equal(7, Page);
            Assert.Equal(new[] { 42, 30 }, Files.PictureWidths(File.ReadAllBytes("C:/NORVEVEX/temp/NOVO/FOTOS/FOTOS.pdf")));
        }

        [Fact]
        public void PdfsAreViewedOnPageSevenAndMergedOnPageEight()
        {
            var opened = XdgOpen();
            Name("NOVO DOC");
            Types("MINHAS FOTOS", "LAUDO TÉCNICO");
            // The doc name and the doc types contain spaces and an accent, which the expected
            // paths below test.
            ChooseFiles(Files.PdfOf("laudo.pdf", Files.Noise("p1.jpg", 300, 300), Files.Noise("p2.jpg", 310, 300), Files.Noise("p3.jpg", 320, 300)));
            Compress(5);
            Next(Press("OK"));
            ClickCell(WizardGrid("grdPdf"), 1, "Nomecapa");
            // In the expected path, "TÉCNICO" has lost its accent.
            Assert.Equal("C:/NORVEVEX/temp/NOVO DOC/LAUDO TECNICO/LAUDO TECNICO.pdf", Find<AxAcroPDFLib.AxAcroPDF>(wizard, "axAcroPDF1").src);
            ClickCell(WizardGrid("grdPdf"), 0, "column1");
            Click(wizard, "radButton14");
            Next();
            // Index 0 of the file-size limit splits the merged document into numbered parts.
            Find<ComboBox>(wizard, "ddlMaximoArquivo").SelectedIndex = 0;
            Answer(Press("OK"));
            Click(wizard, "radButton6");
            var parts = Column(WizardGrid("grdArquivos"), "Nome");
            Assert.Equal(new[] { "DOCUMENTO_FINAL_1.pdf", "DOCUMENTO_FINAL_2.pdf" }, parts.Take(2));
            ClickCell(WizardGrid("grdArquivos"), 1, "Nome");
            Assert.Equal("C:/NORVEVEX/temp/NOVO DOC/DOCUMENTO_FINAL_2.pdf", Find<AxAcroPDFLib.AxAcroPDF>(wizard, "axAcroPDF2").src);
            ClickCell(WizardGrid("grdArquivos"), 0, "column1");
            Click(wizard, "radButton15");
            // Polls every 50 ms, for at most 100 tries (five seconds), until the fake xdg-open has
            // logged four calls.
            for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 4); i++)
                System.Threading.Thread.Sleep(50);
            // Each call hands xdg-open one argument: the existing file or folder, by its absolute path.
            var expected = new[] { "C:/NORVEVEX/temp/NOVO DOC/MINHAS FOTOS/MINHAS FOTOS.pdf", "C:/NORVEVEX/FILES/NOVO DOC/INDIVIDUAL", "C:/NORVEVEX/temp/NOVO DOC/DOCUMENTO_FINAL_1.pdf", "C:/NORVEVEX/FILES/NOVO DOC/MERGED" };
            Assert.All(expected, path => Assert.True(File.Exists(path) || Directory.Exists(path), path));
            // The "1 " prefix is the argument count that the fake script logs, so a path
            // containing "NOVO DOC" must arrive as one argument. The calls may finish in any
            // order, so the log is sorted by key: 0 for the photos PDF, 1 for INDIVIDUAL, 2 for
            // FINAL and 3 for MERGED, matching the expected order.
            Assert.Equal(expected.Select(path => "1 " + Path.GetFullPath(path)),
                File.ReadAllLines(opened).OrderBy(l => l.Contains("FINAL") ? 2 : l.Contains("MERGED") ? 3 : l.Contains("INDIVIDUAL") ? 1 : 0));
        }

        private void ToTheLastPage()
        {
            // Passes pages 0 to 8 and stops on page 9, the last.
            Name("NOVO");
            Types("FOTOS", "LAUDO");
            ChooseFiles(Files.Pdf("laudo.pdf", 200));
            Compress(1);
            Next(Press("OK"));
            Next();
            Next();
        }

        // Each page, going back from the last, shows all it holds inside the page, inside the wizard.
        [Fact]
        public void EveryPageShowsItsControlsInsideIt()
        {
            ToTheLastPage();
            var pages = wizard.Controls.OfType<RadWizard>().Single().Pages;
            // Converts a control's bounds to screen coordinates through its parent, so rectangles
            // from different containers can be compared.
            System.Func<Control, System.Drawing.Rectangle> screen = c => c.Parent.RectangleToScreen(c.Bounds);
            // Checks ten pages, from 9 down to 0, and asserts each index so that a Back press
            // which fails to move is caught.
            for (int page = 9; page >= 0; page--)
            {
                Assert.Equal(page, Page);
                var area = screen(pages[page].ContentArea);
                Assert.True(wizard.RectangleToScreen(wizard.ClientRectangle).Contains(area));
                foreach (var control in Descendants(pages[page].ContentArea).Where(c => c.Visible))
                    Assert.True(area.Contains(screen(control)), "page " + page + ": " + control.Name);
                ClickText(wizard, "< Back");
            }
        }

        [Fact]
        public void FinishShowsTheNewDocInTheMainWindow()
        {
            ToTheLastPage();
            Assert.Equal(9, Page);
            ClickText(wizard, "Finish");
            Assert.Equal("NOVO", Label);
            Assert.Equal("NOVO", Column(Grid("grdProcessos"), "Nomeprocesso")[0]);
            // After Finish, the wizard must be either disposed or hidden.
            Assert.True(wizard.IsDisposed || !wizard.Visible);
        }
    }
}
