/*
 * Event handlers of the WISARD form for reordering, rotating and previewing the photos of the
 * process whose id is held in nprocesso, and for handing that process back to the open PROCESSOS
 * form when the wizard ends. Each handler opens its own DADOS context, finds the selected photo
 * through the Itemservico_id cell of the current grdFotos row, and loads its process, item and
 * capa records. The image file path is built from C:/NORVEVEX/temp/ plus the process name, capa
 * name and photo file name. Reordering swaps Numero_foto with a neighbour in the same capa, while
 * rotating rewrites the image file. Both kinds of edit reload grdFotos and set editoufoto to 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.Data;
using System.IO;

namespace NORVEVEX
{
    public partial class WISARD : Form
    {
        private void radWizard1_Cancel(object sender, EventArgs e)
        {
            DialogResult d;
            // Nothing is refreshed or closed unless the user answers Yes; answering No leaves the
            // wizard open.
            d = MessageBox.Show("Are you sure that you want to quit this Wizard?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d == System.Windows.Forms.DialogResult.Yes)
            {
                using (DADOS db = new DADOS())
                {
                    // When no process row matches nprocesso, the PROCESSOS grids are left as they
                    // were, but the wizard still closes.
                    var consulta = db.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                    if (consulta != null)
                    {
                        // The PROCESSOS form is found by name among the open forms, and its grids
                        // are rebound to fresh lists read through this context.
                        PROCESSOS projetos = (PROCESSOS)Application.OpenForms["PROCESSOS"];
                        projetos.grdProcessos.DataSource = db.Tb_processos.OrderByDescending(pr => pr.Processo_id).ToList();
                        projetos.lblNomeProcesso.Text = consulta.Nomeprocesso;
                        projetos.grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        // The reduced capa list keeps only capas with at least one photo or one
                        // PDF counted.
                        projetos.grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                        // Only non-PDF items are listed, ordered by Numero_foto, which is the same
                        // query this form uses for its own grdFotos.
                        projetos.grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                        projetos.grdPdf.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                        projetos.grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                        // Passes the current process id back so PROCESSOS works on the same
                        // process the wizard edited.
                        projetos.nprocesso = nprocesso;
                    }
                }
                this.Close();
            }
        }

        /// <summary>
        /// Does the same refresh as Cancel, but without asking for confirmation, and then closes.
        /// </summary>
        private void radWizard1_Finish(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                var consulta = db.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                if (consulta != null)
                {
                    PROCESSOS projetos = (PROCESSOS)Application.OpenForms["PROCESSOS"];
                    projetos.grdProcessos.DataSource = db.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();
                    projetos.lblNomeProcesso.Text = consulta.Nomeprocesso;
                    projetos.grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                    projetos.grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                    projetos.grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    projetos.grdPdf.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                    projetos.grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                    projetos.nprocesso = nprocesso;

                }
            }
            this.Close();
        }

        /// <summary>
        /// Moves the selected photo one place up within its capa by swapping its Numero_foto with
        /// the photo numbered one lower.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                Int32 nlinhas = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                // IndexOf returns -1 when there is no current row, so the handler leaves without
                // touching the database.
                if (nlinhas < 0)
                {
                    return;
                }
                var itemindex = grdFotos.Rows[nlinhas].Cells["Itemservico_id"].Value;
                var varprocesso = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                var varitem = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(itemindex)).FirstOrDefault();
                var varcapa = db.Tb_capadocumentos.Where(te => te.Capadocumento_id == varitem.Capadocumento_id).FirstOrDefault();
                // Although the variable is named maximo, it holds the lowest Numero_foto among the
                // non-PDF items of the photo's capa, which marks the top of that capa.
                var maximo = db.Tb_itemservicos.Where(te => te.Capadocumento_id == varcapa.Capadocumento_id && te.Arquivopdf == false).Select(te => te.Numero_foto).Min();
                var numeronaimagem = Convert.ToInt32(varitem.Numero_foto);
                var numeroajustado = numeronaimagem - 1;
                Int32 i = 0;
                // For example, with a capa numbered 3, 4 and 5, selecting 4 passes because 4 > 3.
                // Selecting 3 shows the message instead.
                if (numeronaimagem > maximo)
                {
                    // Looks for the neighbour numbered exactly one lower, in the same capa and
                    // process, with PDF items excluded.
                    var fotoupdate = db.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == varcapa.Capadocumento_id && fo.Processo_id == varprocesso.Processo_id && fo.Arquivopdf == false).FirstOrDefault();
                    // The selected photo takes the lower number and the neighbour takes the old
                    // one. In the example, 4 becomes 3 and 3 becomes 4. Each change is saved
                    // separately.
                    varitem.Numero_foto = (numeronaimagem - 1);
                    db.SaveChanges();
                    fotoupdate.Numero_foto = numeronaimagem;
                    db.SaveChanges();
                    PictureBox pb = new PictureBox();
                    String nomenovo = System.IO.Path.Combine("C:/NORVEVEX/temp/", varprocesso.Nomeprocesso + "/" + varcapa.Nomecapa + "/" + varitem.Nomefoto);
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    // Shows the moved photo in the preview, using the same path layout as the grid
                    // click handler.
                    pictureBox1.ImageLocation = nomenovo;
                    grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    // The grid is reloaded ordered by Numero_foto across the whole process, PDF items
                    // left out, so the photo's row is the count of photos numbered below it.
                    i = db.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < varitem.Numero_foto);
                    // Keeps the moved photo selected at its new row.
                    grdFotos.Rows[i].IsCurrent = true;
                    

                }
                else
                {
                    MessageBox.Show("Begin of this step.");
                }
                // Set even when the photo was already first, so reaching the boundary still counts
                // as an edit.
                editoufoto = 1;
                


            }
        }

        /// <summary>
        /// Moves the selected photo one place down within its capa by swapping its Numero_foto with
        /// the photo numbered one higher.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                Int32 nlinhas = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                if (nlinhas < 0)
                {
                    return;
                }
                var itemindex = grdFotos.Rows[nlinhas].Cells["Itemservico_id"].Value;
                var varprocesso = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                var varitem = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(itemindex) && fo.Processo_id == varprocesso.Processo_id).FirstOrDefault();
                var varcapa = db.Tb_capadocumentos.Where(te => te.Capadocumento_id == varitem.Capadocumento_id).FirstOrDefault();
                // Highest Numero_foto among the capa's non-PDF items, which marks the bottom of
                // that capa.
                var maximo = db.Tb_itemservicos.Where(te => te.Capadocumento_id == varcapa.Capadocumento_id && te.Arquivopdf == false).Select(te => te.Numero_foto).Max();
                var numeronaimagem = Convert.ToInt32(varitem.Numero_foto);
                var numeroajustado = numeronaimagem + 1;
                
                // The neighbour is looked up before the boundary check, but it is only used when
                // the photo is not already last.
                var fotoupdate = db.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == varcapa.Capadocumento_id && fo.Processo_id == varprocesso.Processo_id && fo.Arquivopdf == false).FirstOrDefault();
                // For example, with 3, 4 and 5, selecting 4 makes it 5 and turns 5 into 4.
                // Selecting 5 shows the end message instead.
                if (numeronaimagem < maximo)
                {
                    varitem.Numero_foto = (numeronaimagem + 1);
                    db.SaveChanges();
                    fotoupdate.Numero_foto = numeronaimagem;
                    db.SaveChanges();
                    PictureBox pb = new PictureBox();
                    String nomenovo = System.IO.Path.Combine("C:/NORVEVEX/temp/", varprocesso.Nomeprocesso + "/" + varcapa.Nomecapa + "/" + varitem.Nomefoto);
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox1.ImageLocation = nomenovo;
                    grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    // As when moving up, the row is the count of photos numbered below it.
                    numeroajustado = db.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < varitem.Numero_foto);
                    // numeroajustado is reused here as the row index of the moved photo after the
                    // reload.
                    grdFotos.Rows[numeroajustado].IsCurrent = true;
                }
                else
                {
                    MessageBox.Show("End of this step.");
                }
                editoufoto = 1;

            }
        }

        /// <summary>
        /// Rotates the selected photo's image file 90 degrees clockwise in place.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                Int32 nlinhas = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                if (nlinhas < 0)
                {
                    return;
                }
                // The waiting dialog is closed whether loading and saving the image succeed or not.
                WaitingDialog.ShowDialog("Spinning ...");
                var itemindex = grdFotos.Rows[nlinhas].Cells["Itemservico_id"].Value;
                var varprocesso = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                var varitem = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(itemindex) && fo.Processo_id == varprocesso.Processo_id).FirstOrDefault();
                var varcapa = db.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == varitem.Capadocumento_id && fo.Processo_id == varprocesso.Processo_id).FirstOrDefault();
                String nomenovo = "C:/NORVEVEX/temp/" + varprocesso.Nomeprocesso + "/" + varcapa.Nomecapa + "/" + varitem.Nomefoto;
                System.Drawing.Image image;
                try
                {
                // Image.FromFile keeps the file locked while the image is open, so its pixels are
                // copied into a new Bitmap and the original is disposed before the same path is
                // overwritten.
                using (System.Drawing.Image original = System.Drawing.Image.FromFile(nomenovo))
                {
                    image = new System.Drawing.Bitmap(original);
                }
                // The copy is disposed once it has been saved.
                using (image)
                {
                    image.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    // The file is rewritten with JPEG encoding whatever its original format,
                    // replacing the previous image at the same path.
                    image.Save(nomenovo, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                }
                finally
                {
                    WaitingDialog.CloseDialog();
                }
                // Numbering is unchanged by a rotation, so after the reload the same row index
                // still points at this photo.
                grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                

                grdFotos.Rows[nlinhas].IsCurrent = true;
                editoufoto = 1;
            }
        }

        /// <summary>
        /// Rotates the selected photo's image file 90 degrees counter-clockwise, using a 270-degree
        /// clockwise turn, by the same copy, rotate and overwrite steps as the clockwise button.
        /// </summary>
        private void radButton8_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                Int32 nlinhas = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                if (nlinhas < 0)
                {
                    return;
                }
                
            // The waiting dialog is closed in the finally block below, as in the clockwise
            // rotation.
            WaitingDialog.ShowDialog("Spinning ...");
                var itemindex = grdFotos.Rows[nlinhas].Cells["Itemservico_id"].Value;
                var varprocesso = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                var varitem = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(itemindex) && fo.Processo_id == varprocesso.Processo_id).FirstOrDefault();
                var varcapa = db.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == varitem.Capadocumento_id && fo.Processo_id == varprocesso.Processo_id).FirstOrDefault();
                String nomenovo = "C:/NORVEVEX/temp/" + varprocesso.Nomeprocesso + "/" + varcapa.Nomecapa + "/" + varitem.Nomefoto;
                System.Drawing.Image image;
                try
                {
                using (System.Drawing.Image original = System.Drawing.Image.FromFile(nomenovo))
                {
                    image = new System.Drawing.Bitmap(original);
                }
                using (image)
                {
                    image.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                    image.Save(nomenovo, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                }
                finally
                {
                    WaitingDialog.CloseDialog();
                }
                grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                grdFotos.Rows[nlinhas].IsCurrent = true;
                editoufoto = 1;
            }
        }

        /// <summary>
        /// Shows the photo of the clicked grdFotos row in pictureBox1.
        /// </summary>
        private void grdFotos_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                // Any failure while resolving the row or its records clears the preview instead of
                // raising an error. This includes no current row (index -1) or a missing process,
                // capa or item.
                try
                {
                    var varprocesso = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                    int nlinhas = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                    // The capa is taken from the row's Capadocumento_id cell rather than from the
                    // item record.
                    var valuecapa = grdFotos.Rows[nlinhas].Cells["Capadocumento_id"].Value;
                    var valuefoto = grdFotos.Rows[nlinhas].Cells["Itemservico_id"].Value;
                    var varcapa = db.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();
                    var varitem = db.Tb_itemservicos.Where(ca => ca.Itemservico_id == Convert.ToInt64(valuefoto)).FirstOrDefault();
                    
                    PictureBox pb = new PictureBox();
                    String nomenovo = System.IO.Path.Combine("C:/NORVEVEX/temp/", varprocesso.Nomeprocesso + "/" + varcapa.Nomecapa + "/" + varitem.Nomefoto);
                    pb.SizeMode = PictureBoxSizeMode.StretchImage;
                    // ImageLocation makes the picture box load the file from this path itself.
                    pictureBox1.ImageLocation = nomenovo;
                    
                    
                }
                catch
                {
                    // A null location leaves the preview empty.
                    pictureBox1.ImageLocation = null;
                }
            }
        }
    }
}
