/*
 * Sets up the main windows for the doc and doc type tests and holds the tests they share.
 * MainWindow seeds two Tb_processo rows, OUTRO and CASA, and makes their folders; it then shows
 * the form and clicks row 0, which the tests find to be CASA. ThreeCompressedPhotos chains
 * AddType, Upload and the virtual Compress. MainWindowJobs holds the shared tests, which xUnit
 * runs once for each concrete subclass. ProcessosEnTests turns the expected Portuguese messages
 * into English through M and places the photos itself. PtWindow carries the setup alone, for the
 * Portuguese job tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;
using static NORVEVEX.Tests.Gui;

namespace NORVEVEX.Tests
{
    // A main window on two docs as the wizard leaves them, CASA selected.
    public abstract class MainWindow : Workspace
    {
        /// <summary>
        /// The form under test, owned by this fixture and closed in Dispose.
        /// </summary>
        protected readonly Form window;

        /// <summary>
        /// The rows and folders are made before Show. The click on row 0 then makes CASA, which is
        /// listed first, the doc that AddType and Upload work on.
        /// </summary>
        protected MainWindow(Form window)
        {
            // A doc as the wizard leaves it: its row and its folders.
            using (var db = new DADOS())
            {
                db.Add(new Tb_processo { Nomeprocesso = "OUTRO" });
                db.Add(new Tb_processo { Nomeprocesso = "CASA" });
                db.SaveChanges();
            }
            Directory.CreateDirectory("C:/NORVEVEX/temp/CASA");
            Directory.CreateDirectory("C:/NORVEVEX/temp/OUTRO");
            Directory.CreateDirectory("C:/NORVEVEX/FILES/CASA/INDIVIDUAL");
            Directory.CreateDirectory("C:/NORVEVEX/FILES/CASA/MERGED");
            this.window = window;
            Show(window);
            ClickCell(Grid("grdProcessos"), 0, "Nomeprocesso");
        }

        /// <summary>
        /// Closes the window before the base Workspace disposal runs.
        /// </summary>
        public override void Dispose()
        {
            Answer();
            window.Close();
            base.Dispose();
        }

        protected RadGridView Grid(string name)
        {
            return Find<RadGridView>(window, name);
        }

        /// <summary>
        /// Names the current doc, or reads "Nome do Documento" in the window's wording when no doc
        /// is chosen.
        /// </summary>
        protected string Label
        {
            get { return Find<Control>(window, "lblNomeProcesso").Text; }
        }

        /// <summary>
        /// Types the name into txtCapa and presses radButton2; one test adds by Enter instead.
        /// </summary>
        protected void AddType(string name)
        {
            Type(Find<Control>(window, "txtCapa"), name);
            Click(window, "radButton2");
        }

        /// <summary>
        /// Queues the file dialog's answer with the files, then clicks column1 of the given
        /// grdCapas row, which opens that dialog.
        /// </summary>
        protected void Upload(int row, params string[] files)
        {
            Answer(Open(files));
            ClickCell(Grid("grdCapas"), row, "column1");
        }

        /// <summary>
        /// Makes foto1.jpg up to fotoN.jpg, each 30 high and 40 + i wide, so Photos(3) gives widths
        /// 41, 42 and 43. These names are also what the window lists.
        /// </summary>
        protected string[] Photos(int n)
        {
            return Enumerable.Range(1, n).Select(i => Files.Jpeg("foto" + i + ".jpg", 40 + i, 30)).ToArray();
        }

        /// <summary>
        /// Picks the second size in ddlMaximoPagina and presses the compress button;
        /// ProcessosEnTests replaces this method.
        /// </summary>
        protected virtual void Compress()
        {
            Tab(window, "radPageViewPage5");
            Find<ComboBox>(window, "ddlMaximoPagina").SelectedIndex = 1;
            Click(window, "radButton13");
        }

        // Three photos of one doc type, compressed: on disk as the window shows them.
        protected PictureBox ThreeCompressedPhotos()
        {
            // RG is row 0. The method ends on the radPageViewPage3 tab and returns that tab's
            // preview box.
            AddType("RG");
            Upload(0, Photos(3));
            Compress();
            Tab(window, "radPageViewPage3");
            return Find<PictureBox>(window, "pictureBox1");
        }

    }

    public class PtWindow : MainWindow
    {
        /// <summary>
        /// Gives the Portuguese job tests this setup, with no shared tests of its own.
        /// </summary>
        public PtWindow() : base(new PROCESSOSPT())
        {
        }
    }

    // The English main window runs its own code: the same jobs, in its wording.
    public class ProcessosEnTests : MainWindowJobs
    {
        public ProcessosEnTests() : base(new PROCESSOS())
        {
        }

        /// <summary>
        /// Maps each Portuguese message that the shared tests expect to the English window's text.
        /// Any other string, such as a label text, comes back unchanged.
        /// </summary>
        protected override string M(string portuguese)
        {
            switch (portuguese)
            {
                case "Por favor preencha o nome do documento.": return "Please fill in the document name.";
                case "Já existe um documento com este nome.": return "A document with this name already exists.";
                case "É permitido apenas um tipo de extensão de arquivo por upload: .jpg or .pdf.": return "It's allowed only one file type per upload: .jpg or .pdf.";
                case "Final da listagem de Tipos de Documentos.": return "End of the doc types list.";
                case "Inicio da listagem de Tipos de Documentos.": return "Begin of the doc types list.";
                case "Final deste passo.": return "End of this step.";
                case "Deseja sair deste Assistente?": return "Are you sure that you want to quit this Wizard?";
                case "Nome do Documento": return "Doc Name";
                case "Por favor selecione um documento.": return "Please select one document.";
            }
            return portuguese;
        }

        // The English window has no compress button: the photos are where the wizard compresses them.
        protected override void Compress()
        {
            // File.Copy without overwrite needs these names absent from the RG folder, which holds
            // because ThreeCompressedPhotos calls this once per test.
            foreach (var photo in Photos(3))
                File.Copy(photo, "C:/NORVEVEX/temp/CASA/RG/" + photo);
        }
    }

    public class ProcessosPtTests : MainWindowJobs
    {
        public ProcessosPtTests() : base(new PROCESSOSPT())
        {
        }
    }

    public abstract class MainWindowJobs : MainWindow
    {
        protected MainWindowJobs(Form window) : base(window)
        {
        }

        // The window's own wording of a message.
        protected virtual string M(string portuguese)
        {
            return portuguese;
        }

        [Fact]
        public void SelectingADocShowsItsTypes()
        {
            AddType("RG");
            ClickCell(Grid("grdProcessos"), 1, "Nomeprocesso");
            Assert.Equal("OUTRO", Label);
            Assert.Empty(Column(Grid("grdCapas"), "Nomecapa"));
            ClickCell(Grid("grdProcessos"), 0, "Nomeprocesso");
            Assert.Equal("CASA", Label);
            Assert.Equal(new[] { "RG" }, Column(Grid("grdCapas"), "Nomecapa"));
        }

        [Fact]
        public void AddingADocTypeByButtonAndEnterMakesItsFolder()
        {
            AddType("RG");
            Type(Find<Control>(window, "txtCapa"), "CPF", enter: true);
            Assert.Equal(new[] { "RG", "CPF" }, Column(Grid("grdCapas"), "Nomecapa"));
            Assert.Equal(new[] { "1", "2" }, Column(Grid("grdCapas"), "Indexar"));
            Assert.True(Directory.Exists("C:/NORVEVEX/temp/CASA/CPF"));
        }

        [Fact]
        public void EmptyAndRepeatedDocTypeNamesAreRefused()
        {
            AddType("Certidão");
            Answer(Press("OK"), Press("OK"));
            AddType("");
            AddType("Certidao");
            Assert.Equal(new[] { M("Por favor preencha o nome do documento."), M("Já existe um documento com este nome.") }, Messages);
            Assert.Equal(new[] { "Certidao" }, Column(Grid("grdCapas"), "Nomecapa"));
        }
    
        [Fact]
        public void ChoosingPhotosRecordsThemInOrder()
        {
            AddType("RG");
            Upload(0, Photos(3));
            Assert.Equal(new[] { "foto1.jpg", "foto2.jpg", "foto3.jpg" }, Column(Grid("grdFotos"), "Nomefoto"));
            Assert.Equal(new[] { "1", "2", "3" }, Column(Grid("grdFotos"), "Numero_foto"));
            using (var db = new DADOS())
            {
                var capa = db.Tb_capadocumentos.Single();
                Assert.Equal(3, capa.Quantasfotos);
                Assert.True(capa.Fotosincluidas);
                Assert.Equal("C:/NORVEVEX/temp/CASA/RG/RG.pdf", capa.Caminho);
            }
        }

        [Fact]
        public void ChoosingPdfsRecordsThemAsPdfItems()
        {
            AddType("LAUDO");
            Upload(0, Files.Pdf("a.pdf", 200), Files.Pdf("b.pdf", 300));
            Assert.Empty(Column(Grid("grdFotos"), "Nomefoto"));
            using (var db = new DADOS())
            {
                Assert.Equal(new[] { "a.pdf", "b.pdf" }, db.Tb_itemservicos.Where(i => i.Arquivopdf == true).Select(i => i.Nomefoto).ToArray());
                Assert.Equal(1, db.Tb_capadocumentos.Single().Quantospdf);
            }
        }

        [Fact]
        public void AMixOfPhotosAndPdfsIsRefused()
        {
            AddType("RG");
            Answer(Open(Files.Jpeg("a.jpg", 30, 30), Files.Pdf("b.pdf", 200)), Press("OK"));
            ClickCell(Grid("grdCapas"), 0, "column1");
            Assert.Equal(new[] { M("É permitido apenas um tipo de extensão de arquivo por upload: .jpg or .pdf.") }, Messages);
            using (var db = new DADOS())
                Assert.Empty(db.Tb_itemservicos);
        }

        [Fact]
        public void MovingADocTypeUpAndDownStopsAtTheEnds()
        {
            AddType("A");
            AddType("B");
            AddType("C");
            Grid("grdCapas").Rows[2].IsCurrent = true;
            Click(window, "radButton12");
            Assert.Equal(new[] { "A", "C", "B" }, Column(Grid("grdCapas"), "Nomecapa"));
            Click(window, "radButton3");
            Assert.Equal(new[] { "A", "B", "C" }, Column(Grid("grdCapas"), "Nomecapa"));
            Answer(Press("OK"), Press("OK"));
            Click(window, "radButton3");
            Grid("grdCapas").Rows[0].IsCurrent = true;
            Click(window, "radButton12");
            Assert.Equal(new[] { M("Final da listagem de Tipos de Documentos."), M("Inicio da listagem de Tipos de Documentos.") }, Messages);
        }

        [Fact]
        public void DeletingADocTypeRemovesItsFolderAndItemsAndRenumbers()
        {
            AddType("A");
            AddType("B");
            AddType("C");
            Upload(1, Photos(2));
            Grid("grdCapas").Rows[1].IsCurrent = true;
            Answer(Press("No"));
            Key(Grid("grdCapas"), Keys.Delete);
            Assert.Equal(new[] { "A", "B", "C" }, Column(Grid("grdCapas"), "Nomecapa"));
            Answer(Press("Yes"));
            Key(Grid("grdCapas"), Keys.Delete);
            Assert.Equal(new[] { "A", "C" }, Column(Grid("grdCapas"), "Nomecapa"));
            Assert.Equal(new[] { "1", "2" }, Column(Grid("grdCapas"), "Indexar"));
            Assert.False(Directory.Exists("C:/NORVEVEX/temp/CASA/B"));
            using (var db = new DADOS())
                Assert.Empty(db.Tb_itemservicos);
            // A folder that cannot be deleted keeps the doc type, in the list too.
            Directory.Delete("C:/NORVEVEX/temp/CASA/C");
            Grid("grdCapas").Rows[1].IsCurrent = true;
            Answer(Press("Yes"), Press("OK"));
            Key(Grid("grdCapas"), Keys.Delete);
            Assert.Equal(new[] { "A", "C" }, Column(Grid("grdCapas"), "Nomecapa"));
        }

        [Fact]
        public void DeletingADocRemovesItsRowsAndFolder()
        {
            AddType("RG");
            Upload(0, Photos(1));
            Answer(Press("Yes"));
            Key(Grid("grdProcessos"), Keys.Delete);
            Assert.Equal(new[] { "OUTRO" }, Column(Grid("grdProcessos"), "Nomeprocesso"));
            Assert.Equal(M("Nome do Documento"), Label);
            Assert.False(Directory.Exists("C:/NORVEVEX/temp/CASA"));
            using (var db = new DADOS())
            {
                Assert.Empty(db.Tb_capadocumentos);
                Assert.Empty(db.Tb_itemservicos);
            }
            // With the doc gone, a new doc type waits for a doc to be chosen.
            Answer(Press("OK"));
            AddType("CPF");
            Assert.Equal(new[] { M("Por favor selecione um documento.") }, Messages);
        }

        [Fact]
        public void DeletingTheCurrentDocDeletesThatDocEvenBeforeAClick()
        {
            window.Close();
            var fresh = (Form)Activator.CreateInstance(window.GetType());
            Show(fresh);
            Answer(Press("Yes"));
            Key(Find<RadGridView>(fresh, "grdProcessos"), Keys.Delete);
            Assert.Equal(new[] { "OUTRO" }, Column(Find<RadGridView>(fresh, "grdProcessos"), "Nomeprocesso"));
            fresh.Close();
        }
    
        [Fact]
        public void PhotosArePreviewedOnClickAndWhenMovingThroughTheList()
        {
            var picture = ThreeCompressedPhotos();
            ClickCell(Grid("grdFotos"), 1, "Nomefoto");
            Assert.Equal("C:/NORVEVEX/temp/CASA/RG/foto2.jpg", picture.ImageLocation);
            Key(Grid("grdFotos"), Keys.Down);
            Assert.Equal("C:/NORVEVEX/temp/CASA/RG/foto3.jpg", picture.ImageLocation);
            using (var photo = System.Drawing.Image.FromFile(picture.ImageLocation))
                Assert.Equal(photo.Size, picture.Image.Size);
        }

        [Fact]
        public void MovingAPhotoSwapsItsNumberAndStopsAtTheEnds()
        {
            // A PDF chosen first holds number 1, which the photo list leaves out.
            AddType("RG");
            AddType("LAUDO");
            Upload(1, Files.Pdf("a.pdf", 200));
            Upload(0, Photos(3));
            Compress();
            Tab(window, "radPageViewPage3");
            ClickCell(Grid("grdFotos"), 1, "Nomefoto");
            Click(window, "radButton4");
            Assert.Equal(new[] { "foto2.jpg", "foto1.jpg", "foto3.jpg" }, Column(Grid("grdFotos"), "Nomefoto"));
            Assert.True(Grid("grdFotos").Rows[0].IsCurrent);
            // The moved row stays current, so radButton5 moves foto2 back down.
            Click(window, "radButton5");
            Assert.Equal(new[] { "foto1.jpg", "foto2.jpg", "foto3.jpg" }, Column(Grid("grdFotos"), "Nomefoto"));
            Answer(Press("OK"));
            // Of these two clicks, the first moves foto2 to the end and the second is refused,
            // answered by the one queued OK.
            Click(window, "radButton5");
            Click(window, "radButton5");
            Assert.Equal(new[] { M("Final deste passo.") }, Messages);
        }

        [Fact]
        public void MovingAPhotoNotYetCompressedLeavesThePreviewEmpty()
        {
            AddType("RG");
            Upload(0, Photos(2));
            Tab(window, "radPageViewPage3");
            ClickCell(Grid("grdFotos"), 1, "Nomefoto");
            Click(window, "radButton4");
            Assert.Equal(new[] { "foto2.jpg", "foto1.jpg" }, Column(Grid("grdFotos"), "Nomefoto"));
            Assert.True(Grid("grdFotos").Rows[0].IsCurrent);
            Click(window, "radButton5");
            Assert.True(Grid("grdFotos").Rows[1].IsCurrent);
            Assert.Null(Find<PictureBox>(window, "pictureBox1").ImageLocation);
        }

        [Fact]
        public void DeletingAPhotoRemovesItsFileAndRenumbers()
        {
            ThreeCompressedPhotos();
            ClickCell(Grid("grdFotos"), 0, "Nomefoto");
            Answer(Press("Yes"));
            Key(Grid("grdFotos"), Keys.Delete);
            Assert.Equal(new[] { "foto2.jpg", "foto3.jpg" }, Column(Grid("grdFotos"), "Nomefoto"));
            Assert.Equal(new[] { "1", "2" }, Column(Grid("grdFotos"), "Numero_foto"));
            Assert.False(File.Exists("C:/NORVEVEX/temp/CASA/RG/foto1.jpg"));
        }

        [Fact]
        public void TheWizardOpensAndCancelLeavesIt()
        {
            Answer(With(w => ClickText(w, "Cancel")), Press("Yes"));
            Click(window, "radButton1");
            Assert.Equal(new[] { M("Deseja sair deste Assistente?") }, Messages);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WISARDPT || f is WISARD);
        }
    }
}
