/*
 * Event handlers on the PROCESSOS form for the case whose id is held in nprocesso: they reorder
 * its document sections and photos, show a preview of the selected photo, and delete a photo. Each
 * handler opens its own DADOS context and reads the record id from the selected grid row. The
 * reorder handlers swap an ordering number with the neighbour that holds the next value: Indexar
 * for sections, Numero_foto for photos. Each then saves, rebinds grdCapas, grdCapasReduzidos or
 * grdFotos from the database, and makes the moved row current again. Preview files are read from,
 * and deleted under, a temp folder built from the case name, the section name and the photo's file
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Os = System.Linq.Queryable;
using System.IO;

namespace NORVEVEX
{
    public partial class PROCESSOS : Form
    {
        /// <summary>
        /// Moves the selected section one place up by swapping its Indexar with the section just
        /// above it in the same case.
        /// </summary>
        private void radButton12_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                // IndexOf gives -1 when the grid has no current row, and the whole handler then
                // does nothing.
                int indice = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);

                if (indice >= 0)
                {
                    var value = grdCapas.Rows[indice].Cells["Capadocumento_id"].Value;

                    Tb_processo registro = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    Tb_capadocumento registroCapa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    int indexatual = registroCapa.Indexar.Value;

                    var indexanterior = indexatual - 1;

                    // The section moves only if its Indexar is above 1. For example, Indexar 3
                    // becomes 2, while Indexar 1 gives 0 and shows the message.
                    if (indexanterior > 0)
                    {
                        // indexproximo works out to the moved section's old Indexar, so the two
                        // sections simply trade values, e.g. 3 and 2 become 2 and 3.
                        var indexproximo = indexanterior + 1;

                        // The neighbour is found by its Indexar value inside the same case. Both
                        // changes are saved together by the one SaveChanges below.
                        var registroCapaAnterior = Mydata.Tb_capadocumentos.Where(ca => ca.Processo_id == nprocesso && ca.Indexar == indexanterior).FirstOrDefault();

                        registroCapa.Indexar = indexanterior;

                        registroCapaAnterior.Indexar = indexproximo;

                        Mydata.SaveChanges();

                        // Both grids are rebuilt from the saved data in Indexar order. The reduced
                        // grid lists only sections holding at least one photo or PDF.
                        grdCapas.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        grdCapasReduzidos.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();

                        // The row index is taken as Indexar minus 1, which matches the grid only
                        // while the case's Indexar values run 1, 2, 3 without gaps. Moving from 3
                        // to 2 selects row 1.
                        var selecionar = indexanterior - 1;

                        grdCapas.Rows[selecionar].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Begin of the doc types list.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected section one place down by swapping its Indexar with the section just
        /// below it in the same case.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                int indice = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);

                if (indice >= 0)
                {
                    var value = grdCapas.Rows[indice].Cells["Capadocumento_id"].Value;

                    Tb_processo registro = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    Tb_capadocumento registroCapa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // Max is the highest Indexar in the case and is used as the lower end of the
                    // list.
                    int? max = Mydata.Tb_capadocumentos.Where(te => te.Processo_id == nprocesso).Select(te => te.Indexar).Max();

                    int indexatual = registroCapa.Indexar.Value;

                    var indexanterior = indexatual + 1;

                    // If the section already holds max, it is last and only the message shows. For
                    // example, with max 5, Indexar 2 moves to 3.
                    if (indexatual < max)
                    {
                        // indexproximo equals indexatual, so the section below takes the moved
                        // section's old number.
                        var indexproximo = indexanterior - 1;

                        var registroCapaProxima = Mydata.Tb_capadocumentos.Where(ca => ca.Processo_id == nprocesso && ca.Indexar == indexanterior).FirstOrDefault();

                        registroCapa.Indexar = indexanterior;

                        registroCapaProxima.Indexar = indexproximo;

                        Mydata.SaveChanges();

                        grdCapas.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        grdCapasReduzidos.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();

                        // Row index is the new Indexar minus 1, so Indexar 3 selects row 2. This
                        // again relies on gap-free numbering from 1.
                        var selecionar = indexanterior - 1;

                        grdCapas.Rows[selecionar].IsCurrent = true;
                    }
                    else
                    {
                        MessageBox.Show("End of the doc types list.");
                    }

                }

            }
        }

        /// <summary>
        /// Shows the clicked photo in the preview. Any failure clears the preview instead of
        /// raising an error: no current row, a missing case, section or item record, or a bad id.
        /// </summary>
        private void grdFotos_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                try
                {
                    Tb_processo processo = Mydata.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    int indice = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                    var valuecapa = grdFotos.Rows[indice].Cells["Capadocumento_id"].Value;

                    var valuefoto = grdFotos.Rows[indice].Cells["Itemservico_id"].Value;

                    Tb_capadocumento capadoc = Mydata.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();

                    Tb_itemservico Registro = Mydata.Tb_itemservicos.Where(ca => ca.Itemservico_id == Convert.ToInt64(valuefoto)).FirstOrDefault();

                    PictureBox pictureBox1 = new PictureBox();

                    // The preview path is C:/NORVEVEX/temp/<case name>/<section name>/<photo file
                    // name>.
                    string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capadoc.Nomecapa + "/" + Registro.Nomefoto);

                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                    this.pictureBox1.ImageLocation = caminho;
                }
                catch
                {
                    this.pictureBox1.ImageLocation = null;
                }
            }
        }

        /// <summary>
        /// Same preview logic as grdFotos_Click, run whenever the current photo row changes, so
        /// keyboard moves update the preview as well.
        /// </summary>
        private void grdFotos_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                try
                {
                    Tb_processo processo = Mydata.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    // With no current row the index is -1, the row lookup throws, and the catch
                    // below empties the preview.
                    int indice = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                    var valuecapa = grdFotos.Rows[indice].Cells["Capadocumento_id"].Value;

                    var valuefoto = grdFotos.Rows[indice].Cells["Itemservico_id"].Value;

                    Tb_capadocumento capadoc = Mydata.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();

                    Tb_itemservico Registro = Mydata.Tb_itemservicos.Where(ca => ca.Itemservico_id == Convert.ToInt64(valuefoto)).FirstOrDefault();

                    PictureBox pictureBox1 = new PictureBox();

                    string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capadoc.Nomecapa + "/" + Registro.Nomefoto);

                    pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                    this.pictureBox1.ImageLocation = caminho;
                }
                catch
                {
                    this.pictureBox1.ImageLocation = null;
                }


            }

        }

        /// <summary>
        /// Moves the selected photo one number earlier within its own section, skipping PDF items,
        /// by swapping Numero_foto with the photo numbered one below.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            using (DADOS Mydata = new DADOS())
            {


                int indice = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                if (indice >= 0)
                {
                    var valuefoto = grdFotos.Rows[indice].Cells["Itemservico_id"].Value;

                    Tb_processo processo = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    Tb_itemservico foto = Mydata.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto)).FirstOrDefault();

                    Tb_capadocumento capa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();

                    // Min is the lowest photo number in this section, PDF items left out. A photo
                    // holding it is already first in its section.
                    long? min = Mydata.Tb_itemservicos.Where(te => te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false).Select(te => te.Numero_foto).Min();

                    int numerofoto = Convert.ToInt32(foto.Numero_foto);

                    var numeroajustado = numerofoto - 1;

                    // For example, photo 7 in a section whose lowest number is 5 moves. A photo
                    // numbered 5 there shows the message instead.
                    if (numerofoto > min)
                    {
                        // The neighbour is looked up before foto's number is changed. It must be a
                        // non-PDF item of the same section and case numbered exactly one less.
                        Tb_itemservico outrafoto = Mydata.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id && fo.Arquivopdf == false).FirstOrDefault();

                        // Photo 7 takes 6 here and is saved, then the neighbour takes 7, so the
                        // two numbers are exchanged.
                        foto.Numero_foto = numerofoto - 1;

                        Mydata.SaveChanges();

                        outrafoto.Numero_foto = numerofoto;

                        Mydata.SaveChanges();

                        PictureBox pictureBox1 = new PictureBox();

                        string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);

                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                        // A photo not compressed yet has no file in temp: the preview is left empty.
                        this.pictureBox1.ImageLocation = File.Exists(caminho) ? caminho : null;

                        // The grid shows the whole case's photos, PDF items left out, ordered by
                        // number. Numbering runs across sections, as the renumbering on delete
                        // shows.
                        grdFotos.DataSource = Mydata.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                        // The grid lists the case's photos by number, PDF items left out, so the
                        // photo's row is the count of photos numbered below it.
                        numeroajustado = Mydata.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < foto.Numero_foto);

                        grdFotos.Rows[numeroajustado].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Begin of this step.");
                    }
                }
            }

        }

        /// <summary>
        /// Moves the selected photo one number later within its own section, PDF items left out, by
        /// swapping Numero_foto with the photo numbered one above.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {

                int indice = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                if (indice >= 0)
                {
                    var valuefoto = grdFotos.Rows[indice].Cells["Itemservico_id"].Value;

                    Tb_processo processo = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    // Unlike the move-up handler, the photo is also matched to the current case.
                    Tb_itemservico foto = Mydata.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                    Tb_capadocumento capa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();

                    // Max is the highest photo number in this section, PDF items left out. A photo
                    // holding it is already last.
                    long? max = Mydata.Tb_itemservicos.Where(te => te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false).Select(te => te.Numero_foto).Max();

                    int numerofoto = Convert.ToInt32(foto.Numero_foto);

                    var numeroajustado = numerofoto + 1;

                    // This lookup runs before the bounds check, so for the last photo it finds no
                    // item but that result is never used.
                    Tb_itemservico outrafoto = Mydata.Tb_itemservicos.Where(fo => fo.Numero_foto == Convert.ToInt64(numeroajustado) && fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id && fo.Arquivopdf == false).FirstOrDefault();

                    if (numerofoto < max)
                    {
                        // For example, photo 6 with max 8 becomes 7 and is saved, then the photo
                        // numbered 7 takes 6.
                        foto.Numero_foto = numerofoto + 1;

                        Mydata.SaveChanges();

                        outrafoto.Numero_foto = numerofoto;

                        Mydata.SaveChanges();

                        PictureBox pictureBox1 = new PictureBox();

                        string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);

                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                        // A photo not compressed yet has no file in temp: the preview is left empty.
                        this.pictureBox1.ImageLocation = File.Exists(caminho) ? caminho : null;

                        grdFotos.DataSource = Mydata.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                        // Same rule as moving up: the row is the count of photos numbered below it.
                        numeroajustado = Mydata.Tb_itemservicos.Count(c => c.Processo_id == nprocesso && c.Arquivopdf == false && c.Numero_foto < foto.Numero_foto);

                        grdFotos.Rows[numeroajustado].IsCurrent = true;
                    }
                    else
                    {
                        MessageBox.Show("End of this step.");
                    }
                }
            }

        }

        /// <summary>
        /// Runs before the grid removes a row. Setting e.Cancel keeps the row when the user says no
        /// or the delete fails. Only the first row in e.Rows is handled.
        /// </summary>
        private void grdFotos_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                var value = Convert.ToString(e.Rows[0].Cells["Itemservico_id"].Value);

                DialogResult result;

                result = MessageBox.Show("Are you sure that you want to delete this image?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The waiting dialog opened here is closed after the try/catch, on both the
                    // success and the failure path.
                    WaitingDialog.ShowDialog("Deleting ...");

                    Tb_itemservico foto = Mydata.Tb_itemservicos.Where(pr => pr.Itemservico_id == Convert.ToInt64(value)).FirstOrDefault();

                    Tb_capadocumento capadoc = Mydata.Tb_capadocumentos.Where(fc => fc.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();

                    Tb_processo processo = Mydata.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    // The photo's file path is built the same way as for the preview.
                    string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capadoc.Nomecapa + "/" + foto.Nomefoto);

                    try
                    {
                        // The file is removed before the record. If File.Delete throws, the record
                        // is not deleted, since Mydata.Delete is never reached, and the row is
                        // kept.
                        File.Delete(caminho);

                        Mydata.Delete(foto);

                        Mydata.SaveChanges();

                        // After the delete, every item of the case is renumbered from 1. Sections
                        // are taken in Indexar order, and items within each section by their old
                        // Numero_foto. PDF items are included here.
                        List<Tb_capadocumento> capacorrige = Mydata.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();

                        // contador is not reset per section, so numbers run on across sections.
                        // For example, section A with 1, 2, 4 and section B with 5, 6 become 1, 2,
                        // 3 and 4, 5 once photo 3 is deleted.
                        var contador = 1;

                        foreach (Tb_capadocumento renumera in capacorrige)
                        {

                            List<Tb_itemservico> itemservicos = Mydata.Tb_itemservicos.Where(pr => pr.Capadocumento_id == renumera.Capadocumento_id).OrderBy(pr => pr.Numero_foto).ToList();

                            foreach (Tb_itemservico renumerafoto in itemservicos)
                            {
                                renumerafoto.Numero_foto = Convert.ToInt64(contador);

                                // Each new number is saved at once, one SaveChanges per item.
                                Mydata.SaveChanges();

                                contador = contador + 1;

                            }

                        }

                        // All three grids are rebound so section lists and photo numbers reflect
                        // the deletion and renumbering.
                        grdCapas.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        grdCapasReduzidos.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();

                        grdFotos.DataSource = Mydata.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();


                    }
                    catch (Exception ex)
                    {
                        // Any exception from the file delete, record delete, renumbering or
                        // rebinding lands here. Changes already saved before the failure stay in
                        // the database.
                        MessageBox.Show("It's not been possible to delete the folder. Error: " + ex.Message);
                        // The row stays, as its records do.
                        e.Cancel = true;
                    }

                    WaitingDialog.CloseDialog();

                }
                else
                {
                    // Answering No cancels the grid's row removal, so nothing is deleted.
                    e.Cancel = true;
                }

            }

        }
    }
}
