using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORVEVEX;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace NORVEVEX
{
    public partial class PROCESSOSPT : Form
    {
        /// <summary>
        /// Moves the selected document cover one place up in the process's order. It swaps its
        /// Indexar with the cover just above it, saves, reloads both cover grids and reselects the
        /// moved cover.
        /// </summary>
        private void radButton12_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                // A row index below zero means no row is current, so nothing happens.
                if (grdCapas.Rows.IndexOf(grdCapas.CurrentRow) >= 0)//verifica se o grid está posicionado em uma linha
                {
                    // The cover is identified by the Capadocumento_id cell of the current row, not
                    // by the row position.
                    var value = grdCapas.Rows[grdCapas.Rows.IndexOf(grdCapas.CurrentRow)].Cells["Capadocumento_id"].Value;

                    var processo = contexto.Tb_processos.Where(te => te.Processo_id == this.nprocesso).FirstOrDefault();
                    var capa = contexto.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // Indexar is nullable and read with .Value, so the selected cover must already
                    // have a position.
                    int indexatual = capa.Indexar.Value;// 3

                    int indexanterior = indexatual - 1;// 2
                    // Positions are treated as starting at 1. A cover at Indexar 1 gives 0 here,
                    // so it stays put and the start-of-list message is shown.
                    if (indexanterior > 0)
                    {

                        // Looks up the cover of the same process that sits at the target position.
                        // The swap below relies on exactly one cover holding it.
                        var capaanterior = (from ca in contexto.Tb_capadocumentos
                                            where
                                            ca.Processo_id == this.nprocesso &&
                                            ca.Indexar == indexanterior
                                            select ca).FirstOrDefault();

                        // Swaps the two positions before a single SaveChanges. For example, the
                        // selected cover goes from 3 to 2 and its neighbour from 2 to 3.
                        capa.Indexar = indexanterior;
                        capaanterior.Indexar = indexanterior + 1;
                        contexto.SaveChanges();

                        // Both grids are rebuilt from the database ordered by Indexar. The reduced
                        // grid keeps only covers that have at least one photo or PDF.
                        grdCapas.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
                                               orderby c.Indexar
                                               select c).ToList();
                        grdCapasReduzidos.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)
                                               orderby c.Indexar
                                               select c).ToList();

                        // The rows are zero-based and the positions start at 1, so the new
                        // position minus one gives the row. From 3 to 2 this selects row 1, which
                        // is the moved cover when positions have no gaps.
                        var indexmovido = indexanterior - 1;
                        grdCapas.Rows[indexmovido].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Inicio da listagem de Tipos de Documentos.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected cover one place down, mirroring the move-up handler. It swaps its
        /// Indexar with the cover numbered one higher, saves, reloads both grids and reselects the
        /// moved cover.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                if (grdCapas.Rows.IndexOf(grdCapas.CurrentRow) >= 0)//verifica se o grid está posicionado em uma linha
                {
                    var value = grdCapas.Rows[grdCapas.Rows.IndexOf(grdCapas.CurrentRow)].Cells["Capadocumento_id"].Value;

                    var processo = contexto.Tb_processos.Where(te => te.Processo_id == this.nprocesso).FirstOrDefault();
                    var capa = contexto.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // Finds the highest Indexar among the process's covers. Only a cover below it
                    // can move down.
                    var maximoindicecapa = contexto.Tb_capadocumentos.Where(te => te.Processo_id == this.nprocesso)
                    .Select(te => te.Indexar).Max();



                    var indexatual = capa.Indexar.Value;

                    int indexanterior = indexatual + 1;// 2

                    // The cover at the maximum position is last, so the end-of-list message is
                    // shown instead.
                    if (indexatual < maximoindicecapa)
                    {

                        // Here indexanterior holds the next position (current + 1), and this finds
                        // the cover that sits there.
                        var capaanterior = (from ca in contexto.Tb_capadocumentos
                                            where
                                            ca.Processo_id == this.nprocesso &&
                                            ca.Indexar == indexanterior
                                            select ca).FirstOrDefault();

                        // Swaps the two positions in one save. For example, the selected cover
                        // goes from 2 to 3 and its neighbour from 3 to 2.
                        capa.Indexar = indexanterior;
                        capaanterior.Indexar = indexanterior - 1;
                        contexto.SaveChanges();

                        grdCapas.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
                                               orderby c.Indexar
                                               select c).ToList();

                        grdCapasReduzidos.DataSource = (from c in contexto.Tb_capadocumentos
                                                 where c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)
                                                 orderby c.Indexar
                                                 select c).ToList();

                        // indexanterior - 1 equals the old position. Going from 2 to 3 selects row
                        // 2, the third row, which holds the moved cover when positions start at 1
                        // with no gaps.
                        var indexmovido = indexanterior - 1;
                        grdCapas.Rows[indexmovido].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Final da listagem de Tipos de Documentos.");
                    }
                }
            }
        }

        /// <summary>
        /// Shows the preview of the clicked photo. The file path is built from the process name,
        /// the cover name and the photo file name under the temp folder.
        /// </summary>
        private void grdFotos_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                try
                {
                    var processo = (from pr in contexto.Tb_processos
                                    where pr.Processo_id == nprocesso
                                    select pr).FirstOrDefault();

                    // If no row is current, the index is -1 and the lookup throws, which lands in
                    // the catch and clears the preview.
                    var index = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                    var valuecapa = grdFotos.Rows[index].Cells["Capadocumento_id"].Value;
                    var valuefoto = grdFotos.Rows[index].Cells["Itemservico_id"].Value;

                    var capa = (from ca in contexto.Tb_capadocumentos
                                where ca.Capadocumento_id == Convert.ToInt64(valuecapa)
                                select ca).FirstOrDefault();

                    var foto = (from ca in contexto.Tb_itemservicos
                                where ca.Itemservico_id == Convert.ToInt64(valuefoto)
                                select ca).FirstOrDefault();

                    PictureBox pictureimagem = new PictureBox();
                    // The path has the form temp folder / process name / cover name / photo file
                    // name. This same layout is used to delete the file when a row is deleted.
                    string caminhoimagem = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                    pictureimagem.SizeMode = PictureBoxSizeMode.StretchImage;
                    this.pictureBox1.ImageLocation = caminhoimagem;
                }
                catch
                {
                    // Any failure in the lookups or in building the path leaves the preview empty
                    // rather than showing an error.
                    this.pictureBox1.ImageLocation = null;
                }
                
            }
        }

        /// <summary>
        /// Runs the same preview lookup as the click handler whenever the current photo row
        /// changes, so keyboard moves and grid rebinds also refresh the image.
        /// </summary>
        private void grdFotos_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                try
                {
                    var processo = (from pr in contexto.Tb_processos
                                    where pr.Processo_id == nprocesso
                                    select pr).FirstOrDefault();

                    var index = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                    var valuecapa = grdFotos.Rows[index].Cells["Capadocumento_id"].Value;
                    var valuefoto = grdFotos.Rows[index].Cells["Itemservico_id"].Value;

                    var capa = (from ca in contexto.Tb_capadocumentos
                                where ca.Capadocumento_id == Convert.ToInt64(valuecapa)
                                select ca).FirstOrDefault();

                    var foto = (from ca in contexto.Tb_itemservicos
                                where ca.Itemservico_id == Convert.ToInt64(valuefoto)
                                select ca).FirstOrDefault();

                    PictureBox pictureimagem = new PictureBox();
                    string caminhoimagem = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                    pictureimagem.SizeMode = PictureBoxSizeMode.StretchImage;
                    this.pictureBox1.ImageLocation = caminhoimagem;
                }
                catch
                {
                    this.pictureBox1.ImageLocation = null;
                }

            }
        }

        /// <summary>
        /// Moves the selected photo one place up within its own cover. It swaps Numero_foto with
        /// the non-PDF photo numbered one lower, then rebinds the photo grid and reselects the
        /// photo.
        /// </summary>
        private void radButton4_Click(object sender, EventArgs e)
        {
            using( DADOS contexto = new DADOS())
            {
                // Nothing happens when no photo row is current.
                var index = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                if (index >= 0)
                {
                    var valuefoto = grdFotos.Rows[index].Cells["Itemservico_id"].Value;
                    var processo = (from te in contexto.Tb_processos
                                    where te.Processo_id == this.nprocesso
                                    select te).FirstOrDefault();
                    // The photo's cover is taken from its own Capadocumento_id, not from the cover
                    // grid's selection.
                    var foto = (from fo in contexto.Tb_itemservicos
                                where fo.Itemservico_id == Convert.ToInt64(valuefoto)
                                select fo).FirstOrDefault();
                    var capa = (from te in contexto.Tb_capadocumentos
                                where te.Capadocumento_id == foto.Capadocumento_id
                                select te).FirstOrDefault();

                    // Finds the lowest number among the cover's non-PDF photos. This is the first
                    // place, where moving up stops.
                    var menornumfoto = (from te in contexto.Tb_itemservicos
                                        where te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false
                                        select te.Numero_foto).Min();

                    int atualnumfoto = Convert.ToInt32(foto.Numero_foto);// 2
                    int numeroajustado = atualnumfoto - 1;// 1
                    int indexatualfoto = 0;
                    // For example, with photos numbered 4, 5 and 6 in a cover, photo 5 may move up
                    // but photo 4 shows the start message.
                    if (atualnumfoto > menornumfoto)
                    {
                        // The neighbour must be a non-PDF photo of the same cover and process
                        // holding number current - 1. The swap relies on the numbers having no gap
                        // there.
                        var outrafoto = (from fo in contexto.Tb_itemservicos
                                    where fo.Numero_foto == Convert.ToInt64(numeroajustado) &&
                                    fo.Capadocumento_id == capa.Capadocumento_id &&
                                    fo.Processo_id == processo.Processo_id
                                    && fo.Arquivopdf == false
                                    select fo).FirstOrDefault();
                        // The two numbers are saved one after the other. Photo 5 becomes 4 first,
                        // then the former 4 becomes 5.
                        foto.Numero_foto = atualnumfoto - 1;
                        contexto.SaveChanges();
                        outrafoto.Numero_foto = atualnumfoto;
                        contexto.SaveChanges();

                        PictureBox pictureimagem = new PictureBox();
                        string caminhoimagem = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                        pictureimagem.SizeMode = PictureBoxSizeMode.StretchImage;
                        // A photo not compressed yet has no file in temp: the preview is left empty.
                        this.pictureBox1.ImageLocation = System.IO.File.Exists(caminhoimagem) ? caminhoimagem : null;

                        // The photo grid lists every non-PDF photo of the whole process, not only
                        // this cover, ordered by number.
                        grdFotos.DataSource = (from f in contexto.Tb_itemservicos
                                               where f.Processo_id == this.nprocesso && f.Arquivopdf == false
                                               orderby f.Numero_foto
                                               select f).ToList();

                        // The photo grid lists every non-PDF item of the process ordered by
                        // number, so the row is the count of photos numbered below the moved one.
                        indexatualfoto = contexto.Tb_itemservicos.Count(f => f.Processo_id == this.nprocesso && f.Arquivopdf == false && f.Numero_foto < foto.Numero_foto);
                        grdFotos.Rows[indexatualfoto].IsCurrent = true;
                    }
                    else
                    {
                        MessageBox.Show("Início deste passo.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected photo one place down within its cover. It swaps Numero_foto with the
        /// non-PDF photo numbered one higher, then rebinds and reselects, as the move-up handler
        /// does.
        /// </summary>
        private void radButton5_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                var index = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);
                if (index >= 0)
                {
                    var valuefoto = grdFotos.Rows[grdFotos.Rows.IndexOf(grdFotos.CurrentRow)].Cells["Itemservico_id"].Value;
                    var processo = (from te in contexto.Tb_processos
                                    where te.Processo_id == this.nprocesso
                                    select te).FirstOrDefault();
                    var foto = (from fo in contexto.Tb_itemservicos
                                where fo.Itemservico_id == Convert.ToInt64(valuefoto) &&
                                fo.Processo_id == processo.Processo_id
                                select fo).FirstOrDefault();
                    var capa = (from te in contexto.Tb_capadocumentos
                                where te.Capadocumento_id == foto.Capadocumento_id
                                select te).FirstOrDefault();

                    // Finds the highest number among the cover's non-PDF photos. The photo holding
                    // it is last and cannot move down.
                    var maiornumfoto = (from te in contexto.Tb_itemservicos
                                        where te.Capadocumento_id == capa.Capadocumento_id && te.Arquivopdf == false
                                        select te.Numero_foto).Max();

                    int atualnumfoto = Convert.ToInt32(foto.Numero_foto);// 2
                    int numeroajustado = atualnumfoto + 1;// 3
                    // The neighbour is looked up before the bounds check. When the photo is
                    // already last, the neighbour is simply not used.
                    var outrafoto = (from fo in contexto.Tb_itemservicos
                                       where fo.Numero_foto == Convert.ToInt64(numeroajustado) &&
                                       fo.Capadocumento_id == capa.Capadocumento_id &&
                                       fo.Processo_id == processo.Processo_id
                                       && fo.Arquivopdf == false
                                       select fo).FirstOrDefault();

                    // For example, with photos 4, 5 and 6, photo 5 becomes 6 and the former 6
                    // becomes 5, while photo 6 shows the end message.
                    if (atualnumfoto < maiornumfoto)
                    {
                        foto.Numero_foto = atualnumfoto + 1;
                        contexto.SaveChanges();
                        outrafoto.Numero_foto = atualnumfoto;
                        contexto.SaveChanges();

                        PictureBox pictureimagem = new PictureBox();
                        string caminhoimagem = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);
                        pictureimagem.SizeMode = PictureBoxSizeMode.StretchImage;
                        // A photo not compressed yet has no file in temp: the preview is left empty.
                        this.pictureBox1.ImageLocation = System.IO.File.Exists(caminhoimagem) ? caminhoimagem : null;

                        grdFotos.DataSource = (from f in contexto.Tb_itemservicos
                                               where f.Processo_id == this.nprocesso && f.Arquivopdf == false
                                               orderby f.Numero_foto
                                               select f).ToList();

                        // Same rule as moving up: the row is the count of photos numbered below it.
                        numeroajustado = contexto.Tb_itemservicos.Count(f => f.Processo_id == this.nprocesso && f.Arquivopdf == false && f.Numero_foto < foto.Numero_foto);
                        grdFotos.Rows[numeroajustado].IsCurrent = true;
                    }
                    else
                    {
                        MessageBox.Show("Final deste passo.");
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user deletes a photo row. After confirmation it removes the image file and
        /// its record, then renumbers every item of the process and rebinds all three grids.
        /// </summary>
        private void grdFotos_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                // Only the first row in the deletion is read, and its Itemservico_id identifies
                // the record to remove.
                string value = Convert.ToString(e.Rows[0].Cells["Itemservico_id"].Value);
                DialogResult dialogResult = MessageBox.Show("Deseja deletar esta imagem?","Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes cancels the grid deletion, so the row stays.
                if (dialogResult == DialogResult.Yes)
                {
                    // The waiting dialog is closed after both the success path and the catch.
                    WaitingDialog.ShowDialog("Deletando ...");
                    var foto = (from pr in contexto.Tb_itemservicos
                                where pr.Itemservico_id == Convert.ToInt64(value)
                                select pr).FirstOrDefault();
                    var capa = (from fc in contexto.Tb_capadocumentos
                                where fc.Capadocumento_id == foto.Capadocumento_id
                                select fc).FirstOrDefault();

                    var processo = (from pr in contexto.Tb_processos
                                    where pr.Processo_id == this.nprocesso
                                    select pr).FirstOrDefault();

                    // Builds the same temp-folder path used by the preview, so the file removed is
                    // the one the preview shows.
                    string path = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);

                    try
                    { 
                        // The file is deleted before the record. Everything from here on runs
                        // inside the try, so any exception shows the error and cancels the row
                        // removal.
                        System.IO.File.Delete(path);
                        contexto.Delete(foto);
                        contexto.SaveChanges();
                        
                        // Renumbering walks the covers in Indexar order and, inside each, the
                        // items in their current Numero_foto order. No Arquivopdf filter is
                        // applied, so PDF items are counted too.
                        var capalista = contexto.Tb_capadocumentos.Where(rc => rc.Processo_id == this.nprocesso).OrderBy(rc => rc.Indexar).ToList();
                        // A single counter runs across all covers, so numbers stay continuous
                        // through the whole process. For example, cover A with 1, 2, 3 and cover B
                        // with 4, 5 become 1, 2 and 3, 4 after deleting 2.
                        int numero = 1;
                        foreach (var renumera in capalista)
                        {
                            var capasproximas = (from pr in contexto.Tb_itemservicos
                                                 where pr.Capadocumento_id == renumera.Capadocumento_id
                                                 orderby pr.Numero_foto
                                                 select pr).ToList();


                            // Each new number is saved as soon as it is set, one SaveChanges per
                            // item.
                            foreach (var capasnumeradas in capasproximas)
                            {
                                capasnumeradas.Numero_foto = numero;
                                contexto.SaveChanges();
                                numero++;
                            }
                        }
                        

                        // All three grids are rebound so that cover counts, the reduced cover list
                        // and the new photo numbers appear together.
                        grdCapas.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
                                               orderby c.Indexar
                                               select c).ToList();

                        grdCapasReduzidos.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)
                                               orderby c.Indexar
                                               select c).ToList();

                        grdFotos.DataSource = (from c in contexto.Tb_itemservicos
                                               where c.Processo_id == this.nprocesso && c.Arquivopdf == false
                                               orderby c.Numero_foto
                                               select c).ToList();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Não foi possível deletar a pasta. Erro: " + ex.Message);
                        // The row stays, as its records do.
                        e.Cancel = true;
                    }
                    WaitingDialog.CloseDialog();
                }
                else
                {
                    // Cancelling here keeps the row in the grid when the user answers No.
                    e.Cancel = true;
                }
            }            
        }
    }
}
