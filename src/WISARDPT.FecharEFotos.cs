/*
 * Handlers of a photo wizard form that reorder, rotate and preview one process's photos, and that
 * push refreshed process data back into the open PROCESSOSPT form before closing. Each handler
 * opens its own DADOS context and reads the process named by the nprocesso field. From the current
 * grdFotos row it reads the photo item and the cover that owns it. Reordering swaps Numero_foto
 * with the neighbouring photo of the same cover, and rotating rewrites the image file under
 * C:/NORVEVEX/temp/process/cover/file. Both then rebind grdFotos, reselect a row and set
 * editoufoto to 1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using System.Management;
using Telerik.WinControls.UI;
using System.Data;
using System.Drawing.Imaging;
using iTextSharp.text.pdf;
using Telerik.WinControls;
using Telerik.OpenAccess;
namespace NORVEVEX
{
    public partial class WISARDPT : Form
    {

        /// <summary>
        /// Asks for confirmation first; answering No leaves the wizard open and unchanged. On Yes
        /// the parent form is refreshed only when the process record exists, but the wizard closes
        /// either way.
        /// </summary>
        void radWizard1_Cancel(object sender, EventArgs e)
        {
            DialogResult x;
            x = MessageBox.Show("Deseja sair deste Assistente?", "Confirm", MessageBoxButtons.YesNo , MessageBoxIcon.Question);
            if (x == DialogResult.Yes)
         { 
                using (var dc = new DADOS())
           {
               var processo = dc.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
               if (processo != null)
               {
                   // The parent form is found by name among the application's open forms and cast
                   // to PROCESSOSPT, so its grids show the edits made here.
                   var processoform = (PROCESSOSPT)Application.OpenForms["PROCESSOSPT"];
                   processoform.grdProcessos.DataSource = dc.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();
                   processoform.lblNomeProcesso.Text = processo.Nomeprocesso;         
                   processoform.grdCapas.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                   // Only covers holding at least one photo or one PDF go into the reduced cover
                   // grid.
                   processoform.grdCapasReduzidos.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos >0 || c.Quantospdf >0) ).OrderBy(c => c.Indexar).ToList();
                   // The photo grid leaves out PDF items and sorts by Numero_foto, the same query
                   // this wizard uses for its own grdFotos.
                   processoform.grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false ).OrderBy(c => c.Numero_foto).ToList();
                   processoform.grdPdf.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                   processoform.grdArquivos.DataSource = dc.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                   // The process id is handed back so the parent form keeps working on the same
                   // process.
                   processoform.nprocesso = nprocesso;
               }
            
           }
                this.Close();
            }
           
        }

        /// <summary>
        /// Does the same refresh as Cancel but without asking, and always closes the wizard.
        /// </summary>
        void radWizard1_Finish(object sender, EventArgs e)
        {
           
            
          
             using (var dc = new DADOS())
            {
            var processo =dc.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
            if (processo != null)
            {
                var processoform = (PROCESSOSPT)Application.OpenForms["PROCESSOSPT"];
                processoform.grdProcessos.DataSource = dc.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();
                processoform.lblNomeProcesso.Text = processo.Nomeprocesso;         
                processoform.grdCapas.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                processoform.grdCapasReduzidos.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos >0 || c.Quantospdf >0)).OrderBy(c => c.Indexar).ToList();
                processoform.grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                processoform.grdPdf.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                processoform.grdArquivos.DataSource = dc.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                processoform.nprocesso = nprocesso;
            }
            }
            this.Close();
        }


        /// <summary>
        /// Moves the selected photo one place earlier within its own cover by swapping numbers with
        /// the photo just before it.
        /// </summary>
        void radButton4_Click(object sender, EventArgs e)
        {
            using (var dc = new DADOS())
            {
            
            // IndexOf gives -1 when there is no current row, and in that case nothing happens.
            int x = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
            if (x >= 0)
            {            
            
            var valuefoto = grdFotos.Rows[x].Cells["Itemservico_id"].Value;                
            var processo = dc.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
            var foto = dc.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto)).FirstOrDefault();
            var capa = dc.Tb_capadocumentos.Where(te => te.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();

            // The lowest number among this cover's non-PDF items marks the first place; a photo
            // holding it cannot move up.
            var minimo = dc.Tb_itemservicos.Where(te => te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false).Select(te => te.Numero_foto).Min();
           
            int numerofoto = Convert.ToInt32(foto.Numero_foto);
            var numeroajustado = numerofoto - 1;
            int updaterow = 0;

            // Example: the selected photo is 5 and the cover's minimum is 3. The photo numbered 4
            // in the same cover and process is found, the selected photo becomes 4 and that
            // neighbour becomes 5.
            if (numerofoto > minimo)
            {
                var fotoupdate = dc.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id && fo.Arquivopdf == false).FirstOrDefault();
                // ORDEM
                foto.Numero_foto = numerofoto - 1;
                // The selected photo is saved with its new number before the neighbour is given
                // the old number, so the two changes go out in two separate saves.
                dc.SaveChanges();
                fotoupdate.Numero_foto = numerofoto;
                dc.SaveChanges();

                System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
                // Builds the preview path from the process name, cover name and file name under
                // the temp folder.
                var apagar = Path.Combine("C:/NORVEVEX/temp/" , processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                picturebox1.SizeMode = PictureBoxSizeMode.StretchImage;
                // The form's pictureBox1 is pointed at the moved photo, so the preview follows the
                // selection.
                pictureBox1.ImageLocation = apagar;
                grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                // The grid row to reselect is the count of photos, PDF items left out, numbered
                // below the moved one.
                updaterow = dc.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < foto.Numero_foto);

                // Example: after the move the photo is numbered 4 and three non-PDF photos of the
                // process have lower numbers, so row 3 becomes current. The count covers all
                // covers of the process, which matches the grid's process-wide ordering.
                grdFotos.Rows[ updaterow].IsCurrent = true;

            }
            else
            {
                // Shown when the photo is already first in its cover.
                MessageBox.Show("Início deste passo.");
            }
            
        
                
            // The edit flag is set even when no swap took place.
            editoufoto = 1;
            }
            }
          
        }

        /// <summary>
        /// Mirror of the move-up handler: it swaps the selected photo with the one numbered just
        /// after it in the same cover.
        /// </summary>
        void radButton5_Click(object sender, EventArgs e)
        {
            using (var dc = new DADOS())
            {            
            int x = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
            if (x >= 0)
            {   
            var valuefoto = grdFotos.Rows[x].Cells["Itemservico_id"].Value;                
            var processo = dc.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
            var foto = dc.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();
            var capa = dc.Tb_capadocumentos.Where(te => te.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();
            // The highest non-PDF number in the cover marks the last place.
            var maximo = dc.Tb_itemservicos.Where(te=> te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false ).Select(te => te.Numero_foto).Max();
            int numerofoto = Convert.ToInt32(foto.Numero_foto);
            var numeroajustado =numerofoto  + 1;
            // Unlike moving up, the neighbour is looked up before the range check.
            var fotoupdate =dc.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id && fo.Arquivopdf == false).FirstOrDefault();
            


            // Example: the selected photo is 5 and the cover's maximum is 7. The selected photo
            // becomes 6 and the photo that was 6 becomes 5.
            if (numerofoto < maximo)
            {
              
                //ORDEM
                foto.Numero_foto = numerofoto + 1;
                dc.SaveChanges();
                fotoupdate.Numero_foto = numerofoto;
                dc.SaveChanges();

                System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();                
                var apagar = Path.Combine("C:/NORVEVEX/temp/" , processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                picturebox1.SizeMode = PictureBoxSizeMode.StretchImage;
                pictureBox1.ImageLocation = apagar;
                grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

               // The row is found the same way as when moving up.
               numeroajustado = dc.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < foto.Numero_foto);

                // numeroajustado is reused here to hold the row index counted above, not a photo
                // number.
                grdFotos.Rows[numeroajustado].IsCurrent = true;


            }
            else
            {
                // Shown when the photo is already last in its cover.
                MessageBox.Show("Final deste passo.");
            }
                
            

          



            editoufoto = 1;
           

            }
            }
        }

        /// <summary>
        /// Turns the selected photo's file a quarter turn clockwise on disk and keeps the same row
        /// selected.
        /// </summary>
        void radButton7_Click(object sender, EventArgs e)
        {
            using (var dc = new DADOS())
            {
            int x = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
            if (x >= 0)
            {               
                // The waiting dialog is closed whether loading and saving the photo succeed or not.
                WaitingDialog.ShowDialog("Rotacionando ...");
                var valuefoto = grdFotos.Rows[x].Cells["Itemservico_id"].Value;
                  
                var processo = dc.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                  var foto = dc.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();
                  var capa = dc.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == foto.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();


                // The same path layout as the preview, built by concatenation, so the file rotated
                // is the one the preview shows.
                var localfoto = "C:/NORVEVEX/temp/" + processo.Nomeprocesso +"/"+capa.Nomecapa+"/"+ foto.Nomefoto;

                // The file is read into memory, so it is not held open while it is overwritten in
                // place and re-encoded as JPEG whatever its original format was. Each click turns it
                // a further quarter turn clockwise.
                try
                {
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(localfoto))))
                {
                image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                image.Save(localfoto, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                }
                finally
                {
                WaitingDialog.CloseDialog();
                }
                // Rotation leaves the numbering alone, so after rebinding, row x still holds the
                // same photo and can be reselected directly.
                grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                grdFotos.Rows[x].IsCurrent = true;
                editoufoto = 1;
            }
            }
        }

        /// <summary>
        /// Same as the clockwise handler, except that Rotate270 turns the image a quarter turn
        /// counterclockwise.
        /// </summary>
        void radButton8_Click(object sender, EventArgs e)
        {
            using (var dc = new DADOS())
            {
            int x = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
            if (x >= 0)
            {
                  // As in the clockwise handler, the finally block below closes this dialog even
                  // when reading or saving the file fails.
                  WaitingDialog.ShowDialog("Rotacionando ...");
                var valuefoto = grdFotos.Rows[x].Cells["Itemservico_id"].Value;
                
                var processo = dc.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                  var foto = dc.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();
                  var capa = dc.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == foto.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                var localfoto = "C:/NORVEVEX/temp/" + processo.Nomeprocesso +"/"+capa.Nomecapa+"/"+ foto.Nomefoto;

                try
                {
                // The bytes are loaded into memory first so the file is free to be overwritten,
                // and the image is saved back as JPEG.
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(localfoto))))
                {
                image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                image.Save(localfoto, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                }
                finally
                {
                WaitingDialog.CloseDialog();
                }
                grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                grdFotos.Rows[x].IsCurrent = true;
                editoufoto = 1;

            }
            }
        }

        /// <summary>
        /// Shows the clicked photo in pictureBox1. Any exception inside the try, such as a missing
        /// record or row, clears the preview instead of reaching the user.
        /// </summary>
        private void grdFotos_Click(object sender, EventArgs e)
        {
            using (var dc = new DADOS())
            {
            try
            {

              var processo = dc.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

              var idcurrent = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                    // The cover id comes from the grid cell here, whereas the other handlers take
                    // it from the photo record.
                    var valuecapa = grdFotos.Rows[idcurrent].Cells["Capadocumento_id"].Value;
            var valuefoto = grdFotos.Rows[idcurrent].Cells["Itemservico_id"].Value;
            var capa = dc.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();
            var foto = dc.Tb_itemservicos.Where(ca => ca.Itemservico_id == Convert.ToInt64(valuefoto) ).FirstOrDefault();
             System.Windows.Forms.PictureBox picturebox1 = new System.Windows.Forms.PictureBox();
              var apagar = Path.Combine("C:/NORVEVEX/temp/" , processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
            picturebox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.ImageLocation = apagar;
            }catch{
                pictureBox1.ImageLocation = null;
            }
            }
        }
    }
       

}
