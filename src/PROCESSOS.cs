/*
 * Implements a form for browsing processes and managing their document covers. On load, and again
 * when a row of the process grid is clicked, it queries the database and fills its grids with
 * covers, photos, PDFs and item files for the selected process. The click stores the process id in
 * nprocesso. Adding a cover reads that id, so a process must be clicked before a cover can be
 * created. Each new cover is saved with the next index number and gets its own folder under the
 * temp path. ResizeImage and CompressImage are separate image helpers: one stretches a picture to
 * a given size, the other writes it as a JPEG at a chosen quality.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static NORVEVEX.FUNCOES;
namespace NORVEVEX
{
    public partial class PROCESSOS : Form
    {
        /// <summary>
        /// Controls, themes and binding sources that make up the form's layout; they are created
        /// and wired in InitializeComponent.
        /// </summary>
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageView radPageView2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.Themes.DesertTheme desertTheme1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Telerik.WinControls.UI.RadTextBox txtCapa;
        private Telerik.WinControls.UI.RadButton radButton2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadButton radButton3;
        private Telerik.WinControls.UI.RadButton radButton12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.BindingSource tbitemservicoBindingSource;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton5;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton8;
        private Telerik.WinControls.UI.RadButton radButton9;
        private Telerik.WinControls.UI.RadButton radButton10;
        private System.Windows.Forms.BindingSource tbarquivoBindingSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage6;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.BindingSource tbcapadocumentoBindingSource;
        private System.Windows.Forms.BindingSource tbprocessosBindingSource1;
        private System.Windows.Forms.BindingSource tbprocessosBindingSource;
        private System.Windows.Forms.BindingSource tbprocessoBindingSource;
        private System.Windows.Forms.BindingSource tbprocessoBindingSource1;
        private System.Windows.Forms.BindingSource tbprocessosBindingSource2;
        private System.Windows.Forms.BindingSource tbprocessosBindingSource3;
        private System.Windows.Forms.BindingSource tbprocessosDataTableBindingSource;
        private System.Windows.Forms.BindingSource tbprocessoBindingSource2;
        private System.Windows.Forms.BindingSource tbprocessosTableAdapterBindingSource;
        private System.Windows.Forms.BindingSource tbprocessosBindingSource4;
        private System.Windows.Forms.BindingSource tbprocessoBindingSource3;
        private Telerik.WinControls.UI.RadButton radButton11;
        private System.Windows.Forms.BindingSource tbcapadocumentoBindingSource1;
        private System.Windows.Forms.BindingSource tbarquivoBindingSource1;
        private System.Windows.Forms.BindingSource tbitemservicoBindingSource1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadButton radButton14;
        private Telerik.WinControls.Themes.Office2010BlackTheme office2010BlackTheme1;
        private Telerik.WinControls.UI.RadButton radButton16;
        private Telerik.WinControls.UI.RadButton radButton19;
        private Telerik.WinControls.UI.RadButton radButton1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        /// <summary>
        /// Public, so code outside the form can read the page-size choice.
        /// </summary>
        public Telerik.WinControls.UI.RadDropDownList ddlMaximoPagina;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadButton radButton13;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadButton radButton15;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadDropDownList ddlMaximoArquivo;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF2;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;
        /// <summary>
        /// These grids and the name label are public, so outside code can reach them;
        /// grdProcessos_Click rebinds all the grids each time a process is selected.
        /// </summary>
        public Telerik.WinControls.UI.RadGridView grdProcessos;
        public Telerik.WinControls.UI.RadLabel lblNomeProcesso;
        public Telerik.WinControls.UI.RadGridView grdFotos;
        public Telerik.WinControls.UI.RadGridView grdCapas;
        public Telerik.WinControls.UI.RadGridView grdPdf;
        public Telerik.WinControls.UI.RadGridView grdArquivos;
        public Telerik.WinControls.UI.RadGridView grdCapasReduzidos;
        private Telerik.WinControls.UI.RadPanel radPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control before any event handler such as PROCESSOS_Load can run.
        /// </summary>
        public PROCESSOS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id of the selected process; 0 means none is selected, and radButton2_Click refuses to
        /// add a cover in that case. Only grdProcessos_Click sets it in this form.
        /// </summary>
        public long nprocesso = 0;
        /// <summary>
        /// Holds a newest-first list of all processes, filled when the form loads.
        /// </summary>
        private BindingSource dtProcessos = new BindingSource();


        /// <summary>
        /// Each query ends in ToList, so the grids receive in-memory lists that stay valid after
        /// the DADOS context is disposed at the end of the using block.
        /// </summary>
        private void PROCESSOS_Load(object sender, EventArgs e)
        {

            using (DADOS db = new DADOS())
            {


                //O DADOS VAI RESGATAR DA BASE DE DADOS OS PROCESSOS PARA SEREM ALTERADOS NO GRID


                dtProcessos.DataSource = db.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();
                // Uses nprocesso as it stands at load time; since the field is public, a caller
                // may set it before showing the form, otherwise the filter matches process id 0.
                // Only non-PDF items are shown, ordered by photo number.
                grdFotos.DataSource = db.Tb_itemservicos.Where(c =>
                        c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto)
                    .ToList();
                // Sorting by descending id puts the most recently created processes at the top.
                grdProcessos.DataSource = db.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();

            }
        }

        /// <summary>
        /// ShowDialog blocks until the wizard window is closed.
        /// </summary>
        private void radButton1_Click_1(object sender, EventArgs e)
        {
            WISARD wizardcadprocessos = new WISARD();
            wizardcadprocessos.ShowDialog();
        }


        private void grdProcessos_Click(object sender, EventArgs e)
        {
            // IndexOf gives -1 when there is no current row, for example after a click on the
            // header, and the check below skips that case.
            int posicao = grdProcessos.Rows.IndexOf(grdProcessos.CurrentRow);

            if (posicao >= 0)
            {
                // Reads the id from the cell of the column named Processo_id, which matches the
                // property of the bound process list.
                object value = grdProcessos.Rows[posicao].Cells["Processo_id"].Value; //valor do Processo_id resgatado no grid

                using (DADOS db = new DADOS())
                {
                    // The cell value is an object, so it is converted to a long for comparison
                    // with the id.
                    Tb_processo
                        processos = db.Tb_processos.Where(pr => pr.Processo_id == Convert.ToInt64(value))
                            .FirstOrDefault(); //tráz o nome do processo de acordo com o ID
                    lblNomeProcesso.Text = processos.Nomeprocesso; //variavel que vai guardar o Nome do processo
                    // Every query below filters on this stored id, and later cover creation reads
                    // it too.
                    nprocesso = processos.Processo_id; //variavel que vai guardar o ID do processo
                    //Capas do documento
                    //O DADOS vai resgatar da base de dados as capas do documento ao clicar sobre o mesmo

                    grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso)
                        .OrderBy(c => c.Indexar).ToList();


                    // Lists only covers that have at least one photo or one PDF; a cover with
                    // Quantasfotos 0 and Quantospdf 2 is included, one with both at 0 is not.
                    grdCapasReduzidos.DataSource = db.Tb_capadocumentos
                        .Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0))
                        .OrderBy(c => c.Indexar).ToList();


                    // Fotos de produtos do documento
                    //O DADOS vai resgatar da base de dados as fotos do processo ao clicar sobre o mesmo
                    grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf ==false)
                        .OrderBy(c => c.Numero_foto).ToList();

                    //PDF gerados no documento
                    //O DADOS vai resgatar da base de dados os PDFS das capas do documento ao clicar sobre o mesmo
                    grdPdf.DataSource = db.Tb_capadocumentos
                        .Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true)
                        .OrderBy(c => c.Indexar).ToList();

                    //Arquivos de Itens do documento
                    //O DADOS vai resgatar da base de dados os arquivos de Itens ao clicar sobre o mesmo
                    grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();

                    // Hides both PDF viewers and clears the picture, so no preview from the
                    // previously selected process stays on screen.
                    axAcroPDF1.Visible = false;
                    axAcroPDF2.Visible = false;
                    pictureBox1.ImageLocation = null;


                }
            }
        }

        /// <summary>
        /// KeyChar 13 is the Enter key; pressing it opens the wizard exactly as the button click
        /// would, with null sender and arguments that the handler does not read.
        /// </summary>
        private void txtNomeProcesso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                radButton1_Click_1(null, null);
            }
        }

        /// <summary>
        /// Checks run in order: the name must not be empty, a process must be selected, and the
        /// name must not already exist within that process.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            if (txtCapa.Text != "")
            {
                if (nprocesso != 0)
                {
                    using (DADOS db = new DADOS())
                    {
                        Tb_processo processos =
                            db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                        // The typed name goes through RemoverAcentos here and again when it is
                        // stored, so the duplicate check compares names in the same form they are
                        // saved.
                        Tb_capadocumento capas = db.Tb_capadocumentos.Where(ca => ca.Nomecapa == RemoverAcentos(txtCapa.Text)
                                                                                  && ca.Processo_id == processos.Processo_id)
                            .FirstOrDefault();
                        if (capas == null)
                        {
                            // Counts the covers the process already has, to find the index for the
                            // new one.
                            List<Tb_capadocumento> capa = db.Tb_capadocumentos.Where(ca => ca.Processo_id == processos.Processo_id).ToList();
                            int contacapa = capa.Count;
                            Tb_capadocumento tbcapa = new Tb_capadocumento();
                            // The new cover goes at the end of the order used by the grids; with 3
                            // existing covers it gets Indexar 4.
                            tbcapa.Indexar = contacapa + 1;
                            tbcapa.Nomecapa = RemoverAcentos(txtCapa.Text);
                            tbcapa.Processo_id = nprocesso;
                            // A new cover starts with no photos included or imported and no JPG
                            // created.
                            tbcapa.Fotosincluidas = false;
                            //Assim que a capa de documento é criada, a variável de FOTOS INCLUIDAS já vai como não
                            tbcapa.Fotosimportadas = false;
                            tbcapa.Arquivojpgcriado = false;

                            // SaveChanges runs before the grids are requeried, so the queries
                            // below already see the new cover.
                            db.Add(tbcapa);
                            db.SaveChanges();

                            txtCapa.Text = string.Empty;
                            // Folder path is the temp root, then the process name, then the cover
                            // name; process "Obra" with cover "Fachada" gives
                            // C:/NORVEVEX/temp/Obra/Fachada. CreateDirectory also creates missing
                            // parent folders.
                            string caminho = @"C:/NORVEVEX/temp/" +
                                             processos.Nomeprocesso + "/" + tbcapa.Nomecapa;
                            if (!Directory.Exists(caminho))
                            {
                                Directory.CreateDirectory(caminho);
                            }

                            // Rebinds the three cover grids with the same filters as
                            // grdProcessos_Click, so they match what a fresh click on the process
                            // would show.
                            grdCapasReduzidos.DataSource = db.Tb_capadocumentos
                                .Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0))
                                .OrderBy(c => c.Indexar).ToList();


                            grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso)
                                .OrderBy(c => c.Indexar).ToList();


                            grdPdf.DataSource = db.Tb_capadocumentos
                                .Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true)
                                .OrderBy(c => c.Indexar).ToList();

                           
                        }
                        else
                        {
                            // A cover with this name already exists for the process; the text box
                            // is cleared and nothing is saved.
                            MessageBox.Show("A document with this name already exists.");
                            txtCapa.Text = string.Empty;
                        }
                    }

                }
                else
                {
                    MessageBox.Show("Please select one document.");
                }




            }
            else
            {
                MessageBox.Show("Please fill in the document name.");
            }


        }

        //Funcao de redimensionar imagens
        public Image ResizeImage(Image img, int width, int height)
        {
            // Draws the source stretched to exactly width by height without keeping the aspect
            // ratio, so 4000x3000 drawn into 800x800 comes out distorted. Returns a new bitmap
            // that the caller must dispose; the source image is left as it is.
            Bitmap flagBitmap = new Bitmap(width, height);
            using (Graphics flagGraphics = Graphics.FromImage(flagBitmap))
                flagGraphics.DrawImage(img, 0, 0, width, height);

            return flagBitmap;
        }

        /// <summary>
        /// Looks up the JPEG encoder among the installed GDI+ encoders and saves the image to
        /// savePath with the given quality value, which GDI+ reads on a 0 to 100 scale where lower
        /// values give smaller files.
        /// </summary>
        private void CompressImage(Image sourceImage, int imageQuality, string savePath)
        {
            try
            {
                ImageCodecInfo jpegCodecInfo = null;

                // Encoder parameter for image quality
                EncoderParameter qualityParameter = new EncoderParameter(Encoder.Quality, imageQuality);

                // Jpeg image codec
                ImageCodecInfo[] imageCodecs = ImageCodecInfo.GetImageEncoders();

                // Holds a single parameter, the quality value, for the Save call.
                EncoderParameters encoderParameters = new EncoderParameters(1);
                encoderParameters.Param[0] = qualityParameter;

                // Stops at the first encoder whose MIME type is image/jpeg.
                for (int i = 0; i < imageCodecs.Length; i++)
                {
                    if (imageCodecs[i].MimeType == "image/jpeg")
                    {
                        jpegCodecInfo = imageCodecs[i];
                        break;
                    }
                }

                sourceImage.Save(savePath, jpegCodecInfo, encoderParameters);
            }
            catch (Exception ex)
            {
                // Passes any failure from the lookup or the save on to the caller.
                throw ex;
            }
        }
    }
}
