/*
 * Keeps a process's document types (Tb_capadocumento rows) and the images and PDFs added to them
 * (Tb_itemservico rows) in step across the database, the per-type folders under C:/NORVEVEX/temp
 * and the wizard's grids. The handlers that touch data open their own short-lived DADOS context,
 * filter by the nprocesso field, save, and then rebind the affected grids from fresh queries. Two
 * numbers hold the order: Indexar is a type's 1-based position and is copied onto its items, and
 * Numero_foto numbers items across the whole process. Viewing and merging PDFs go to static
 * helpers on PROCESSOSPT, and opening paths goes to AbrirFora.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    /// <summary>
    /// The wizard's handlers that do, on the wizard's own grids, what the main window's do.
    /// </summary>
    public partial class WISARDPT : Form
    {
        /// <summary>
        /// Adds a document type named in txtCapa to the current process, creates its temp folder
        /// and rebinds the grids. It needs a non-empty name and a non-zero nprocesso, and it
        /// refuses a name already used in the process.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            if (txtCapa.Text != "")
            {

                if (nprocesso != 0)
                {

                    // The context is disposed when the handler ends, so every grid is bound to
                    // lists materialized with ToList before that happens.
                    using (var db = new DADOS())
                    {
                        Tb_processo processos = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                        // The stored name has its accents removed, so the duplicate check compares
                        // against the same accent-free form.
                        Tb_capadocumento capac = db.Tb_capadocumentos.Where(ca => ca.Nomecapa == RemoverAcentos(txtCapa.Text) && ca.Processo_id == processos.Processo_id).FirstOrDefault();
                        if (capac == null)
                        {
                            List<Tb_capadocumento> capasdocumentos = (from ca in db.Tb_capadocumentos where ca.Processo_id == processos.Processo_id select ca).ToList();

                            // The new type goes to the end of the order. With 3 types already
                            // present, it gets Indexar 4.
                            int quantidade = capasdocumentos.Count;

                            Tb_capadocumento capa = new Tb_capadocumento();
                            capa.Indexar = quantidade + 1;
                            capa.Nomecapa = RemoverAcentos(txtCapa.Text);
                            capa.Processo_id = nprocesso;
                            // A new type starts with no items. The grid formatting reads
                            // Fotosincluidas and Fotosimportadas to enable the Select button and
                            // to colour the Quantasfotos cell.
                            capa.Fotosincluidas = false;
                            capa.Fotosimportadas = false;
                            capa.Arquivojpgcriado = false;
                            db.Add(capa);
                            // The record is saved before the folder is made, so the folder's name
                            // comes from the stored accent-free Nomecapa.
                            db.SaveChanges();

                            txtCapa.Text = "";
                            // Example: process "P1" and type "RG" give the folder
                            // C:/NORVEVEX/temp/P1/RG.
                            var pasta = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa;
                            if (!Directory.Exists(pasta))
                            {
                                Directory.CreateDirectory(pasta);
                            }

                            grdCapas.DataSource = (from c in db.Tb_capadocumentos where c.Processo_id == nprocesso orderby c.Indexar ascending select c).ToList();
                            // grdCapasOrdem shares grdCapas's list, so both grids show the same
                            // types in Indexar order.
                            grdCapasOrdem.DataSource = grdCapas.DataSource;
                            // grdPdf lists only the types whose Fotosimportadas is true.
                            grdPdf.DataSource = (from c in db.Tb_capadocumentos where c.Processo_id == nprocesso && c.Fotosimportadas == true orderby c.Indexar ascending select c).ToList();
                        }
                        else
                        {
                            MessageBox.Show("Já existe um documento com este nome.");
                            // The box is cleared on both paths, so the user has to type the name
                            // again after a duplicate is rejected.
                            txtCapa.Text = "";
                        }

                    }
                }
                else
                {
                    MessageBox.Show("Por favor selecione um documento.");
                }
            }
            else
            {
                MessageBox.Show("Por favor preencha o nome do documento.");
            }
        }

        /// <summary>
        /// Pressing Enter (char 13, carriage return) in the name box runs the add handler. That
        /// handler never reads its sender or its args, so passing nulls is harmless.
        /// </summary>
        private void txtCapa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                radButton2_Click(null, null);
            }

        }

        /// <summary>
        /// Runs before the grid removes a type's row. After a Yes, it deletes the type's folder,
        /// the type and its items, then renumbers the remaining types. Setting e.Cancel keeps the
        /// row in the grid when the user declines or the folder delete throws.
        /// </summary>
        private void grdCapas_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (var _context = new DADOS())
            {
                DialogResult db = MessageBox.Show("Deseja excluir este Tipo de Documento e todos os arquivos a ele adicionados?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (db == DialogResult.Yes)
                {
                    // Only the first of the rows being deleted is handled; its Capadocumento_id
                    // picks the record.
                    string value = Convert.ToString(e.Rows[0].Cells["Capadocumento_id"].Value);
                    var capa = (from pr in _context.Tb_capadocumentos where pr.Capadocumento_id == Convert.ToInt64(value) select pr).FirstOrDefault();
                    if (capa != null)
                    {
                        // The type's items are loaded before the type is deleted, so they can
                        // still be found by Capadocumento_id afterwards.
                        var fotosdacapa = _context.Tb_itemservicos.Where(fc => fc.Capadocumento_id == capa.Capadocumento_id).ToList();

                        var qualprocesso = (from pr in _context.Tb_processos where pr.Processo_id == nprocesso select pr).FirstOrDefault();
                        // With no matching process, nothing is deleted and e.Cancel stays false,
                        // so the grid still drops the row.
                        if (qualprocesso != null) {


                            string dir = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                            try
                            {
                                // The folder and everything in it are deleted first.
                                // Directory.Delete throws when the folder is missing, and because
                                // that happens before any record changes, control jumps to the
                                // catch with the database untouched.
                                Directory.Delete(dir, true);
                                _context.Delete(capa);
                                _context.SaveChanges();

                                // Each item is removed and saved one at a time, after its type is
                                // already gone.
                                foreach (var fotosda in fotosdacapa) {
                                    _context.Delete(fotosda);
                                    _context.SaveChanges();
                                } 


                                // renumerando capas depois de excluir uma capa
                                var renumerarcapas = _context.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();
                                // The remaining types are renumbered 1..n in their old order, and
                                // every item gets its type's new Indexar. Example: types at 1, 2
                                // and 3 with 2 deleted leave the old 3 at 2, and its items'
                                // Indexar become 2.
                                int indexnumber = 1;
                                foreach (var renumera in renumerarcapas) {
                                    renumera.Indexar = indexnumber;
                                    _context.SaveChanges();
                                    var renumerarfotos = _context.Tb_itemservicos.Where(fo => fo.Capadocumento_id == renumera.Capadocumento_id).ToList();
                                    foreach (var renumb in renumerarfotos) {
                                        renumb.Indexar = indexnumber;
                                        _context.SaveChanges();
                                    }
                                    indexnumber++;
                                } // final renumerar foreach1

                                grdCapas.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                                grdCapasOrdem.DataSource = grdCapas.DataSource;
                               
                               
                                // grdFotos shows only image items (Arquivopdf false) in
                                // Numero_foto order, because the deleted type's images have to
                                // leave that grid too.
                                grdFotos.DataSource = _context.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Não foi possível deletar a pasta. Erro: " + ex.Message);
                                // The row stays, as its records do.
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Moves the selected type one place up by swapping its Indexar with the type just above
        /// it. The items' Indexar values are not touched here.
        /// </summary>
        private void radButton12_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                // IndexOf gives -1 when no row is current, so the handler then does nothing.
                if (grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow) >= 0)//verifica se o grid está posicionado em uma linha
                {
                    var value = grdCapasOrdem.Rows[grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow)].Cells["Capadocumento_id"].Value;

                    var processo = contexto.Tb_processos.Where(te => te.Processo_id == this.nprocesso).FirstOrDefault();
                    var capa = contexto.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // A type is assumed to have an Indexar; .Value throws on null.
                    int indexatual = capa.Indexar.Value;// 3

                    int indexanterior = indexatual - 1;// 2
                    // A type already at position 1 has nothing above it, so the user is told it is
                    // the start of the list.
                    if (indexanterior > 0)
                    {

                        var capaanterior = (from ca in contexto.Tb_capadocumentos
                                            where
                                            ca.Processo_id == this.nprocesso &&
                                            ca.Indexar == indexanterior
                                            select ca).FirstOrDefault();

                        capa.Indexar = indexanterior;
                        // Example: the current type at 3 becomes 2, and the one that was at 2
                        // becomes 3. The single SaveChanges writes both values.
                        capaanterior.Indexar = indexanterior + 1;
                        contexto.SaveChanges();

                        grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
                                               orderby c.Indexar
                                               select c).ToList();

                        var indexmovido = indexanterior - 1;
                        // Rows are zero-based and reloaded in Indexar order, so row indexanterior
                        // - 1 is the moved type. For a move to position 2, that is row 1, which
                        // becomes current again.
                        grdCapasOrdem.Rows[indexmovido].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Inicio da listagem de Tipos de Documentos.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selected type one place down by swapping its Indexar with the type just below
        /// it. It is the mirror of the move-up handler.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                if (grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow) >= 0)//verifica se o grid está posicionado em uma linha
                {
                    var value = grdCapasOrdem.Rows[grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow)].Cells["Capadocumento_id"].Value;

                    var processo = contexto.Tb_processos.Where(te => te.Processo_id == this.nprocesso).FirstOrDefault();
                    var capa = contexto.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // The largest Indexar in the process marks the last place. A type already
                    // there cannot move down.
                    var maximoindicecapa = contexto.Tb_capadocumentos.Where(te => te.Processo_id == this.nprocesso)
                    .Select(te => te.Indexar).Max();



                    var indexatual = capa.Indexar.Value;

                    // Despite its name, indexanterior here is the next position down. Example:
                    // current 3 with maximum 5 gives 4.
                    int indexanterior = indexatual + 1;// 2

                    if (indexatual < maximoindicecapa)
                    {

                        var capaanterior = (from ca in contexto.Tb_capadocumentos
                                            where
                                            ca.Processo_id == this.nprocesso &&
                                            ca.Indexar == indexanterior
                                            select ca).FirstOrDefault();

                        capa.Indexar = indexanterior;
                        // The type that sat at the target position moves back to the current one.
                        // For 3 and 4, the selected type becomes 4 and the other becomes 3.
                        capaanterior.Indexar = indexanterior - 1;
                        contexto.SaveChanges();

                        grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
                                               orderby c.Indexar
                                               select c).ToList();


                        // The moved type now has Indexar indexanterior, which is zero-based row
                        // indexanterior - 1. For a move to 4, that is row 3.
                        var indexmovido = indexanterior - 1;
                        grdCapasOrdem.Rows[indexmovido].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Final da listagem de Tipos de Documentos.");
                    }
                }
            }
        }

        /// <summary>
        /// Handles the command column (index 6) of grdCapasEscolher. It adds the chosen JPG or PDF
        /// files as items of the current row's type, numbers them after the process's highest
        /// Numero_foto, and updates the type's counts and PDF path.
        /// </summary>
        private void grdCapasEscolher_CommandCellClick(object sender, EventArgs e)
        {
            GridCommandCellElement cell = (GridCommandCellElement)sender;
            if (cell.ColumnIndex == 6)
            {
                using (var _context = new DADOS())
                {
                    var i = grdCapasEscolher.Rows.IndexOf(grdCapasEscolher.CurrentRow);
                    var value = grdCapasEscolher.Rows[i].Cells["Capadocumento_id"].Value;
                    var capa = (from pr in _context.Tb_capadocumentos where pr.Capadocumento_id == Convert.ToInt64(value) select pr).FirstOrDefault();
                    var qualprocesso = (from pr in _context.Tb_processos where pr.Processo_id == nprocesso select pr).FirstOrDefault();
                    
                    Stream myStream = null;
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();

                    openFileDialog1.Multiselect = true;
                    // One filter entry shows both .jpg and .pdf, and Multiselect lets one upload
                    // carry several files.
                    openFileDialog1.Filter = "JPG Files, PDF Files|*.jpg; *.pdf";
                    openFileDialog1.FilterIndex = 1;

                    if ((openFileDialog1.ShowDialog() == DialogResult.OK))
                    {
                        try
                        {
                            // OpenFile opens only the first selected file. The stream is just
                            // checked and disposed; the loops below read FileNames instead.
                            if ((myStream = openFileDialog1.OpenFile()) != null)
                            {
                                using (myStream)
                                {
                                    int FotoNumero = 0;
                                    string foto     = "nao";
                                    string arquivopdf = "nao";
                                    //Descobrir maior numero de foto 
                                    long? mnumerofoto = _context.Tb_itemservicos.Where(uf => uf.Processo_id == nprocesso).Select(uf => uf.Numero_foto).Max();
                                    // Numbers go on from the highest Numero_foto in the process.
                                    // With no items, Max gives null and the first file gets 1;
                                    // with a maximum of 7, three files get 8, 9 and 10.
                                    FotoNumero = (int)mnumerofoto.GetValueOrDefault() + 1;
                                    int quantasfotos = 0;
                                    //DESCOBRIR SE É MISTURA DE PDF E FOTOS
                                    foreach (string file in openFileDialog1.FileNames)
                                    {
                                        FileInfo fileInfo = new FileInfo(file);
                                        // Only the three listed spellings of each extension count.
                                        // A file matching none of them sets neither flag, and then
                                        // nothing is added.
                                        if (fileInfo.Extension == ".jpg" || fileInfo.Extension == ".JPG" || fileInfo.Extension == ".Jpg")
                                        {
                                            foto = "sim";
                                        }
                                        else if (fileInfo.Extension == ".pdf" || fileInfo.Extension == ".PDF" || fileInfo.Extension == ".Pdf")
                                        {
                                            arquivopdf = "sim";
                                        }
                                    }
                                    // A selection that mixes JPG and PDF is refused as a whole,
                                    // before anything is saved.
                                    if (arquivopdf == "sim" && foto == "sim")
                                    {
                                        MessageBox.Show("É permitido apenas um tipo de extensão de arquivo por upload: .jpg or .pdf.");
                                    }
                                    else {
                                        // The waiting dialog opens only on the path that adds
                                        // items, and it is closed at the end of that path. An
                                        // exception thrown in between goes to the catch without
                                        // reaching CloseDialog.
                                        WaitingDialog.ShowDialog("Carregando ...");

                                        if (foto == "sim")
                                        {
                                          
                                            foreach (string file in openFileDialog1.FileNames)
                                            {
                                            FileInfo fileInfo = new FileInfo(file);
                                                // Example: process "P1", type "RG" and file "a.jpg"
                                                // give C:/NORVEVEX/temp/P1/RG/a.jpg.
                                                string destination = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa + "/" + fileInfo.Name);

                                                Tb_itemservico fi = new Tb_itemservico();
                                                fi.Processo_id = nprocesso;
                                                fi.Caminho = destination;
                                                fi.Nomefoto = fileInfo.Name;
                                                fi.Tiposervico_id = 1; // PROCESSO//DESENGAVETAMENTO
                                                fi.Numero_foto = FotoNumero;
                                                fi.Capadocumento_id = capa.Capadocumento_id;
                                                fi.Capa = capa.Nomecapa;
                                                // The item takes its type's current Indexar; the
                                                // delete handler later renumbers these values.
                                                fi.Indexar = capa.Indexar;
                                                fi.Arquivopdf = false;
                                                fi.Caminhooriginal = fileInfo.FullName;

                                                _context.Add(fi);
                                                // Each item is saved on its own, so an exception
                                                // partway through keeps the items already added.
                                                _context.SaveChanges();
                                                FotoNumero++;
                                                quantasfotos++;
                                            }

                                            // atualiza capadocumentos com quantas fotos foi adicionada
                                            capa.Quantasfotos = quantasfotos;
                                            capa.Fotosincluidas = true;
                                            string pth = "C:/NORVEVEX/temp/";
                                           string dir =  Path.Combine(pth, qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                                            // The type's Caminho points to a PDF named after the
                                            // type inside its own folder, e.g.
                                            // C:/NORVEVEX/temp/P1/RG/RG.pdf.
                                            capa.Caminho = dir + "/" + capa.Nomecapa + ".pdf";

                                            _context.SaveChanges();


                                            grdCapasEscolher.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                                        }
                                        else if (arquivopdf == "sim")
                                        {
                                            // Holds the destination of each selected PDF in order,
                                            // with jrn as the next free slot.
                                            string[] arqui = new string[1000];//lista de caminhos de destino dos arquivos
                                            int jrn = 0;
                                            foreach (string file in openFileDialog1.FileNames)
                                            {
                                                FileInfo fileInfo = new FileInfo(file);
                                                string destination = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa + "/" + fileInfo.Name);

                                                Tb_itemservico fi = new Tb_itemservico();
                                                fi.Processo_id = nprocesso;
                                                fi.Caminho = destination;
                                                fi.Nomefoto = fileInfo.Name;
                                                fi.Tiposervico_id = 1; // PROCESSO//DESENGAVETAMENTO
                                                fi.Numero_foto = FotoNumero;
                                                fi.Capadocumento_id = capa.Capadocumento_id;
                                                fi.Capa = capa.Nomecapa;
                                                fi.Indexar = capa.Indexar;
                                                // Arquivopdf true keeps these items out of grdFotos,
                                                // which lists only image items.
                                                fi.Arquivopdf = true;
                                                fi.Caminhooriginal = fileInfo.FullName;
                                                _context.Add(fi);
                                                _context.SaveChanges();
                                                FotoNumero++;
                                                quantasfotos++;
                                                arqui[jrn] = destination;
                                                jrn++;
                                            }

                                            // atualiza capadocumentos com quantasfotos e pdf
                                            capa.Quantasfotos = quantasfotos;
                                            // Quantospdf is set to 1 for the type no matter how
                                            // many PDFs were selected.
                                            capa.Quantospdf = 1;
                                            capa.Fotosincluidas = true;
                                            _context.SaveChanges();
                                            string pth = "C:/NORVEVEX/temp/";
                                            string dir = Path.Combine(pth, qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                                            capa.Caminho = dir + "/" + capa.Nomecapa + ".pdf";
                                            _context.SaveChanges();
                                           
                                            grdCapasEscolher.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                                        
                                        } //else if pdf

                                        WaitingDialog.CloseDialog();
                                    }//else foto e pdf

                                } // using
                            }
                        }

                        catch (Exception ex)
                        {
                            MessageBox.Show("Não foi possível ler o arquivo. Erro: " + ex.Message);
                        }
                    }

                    // grdFotos is rebound even when the dialog was cancelled, the upload was
                    // refused or the read failed.
                    grdFotos.DataSource = _context.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                } // using db

            } // IF PROCESSOS

        }

        /// <summary>
        /// Sets the Select button's text, disables it for types that already have items, and paints
        /// the Quantasfotos cell orange for types whose Fotosimportadas is true. Both checks query
        /// the database for each cell being formatted.
        /// </summary>
        private void grdCapasEscolher_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            using (var _context = new DADOS())
            {
                try
                {

                    if (e.CellElement is GridCommandCellElement)
                    {
                        if (e.Column.Name == "column1")
                        {
                            
                            RadButtonElement button = (RadButtonElement)e.CellElement.Children[0];
                            // The Text property is unbound first so that the fixed label "Select"
                            // is not replaced by the bound cell value.
                            button.UnbindProperty(RadItem.TextProperty);
                            button.Text = "Select";
                            button.DisplayStyle = DisplayStyle.Text;
                            button.TextAlignment = ContentAlignment.MiddleCenter;

                            var value = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();
                            var capa = (from ca in _context.Tb_capadocumentos where ca.Capadocumento_id == Convert.ToInt64(value) select ca).FirstOrDefault();
                            if (capa.Fotosincluidas == true)
                            {

                                // Once a type has items, its Select button is disabled, which
                                // blocks a second upload through this grid.
                                button.Enabled = false;

                            }


                        }

                    }

                    if ((e.Column).FieldName == "Quantasfotos")
                    {
                        var valu = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();
                        var capapdf = (from ca in _context.Tb_capadocumentos where ca.Capadocumento_id == Convert.ToInt64(valu) select ca).FirstOrDefault();
                        // A null or unknown Capadocumento_id throws here or above it, and the
                        // empty catch leaves the cell with its default look.
                        if (capapdf.Fotosimportadas == true)
                        {
                            e.CellElement.DrawFill = true;
                            e.CellElement.NumberOfColors = 1;
                            e.CellElement.BackColor = Color.Orange;
                        }

                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Changing the current row runs the same handler as clicking the grid.
        /// </summary>
        private void grdFotos_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            grdFotos_Click(sender, e);
        }

        /// <summary>
        /// Runs before the grid removes an image row. After a Yes, it deletes the file and its
        /// record, then renumbers Numero_foto for all of the process's items.
        /// </summary>
        private void grdFotos_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (DADOS contexto = new DADOS())
            {
                string value = Convert.ToString(e.Rows[0].Cells["Itemservico_id"].Value);
                DialogResult dialogResult = MessageBox.Show("Deseja deletar esta imagem?","Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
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

                    // Builds temp/<process>/<type>/<Nomefoto>, the same layout the upload handler
                    // records. File.Delete does not throw when the file is already gone.
                    string path = System.IO.Path.Combine("C:/NORVEVEX/temp" + System.IO.Path.DirectorySeparatorChar, processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto);

                    try
                    { 
                        System.IO.File.Delete(path);
                        contexto.Delete(foto);
                        contexto.SaveChanges();
                        
                        var capalista = contexto.Tb_capadocumentos.Where(rc => rc.Processo_id == this.nprocesso).OrderBy(rc => rc.Indexar).ToList();
                        // Numbering runs across all types in Indexar order, and within each type
                        // by the old Numero_foto. Example: type 1 holds 1 and 2, and type 2 holds
                        // 3, 4 and 5; deleting 2 leaves 1 in type 1 and 2, 3 and 4 in type 2.
                        int numero = 1;
                        foreach (var renumera in capalista)
                        {
                            // Only items whose type still exists in this process get renumbered,
                            // PDF items included.
                            var capasproximas = (from pr in contexto.Tb_itemservicos
                                                 where pr.Capadocumento_id == renumera.Capadocumento_id
                                                 orderby pr.Numero_foto
                                                 select pr).ToList();


                            foreach (var capasnumeradas in capasproximas)
                            {
                                capasnumeradas.Numero_foto = numero;
                                contexto.SaveChanges();
                                numero++;
                            }
                        }
                        

                        // grdCapas is reloaded so that it shows the types after the change.
                        grdCapas.DataSource = (from c in contexto.Tb_capadocumentos
                                               where c.Processo_id == this.nprocesso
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
                    // The waiting dialog is closed after either branch of the try, so a failed
                    // delete does not leave it open.
                    WaitingDialog.CloseDialog();
                }
                else
                {
                    e.Cancel = true;
                }
            }            
        }

        private void grdPdf_CommandCellClick(object sender, EventArgs e)
        {
            // Passes the clicked cell, this wizard's PDF grid and its viewer control to the static
            // PROCESSOSPT.AbrirPdf.
            PROCESSOSPT.AbrirPdf(sender, grdPdf, axAcroPDF1);
        }

        private void grdPdf_Click(object sender, EventArgs e)
        {
            // A click on the PDF grid hands the grid and the same viewer to PROCESSOSPT.VerPdf.
            PROCESSOSPT.VerPdf(grdPdf, axAcroPDF1);
        }

        private void radButton6_Click(object sender, EventArgs e)
        {
            // Merging goes to PROCESSOSPT.Unir with the current process, the maximum-size dropdown
            // and the grid that lists the resulting files.
            PROCESSOSPT.Unir(nprocesso, ddlMaximoArquivo, grdArquivos);
        }

        // The command buttons of the PDF and file grids say what they open.
        private void grdPdf_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only the command column named column1 is relabelled. Its first child element is the
            // button.
            if (e.CellElement is GridCommandCellElement && e.Column.Name == "column1")
            {
                ((RadButtonElement)e.CellElement.Children[0]).Text = "PDF";
            }
        }

        private void grdArquivos_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The file grid reuses the PDF grid's formatting, so its column1 buttons read "PDF"
            // too.
            grdPdf_CellFormatting(sender, e);
        }

        private void grdArquivos_Click(object sender, EventArgs e)
        {
            // IndexOf is -1 when no row is current. In that case the viewer stays as it is.
            int selecionado = grdArquivos.Rows.IndexOf(grdArquivos.CurrentRow);
            if (selecionado >= 0)
            {
                axAcroPDF2.Visible = true;
                // The second viewer is made visible and loads the file stored in the row's
                // Caminho.
                axAcroPDF2.src = Convert.ToString(grdArquivos.Rows[selecionado].Cells["Caminho"].Value);
            }
        }

        private void grdArquivos_CommandCellClick(object sender, EventArgs e)
        {
            // Only the command column at index 7 opens the current row's file with AbrirFora.
            if (((GridCommandCellElement)sender).ColumnIndex == 7)
            {
                AbrirFora(Convert.ToString(grdArquivos.Rows[grdArquivos.Rows.IndexOf(grdArquivos.CurrentRow)].Cells["Caminho"].Value));
            }
        }

        // FILES: the doc's folders, opened with xdg-open.
        private void radButton14_Click(object sender, EventArgs e)
        {
            AbrirPasta("INDIVIDUAL");
        }

        private void radButton15_Click(object sender, EventArgs e)
        {
            AbrirPasta("MERGED");
        }

        /// <summary>
        /// Resolves the current process's name and opens
        /// C:/NORVEVEX/FILES/&lt;process&gt;/&lt;pasta&gt;. Example: process "P1" and "MERGED" give
        /// C:/NORVEVEX/FILES/P1/MERGED.
        /// </summary>
        private void AbrirPasta(string pasta)
        {
            using (DADOS contexto = new DADOS())
            {
                Tb_processo processo = contexto.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                // With no matching process, nothing is opened.
                if (processo != null)
                {
                    AbrirFora("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/" + pasta);
                }
            }
        }

        /// <summary>
        /// Going back a step in the wizard runs no code of its own; e.Cancel is left unset.
        /// </summary>
        private void radWizard1_Previous(object sender, WizardCancelEventArgs e)
        {

        }

        /// <summary>
        /// Nothing is loaded here. The grids are filled by the handlers above.
        /// </summary>
        private void WISARD_Load(object sender, EventArgs e)
        {

        }
    }
}
