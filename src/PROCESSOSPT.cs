/*
 * Lists processes from the DADOS data context and, when one is clicked, fills grids with that
 * process's document covers, photos, covers marked as imported, and files. The selected process's
 * id is kept in nprocesso, which the cover-adding handler reads. Adding a cover needs a non-empty
 * name and a selected process. It rejects a name already used in that process, stores the cover at
 * the next index, creates a matching folder under C:/NORVEVEX/temp, and re-queries the cover
 * grids. Two helpers stretch an image to a given size and save an image as JPEG at a chosen
 * quality.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data.OleDb;
using System.Text;

using Telerik.OpenAccess;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
      public partial class PROCESSOSPT : Form
      {
        /// <summary>
        /// Controls and binding sources declared here are built and laid out by
        /// InitializeComponent, which the constructor calls before anything else touches them.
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
        /// These grids and the process label are public, so code outside the form can reach and
        /// rebind them.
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

        /// <summary>
        /// Id of the selected process, with 0 meaning none selected; the add-cover handler refuses
        /// to run while it is 0. It is public, so a caller may set it before the form loads.
        /// </summary>
        public long nprocesso = 0;
        BindingSource dtProcessos = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public PROCESSOSPT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each query calls ToList inside its using block, so the grids bind to in-memory lists
        /// that stay valid after the context is disposed.
        /// </summary>
        private void PROCESSOS_Load(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
                this.dtProcessos.DataSource = db.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();

   // With nprocesso still at its default 0, the photo grid shows only rows whose Processo_id is 0
   // until a process is clicked.
   using (DADOS dados = new DADOS()){
              grdFotos.DataSource = dados.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

            grdProcessos.DataSource = dados.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();   }         

    
        }

        /// <summary>
        /// Opens the WISARDPT form modally, so this form stays blocked until that window closes.
        /// </summary>
        private void radButton1_Click_1(object sender, EventArgs e)
        {
            WISARDPT tela = new WISARDPT();
            tela.ShowDialog();
        }

        private void grdProcessos_Click(object sender, EventArgs e)
        {        
            // IndexOf returns -1 when there is no current row, for example a click on the header
            // of an empty grid, and the guard skips that case.
            int x = grdProcessos.Rows.IndexOf(grdProcessos.CurrentRow);
            if (x >= 0)
            {
                Object value = this.grdProcessos.Rows[x].Cells["Processo_id"].Value;
                using (DADOS dados = new DADOS())
                {

                    // The Processo_id cell value is converted to long so the query can compare it
                    // with the key.
                    Tb_processo processos = dados.Tb_processos.Where(pr => pr.Processo_id == Convert.ToInt64(value)).FirstOrDefault();
                    lblNomeProcesso.Text = processos.Nomeprocesso;
                    // Storing the id here makes the add-cover handler act on this process.
                    nprocesso = processos.Processo_id;

                    // grdCapas lists every cover of the process, while grdCapasReduzidos keeps
                    // only covers with at least one photo or PDF. Both are ordered by Indexar, so
                    // the order matches the index given when a cover is added.
                    grdCapas.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                    grdCapasReduzidos.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                    // Only items with Arquivopdf false count as photos, ordered by Numero_foto.
                    grdFotos.DataSource = dados.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                    // grdPdf lists only covers whose Fotosimportadas flag is set.
                    grdPdf.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                    grdArquivos.DataSource = dados.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                    // The PDF viewers and the picture box are cleared so no preview from the
                    // previously selected process stays on screen.
                    axAcroPDF1.Visible = false;
                    axAcroPDF2.Visible = false;
                    pictureBox1.ImageLocation = null;
                }

            }

        }

        /// <summary>
        /// Pressing Enter (carriage return '\r') in this box opens the same wizard as the button.
        /// </summary>
        private void txtNomeProcesso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Null sender and arguments are passed because the click handler uses neither.
                this.radButton1_Click_1(null, null);
            }
        }

        private void radButton2_Click(object sender, EventArgs e)
        {
            // Checks run in order: a name must be typed, then a process must be selected, then the
            // name must be unused in that process.
            if (txtCapa.Text != "")
            {

                if (nprocesso != 0)
                {

                    using (var db = new DADOS())
                    {
                        Tb_processo processos = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                        // The typed name goes through RemoverAcentos both here and when it is
                        // stored, so the duplicate check compares values in the same form they are
                        // saved.
                        Tb_capadocumento capac = db.Tb_capadocumentos.Where(ca => ca.Nomecapa == RemoverAcentos(txtCapa.Text) && ca.Processo_id == processos.Processo_id).FirstOrDefault();
                        if (capac == null)
                        {
                            List<Tb_capadocumento> capasdocumentos = (from ca in db.Tb_capadocumentos where ca.Processo_id == processos.Processo_id select ca).ToList();

                            // The new cover gets Indexar equal to the current cover count plus
                            // one. With 3 covers already stored, it gets 4 and sorts last in the
                            // grids.
                            int quantidade = capasdocumentos.Count;

                            Tb_capadocumento capa = new Tb_capadocumento();
                            capa.Indexar = quantidade + 1;
                            capa.Nomecapa = RemoverAcentos(txtCapa.Text);
                            capa.Processo_id = nprocesso;
                            // A new cover starts with every progress flag false, so grdPdf, which
                            // filters on Fotosimportadas, does not list it yet.
                            capa.Fotosincluidas = false;
                            capa.Fotosimportadas = false;
                            capa.Arquivojpgcriado = false;
                            db.Add(capa);
                            // The cover is saved before the folder is created, so a failed save
                            // leaves no folder behind.
                            db.SaveChanges();

                            txtCapa.Text = "";
                            // The folder is named after the process and the stored cover name. For
                            // process "A" and cover "B" the path is C:/NORVEVEX/temp/A/B, and
                            // CreateDirectory also creates any missing parent folders.
                            var pasta = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa;
                            if (!Directory.Exists(pasta))
                            {
                                Directory.CreateDirectory(pasta);
                            }

                            // The three cover grids are re-queried in the same context after the
                            // save, so the new cover appears wherever its values meet each grid's
                            // filter.
                            grdCapasReduzidos.DataSource = (from c in db.Tb_capadocumentos
                                                            where c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)
                                                            orderby c.Indexar ascending
                                                            select c).ToList();
                            grdCapas.DataSource = (from c in db.Tb_capadocumentos where c.Processo_id == nprocesso orderby c.Indexar ascending select c).ToList();
                            grdPdf.DataSource = (from c in db.Tb_capadocumentos where c.Processo_id == nprocesso && c.Fotosimportadas == true orderby c.Indexar ascending select c).ToList();
                        }
                        else
                        {
                            // The box is also cleared when the name is a duplicate, so the user
                            // types a new name.
                            MessageBox.Show("Já existe um documento com este nome.");
                            txtCapa.Text = "";
                        }

                    }
                }
                else
                {
                    // nprocesso is still 0 because no row of grdProcessos has been clicked yet.
                    MessageBox.Show("Por favor selecione um documento.");
                }
            }
            else
            {
                MessageBox.Show("Por favor preencha o nome do documento.");
            }
        }
        /// <summary>
        /// Draws the whole source stretched onto a new bitmap of exactly width by height without
        /// keeping the aspect ratio, so 800x600 sized to 200x200 comes out distorted. The caller
        /// owns the returned bitmap, and the source image is left as it is.
        /// </summary>
        public Image ResizeImage(Image img, int width, int height)
        {

            Bitmap b = new System.Drawing.Bitmap(width, height);
            using (Graphics g = System.Drawing.Graphics.FromImage(b))
            {
                g.DrawImage(img, 0, 0, width, height);
            }
            return b;
        }
        /// <summary>
        /// Saves sourceImage to savePath as JPEG, with imageQuality passed as the encoder's Quality
        /// parameter, which GDI+ reads on a 0 to 100 scale where lower values give smaller and
        /// lossier files.
        /// </summary>
        private void CompressImage(System.Drawing.Image sourceImage, int imageQuality, String savePath)
        {
            try
            {
                ImageCodecInfo jpgEncoder = null;
                //set the quality of compress JPG 
                EncoderParameter myEncoderParameter = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)imageQuality);

                ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

                EncoderParameters myEncoderParameters = new EncoderParameters(1);

                myEncoderParameters.Param[0] = myEncoderParameter;

                // Scans the installed GDI+ encoders and stops at the first whose MIME type is
                // image/jpeg.
                for (int index = 0; index < codecs.Length; index++)
                {
                    if (codecs[index].MimeType == "image/jpeg")
                    {
                        jpgEncoder = codecs[index];
                        break;
                    }
                }
                sourceImage.Save(savePath, jpgEncoder, myEncoderParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
