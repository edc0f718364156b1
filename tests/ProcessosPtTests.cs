using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static NORVEVEX.Tests.Gui;

namespace NORVEVEX.Tests
{
    // The Portuguese main window on two docs as the wizard leaves them, CASA selected.
    public class PtWindow : Workspace
    {
        protected readonly PROCESSOSPT window;

        public PtWindow()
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
            window = new PROCESSOSPT();
            Show(window);
            ClickCell(window.grdProcessos, 0, "Nomeprocesso");
        }

        public override void Dispose()
        {
            Answer();
            window.Close();
            base.Dispose();
        }

        protected void AddType(string name)
        {
            Type(Find<Control>(window, "txtCapa"), name);
            Click(window, "radButton2");
        }

        protected void Upload(int row, params string[] files)
        {
            Answer(Open(files));
            ClickCell(window.grdCapas, row, "column1");
        }

        protected string[] Photos(int n)
        {
            return Enumerable.Range(1, n).Select(i => Files.Jpeg("foto" + i + ".jpg", 40 + i, 30)).ToArray();
        }

        // Three photos of one doc type, compressed: on disk as the window shows them.
        protected PictureBox ThreeCompressedPhotos()
        {
            AddType("RG");
            Upload(0, Photos(3));
            Tab(window, "radPageViewPage5");
            window.ddlMaximoPagina.SelectedIndex = 1;
            Click(window, "radButton13");
            Tab(window, "radPageViewPage3");
            return Find<PictureBox>(window, "pictureBox1");
        }

    }

    public class ProcessosPtTests : PtWindow
    {
        [Fact]
        public void SelectingADocShowsItsTypes()
        {
            AddType("RG");
            ClickCell(window.grdProcessos, 1, "Nomeprocesso");
            Assert.Equal("OUTRO", window.lblNomeProcesso.Text);
            Assert.Empty(Column(window.grdCapas, "Nomecapa"));
            ClickCell(window.grdProcessos, 0, "Nomeprocesso");
            Assert.Equal("CASA", window.lblNomeProcesso.Text);
            Assert.Equal(new[] { "RG" }, Column(window.grdCapas, "Nomecapa"));
        }

        [Fact]
        public void AddingADocTypeByButtonAndEnterMakesItsFolder()
        {
            AddType("RG");
            Type(Find<Control>(window, "txtCapa"), "CPF", enter: true);
            Assert.Equal(new[] { "RG", "CPF" }, Column(window.grdCapas, "Nomecapa"));
            Assert.Equal(new[] { "1", "2" }, Column(window.grdCapas, "Indexar"));
            Assert.True(Directory.Exists("C:/NORVEVEX/temp/CASA/CPF"));
        }

        [Fact]
        public void EmptyAndRepeatedDocTypeNamesAreRefused()
        {
            AddType("Certidão");
            Answer(Press("OK"), Press("OK"));
            AddType("");
            AddType("Certidao");
            Assert.Equal(new[] { "Por favor preencha o nome do documento.", "Já existe um documento com este nome." }, Messages);
            Assert.Equal(new[] { "Certidao" }, Column(window.grdCapas, "Nomecapa"));
        }
    
        [Fact]
        public void ChoosingPhotosRecordsThemInOrder()
        {
            AddType("RG");
            Upload(0, Photos(3));
            Assert.Equal(new[] { "foto1.jpg", "foto2.jpg", "foto3.jpg" }, Column(window.grdFotos, "Nomefoto"));
            Assert.Equal(new[] { "1", "2", "3" }, Column(window.grdFotos, "Numero_foto"));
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
            Assert.Empty(Column(window.grdFotos, "Nomefoto"));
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
            ClickCell(window.grdCapas, 0, "column1");
            Assert.Equal(new[] { "É permitido apenas um tipo de extensão de arquivo por upload: .jpg or .pdf." }, Messages);
            using (var db = new DADOS())
                Assert.Empty(db.Tb_itemservicos);
        }

        [Fact]
        public void MovingADocTypeUpAndDownStopsAtTheEnds()
        {
            AddType("A");
            AddType("B");
            AddType("C");
            window.grdCapas.Rows[2].IsCurrent = true;
            Click(window, "radButton12");
            Assert.Equal(new[] { "A", "C", "B" }, Column(window.grdCapas, "Nomecapa"));
            Click(window, "radButton3");
            Assert.Equal(new[] { "A", "B", "C" }, Column(window.grdCapas, "Nomecapa"));
            Answer(Press("OK"), Press("OK"));
            Click(window, "radButton3");
            window.grdCapas.Rows[0].IsCurrent = true;
            Click(window, "radButton12");
            Assert.Equal(new[] { "Final da listagem de Tipos de Documentos.", "Inicio da listagem de Tipos de Documentos." }, Messages);
        }

        [Fact]
        public void DeletingADocTypeRemovesItsFolderAndItemsAndRenumbers()
        {
            AddType("A");
            AddType("B");
            AddType("C");
            Upload(1, Photos(2));
            window.grdCapas.Rows[1].IsCurrent = true;
            Answer(Press("No"));
            Key(window.grdCapas, Keys.Delete);
            Assert.Equal(new[] { "A", "B", "C" }, Column(window.grdCapas, "Nomecapa"));
            Answer(Press("Yes"));
            Key(window.grdCapas, Keys.Delete);
            Assert.Equal(new[] { "A", "C" }, Column(window.grdCapas, "Nomecapa"));
            Assert.Equal(new[] { "1", "2" }, Column(window.grdCapas, "Indexar"));
            Assert.False(Directory.Exists("C:/NORVEVEX/temp/CASA/B"));
            using (var db = new DADOS())
                Assert.Empty(db.Tb_itemservicos);
        }

        [Fact]
        public void DeletingADocRemovesItsRowsAndFolder()
        {
            AddType("RG");
            Upload(0, Photos(1));
            Answer(Press("Yes"));
            Key(window.grdProcessos, Keys.Delete);
            Assert.Equal(new[] { "OUTRO" }, Column(window.grdProcessos, "Nomeprocesso"));
            Assert.Equal("Nome do Documento", window.lblNomeProcesso.Text);
            Assert.False(Directory.Exists("C:/NORVEVEX/temp/CASA"));
            using (var db = new DADOS())
            {
                Assert.Empty(db.Tb_capadocumentos);
                Assert.Empty(db.Tb_itemservicos);
            }
        }

        [Fact]
        public void DeletingTheCurrentDocDeletesThatDocEvenBeforeAClick()
        {
            window.Close();
            var fresh = new PROCESSOSPT();
            Show(fresh);
            Answer(Press("Yes"));
            Key(fresh.grdProcessos, Keys.Delete);
            Assert.Equal(new[] { "OUTRO" }, Column(fresh.grdProcessos, "Nomeprocesso"));
            fresh.Close();
        }
    
        [Fact]
        public void PhotosArePreviewedOnClickAndWhenMovingThroughTheList()
        {
            var picture = ThreeCompressedPhotos();
            ClickCell(window.grdFotos, 1, "Nomefoto");
            Assert.Equal("C:/NORVEVEX/temp/CASA/RG/foto2.jpg", picture.ImageLocation);
            Key(window.grdFotos, Keys.Down);
            Assert.Equal("C:/NORVEVEX/temp/CASA/RG/foto3.jpg", picture.ImageLocation);
            Assert.True(File.Exists(picture.ImageLocation));
        }

        [Fact]
        public void MovingAPhotoSwapsItsNumberAndStopsAtTheEnds()
        {
            ThreeCompressedPhotos();
            ClickCell(window.grdFotos, 1, "Nomefoto");
            Click(window, "radButton4");
            Assert.Equal(new[] { "foto2.jpg", "foto1.jpg", "foto3.jpg" }, Column(window.grdFotos, "Nomefoto"));
            Assert.True(window.grdFotos.Rows[0].IsCurrent);
            Click(window, "radButton5");
            Assert.Equal(new[] { "foto1.jpg", "foto2.jpg", "foto3.jpg" }, Column(window.grdFotos, "Nomefoto"));
            Answer(Press("OK"));
            Click(window, "radButton5");
            Click(window, "radButton5");
            Assert.Equal(new[] { "Final deste passo." }, Messages);
        }

        [Fact]
        public void DeletingAPhotoRemovesItsFileAndRenumbers()
        {
            ThreeCompressedPhotos();
            ClickCell(window.grdFotos, 0, "Nomefoto");
            Answer(Press("Yes"));
            Key(window.grdFotos, Keys.Delete);
            Assert.Equal(new[] { "foto2.jpg", "foto3.jpg" }, Column(window.grdFotos, "Nomefoto"));
            Assert.Equal(new[] { "1", "2" }, Column(window.grdFotos, "Numero_foto"));
            Assert.False(File.Exists("C:/NORVEVEX/temp/CASA/RG/foto1.jpg"));
        }

        [Fact]
        public void TheWizardOpensAndCancelLeavesIt()
        {
            Answer(With(w => ClickText(w, "Cancel")), Press("Yes"));
            Click(window, "radButton1");
            Assert.Equal(new[] { "Deseja sair deste Assistente?" }, Messages);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WISARDPT);
        }
    }
}
