namespace NORVEVEX
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.Data;
    using System.IO;
    using System.Linq;
  
    #endregion
    public partial class PROCESSOSPT : Form

    {
        /// <summary>
        /// Handles a click on a command cell in grdCapas: the user picks files, and one
        /// Tb_itemservico row is stored per file under the current process and the chosen document
        /// type. The document type's counters and PDF path are then updated, and the grids are
        /// refreshed.
        /// </summary>
        private void grdCapas_CommandCellClick(object sender, EventArgs e)
        {
            // The sender is the clicked command cell; a sender of any other type makes this cast
            // throw.
            GridCommandCellElement cell = (GridCommandCellElement)sender;
            // Only the command column at index 6 starts an upload; clicks on other command columns
            // do nothing.
            if (cell.ColumnIndex == 6)
            {
                using (var _context = new DADOS())
                {
                    // The row comes from grdCapas.CurrentRow, not from the clicked cell, so the id
                    // is read from whichever row is current.
                    var i = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);
                    var value = grdCapas.Rows[i].Cells["Capadocumento_id"].Value;
                    // FirstOrDefault returns null when no document type has this id.
                    var capa = (from pr in _context.Tb_capadocumentos where pr.Capadocumento_id == Convert.ToInt64(value) select pr).FirstOrDefault();
                    var qualprocesso = (from pr in _context.Tb_processos where pr.Processo_id == nprocesso select pr).FirstOrDefault();
                    
                    Stream myStream = null;
                    OpenFileDialog openFileDialog1 = new OpenFileDialog();

                    openFileDialog1.Multiselect = true;
                    // A single filter entry that accepts both extensions, so the user can select
                    // JPG and PDF files together; a mixed selection is caught further down.
                    openFileDialog1.Filter = "JPG Files, PDF Files|*.jpg; *.pdf";
                    openFileDialog1.FilterIndex = 1;

                    if ((openFileDialog1.ShowDialog() == DialogResult.OK))
                    {
                        try
                        {
                            // OpenFile opens only the first selected file, and the using block
                            // disposes that stream. The file list itself is read from FileNames.
                            if ((myStream = openFileDialog1.OpenFile()) != null)
                            {
                                using (myStream)
                                {
                                    // foto and arquivopdf act as flags holding "sim" or "nao".
                                    // They record which file types appear in the selection.
                                    int FotoNumero = 0;
                                    string foto     = "nao";
                                    string arquivopdf = "nao";
                                    //Descobrir maior numero de foto 
                                    long? mnumerofoto = _context.Tb_itemservicos.Where(uf => uf.Processo_id == nprocesso).Select(uf => uf.Numero_foto).Max();
                                    // The new numbers continue after the highest Numero_foto of
                                    // the process. If the process has no items, Max returns null,
                                    // which gives 0 + 1 = 1. If the highest is 7, the first new
                                    // file gets 8.
                                    FotoNumero = (int)mnumerofoto.GetValueOrDefault() + 1;
                                    int quantasfotos = 0;
                                    //DESCOBRIR SE É MISTURA DE PDF E FOTOS
                                    foreach (string file in openFileDialog1.FileNames)
                                    {
                                        FileInfo fileInfo = new FileInfo(file);
                                        // Only the three spellings listed count as JPG or PDF. A
                                        // file with any other spelling sets neither flag.
                                        if (fileInfo.Extension == ".jpg" || fileInfo.Extension == ".JPG" || fileInfo.Extension == ".Jpg")
                                        {
                                            foto = "sim";
                                        }
                                        else if (fileInfo.Extension == ".pdf" || fileInfo.Extension == ".PDF" || fileInfo.Extension == ".Pdf")
                                        {
                                            arquivopdf = "sim";
                                        }
                                    }
                                    // When both flags are "sim", nothing is stored and the grids
                                    // are not rebound here.
                                    if (arquivopdf == "sim" && foto == "sim")
                                    {
                                        MessageBox.Show("É permitido apenas um tipo de extensão de arquivo por upload: .jpg or .pdf.");
                                    }
                                    else {
                                        // The waiting dialog stays open until CloseDialog at the
                                        // end of this branch, or in the catch when an exception is
                                        // thrown.
                                        WaitingDialog.ShowDialog("Carregando ...");

                                        if (foto == "sim")
                                        {
                                          
                                            foreach (string file in openFileDialog1.FileNames)
                                            {
                                            FileInfo fileInfo = new FileInfo(file);
                                                // Example: process "P1", type "RG" and file "a.jpg"
                                                // give C:/NORVEVEX/temp/P1/RG/a.jpg.
                                                string destination = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa + "/" + fileInfo.Name);

                                                // Each selected file becomes one item record.
                                                // Caminho holds the destination under the temp
                                                // folder, and Caminhooriginal holds the path the
                                                // user picked.
                                                Tb_itemservico fi = new Tb_itemservico();
                                                fi.Processo_id = nprocesso;
                                                fi.Caminho = destination;
                                                fi.Nomefoto = fileInfo.Name;
                                                fi.Tiposervico_id = 1; // PROCESSO//DESENGAVETAMENTO
                                                // FotoNumero goes up by one per file, so a batch of
                                                // three starting at 8 gets 8, 9 and 10.
                                                fi.Numero_foto = FotoNumero;
                                                fi.Capadocumento_id = capa.Capadocumento_id;
                                                fi.Capa = capa.Nomecapa;
                                                fi.Indexar = capa.Indexar;
                                                fi.Arquivopdf = false;
                                                fi.Caminhooriginal = fileInfo.FullName;

                                                _context.Add(fi);
                                                // Saving once per file means that if a later file
                                                // throws, the records already saved stay in the
                                                // database, and control moves to the catch.
                                                _context.SaveChanges();
                                                FotoNumero++;
                                                quantasfotos++;
                                            }

                                            // atualiza capadocumentos com quantas fotos foi adicionada
                                            capa.Quantasfotos = quantasfotos;
                                            // Quantasfotos is set to the number of files in this
                                            // upload, replacing any earlier count. Fotosincluidas
                                            // = true disables this row's Select button through
                                            // grdCapas_CellFormatting.
                                            capa.Fotosincluidas = true;
                                            string pth = "C:/NORVEVEX/temp/";
                                           string dir =  Path.Combine(pth, qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                                            // For "P1" and "RG", the document type's Caminho
                                            // becomes C:/NORVEVEX/temp/P1/RG/RG.pdf.
                                            capa.Caminho = dir + "/" + capa.Nomecapa + ".pdf";

                                            _context.SaveChanges();


                                            // The full list of document types for the process,
                                            // ordered by Indexar.
                                            grdCapas.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                                            // The reduced grid shows only document types that have
                                            // at least one photo or PDF.
                                            grdCapasReduzidos.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos>0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();

                                        }
                                        else if (arquivopdf == "sim")
                                        {
                                            string[] arqui = new string[1000];//lista de caminhos de destino dos arquivos
                                            int indice = 0;
                                            foreach (string file in openFileDialog1.FileNames)
                                            {
                                                FileInfo fileInfo = new FileInfo(file);
                                                string destination = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa + "/" + fileInfo.Name);

                                                // Same record as in the JPG branch, except
                                                // Arquivopdf = true. That flag keeps these items out
                                                // of grdFotos.
                                                Tb_itemservico fi = new Tb_itemservico();
                                                fi.Processo_id = nprocesso;
                                                fi.Caminho = destination;
                                                fi.Nomefoto = fileInfo.Name;
                                                fi.Tiposervico_id = 1; // PROCESSO//DESENGAVETAMENTO
                                                fi.Numero_foto = FotoNumero;
                                                fi.Capadocumento_id = capa.Capadocumento_id;
                                                fi.Capa = capa.Nomecapa;
                                                fi.Indexar = capa.Indexar;
                                                fi.Arquivopdf = true;
                                                fi.Caminhooriginal = fileInfo.FullName;
                                                _context.Add(fi);
                                                _context.SaveChanges();
                                                FotoNumero++;
                                                // quantasfotos counts PDF files as well, so
                                                // Quantasfotos below holds the number of PDFs
                                                // uploaded.
                                                quantasfotos++;
                                                arqui[indice] = destination;
                                                indice++;
                                            }

                                            // atualiza capadocumentos com quantasfotos e pdf
                                            capa.Quantasfotos = quantasfotos;
                                            // Quantospdf is set to 1 whatever the number of PDFs
                                            // selected. This makes the row pass the Quantospdf > 0
                                            // test of the reduced grid.
                                            capa.Quantospdf = 1;
                                            capa.Fotosincluidas = true;
                                            _context.SaveChanges();
                                            string pth = "C:/NORVEVEX/temp/";
                                            string dir = Path.Combine(pth, qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                                            capa.Caminho = dir + "/" + capa.Nomecapa + ".pdf";
                                            _context.SaveChanges();
                                           
                                            grdCapas.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                                            grdCapasReduzidos.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                                        
                                        } //else if pdf

                                        // Reached only after one of the two branches, or when
                                        // neither flag was set, for example when no file matched
                                        // the listed extension spellings.
                                        WaitingDialog.CloseDialog();
                                    }//else foto e pdf

                                } // using
                            }
                        }

                        catch (Exception ex)
                        {
                            // The waiting dialog is closed here too, when saving the files fails.
                            WaitingDialog.CloseDialog();
                            MessageBox.Show("Não foi possível ler o arquivo. Erro: " + ex.Message);
                        }
                    }

                    // This rebind runs whenever a file dialog was shown, even if it was cancelled,
                    // and lists only non-PDF items ordered by photo number.
                    grdFotos.DataSource = _context.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                } // using db

            } // IF PROCESSOS

        }

        /// <summary>
        /// Pressing Enter (character 13) in txtCapa runs the same handler as radButton2, with null
        /// sender and null arguments.
        /// </summary>
        private void txtCapa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                radButton2_Click(null, null);
            }

        }

        /// <summary>
        /// Sets how grdCapas cells look. Select buttons are labelled and disabled for document
        /// types that already have files, and the Quantasfotos cell is painted orange for imported
        /// ones. It queries the database once for each cell it formats.
        /// </summary>
        private void grdCapas_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            using (var _context = new DADOS())
            {
                // Any exception, such as a missing id cell or no matching record, is swallowed,
                // and the cell keeps its default look.
                try
                {

                    if (e.CellElement is GridCommandCellElement)
                    {
                        if (e.Column.Name == "column1")
                        {
                            
                            // The button of a command cell is taken as the cell's first child
                            // element.
                            RadButtonElement button = (RadButtonElement)e.CellElement.Children[0];
                            // Unbinding the text property keeps the grid from overwriting the
                            // fixed "Select" label.
                            button.UnbindProperty(RadItem.TextProperty);
                            button.Text = "Select";
                            button.DisplayStyle = DisplayStyle.Text;
                            button.TextAlignment = ContentAlignment.MiddleCenter;

                            var value = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();
                            var capa = (from ca in _context.Tb_capadocumentos where ca.Capadocumento_id == Convert.ToInt64(value) select ca).FirstOrDefault();
                            // A document type that already has files gets a disabled button, so
                            // grdCapas_CommandCellClick cannot add files to it again through this
                            // column.
                            if (capa.Fotosincluidas == true)
                            {

                                button.Enabled = false;

                            }


                        }

                    }

                    if ((e.Column).FieldName == "Quantasfotos")
                    {
                        var valuecapa = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();
                        var capapdf = (from ca in _context.Tb_capadocumentos where ca.Capadocumento_id == Convert.ToInt64(valuecapa) select ca).FirstOrDefault();
                        // Fotosimportadas is not set anywhere in this code; the orange fill
                        // depends only on its stored value.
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
        /// Confirms with the user, then deletes a document type's folder, its record and its items.
        /// The remaining document types are then renumbered and the grids refreshed. Setting
        /// e.Cancel keeps the row in the grid.
        /// </summary>
        private void grdCapas_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (var _context = new DADOS())
            {
                DialogResult dr = MessageBox.Show("Deseja excluir este Tipo de Documento e todos os arquivos a ele adicionados?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Only the first row of the deletion is handled, even when several rows are
                    // passed.
                    string value = Convert.ToString(e.Rows[0].Cells["Capadocumento_id"].Value);
                    var capa = (from pr in _context.Tb_capadocumentos where pr.Capadocumento_id == Convert.ToInt64(value) select pr).FirstOrDefault();
                    // When either lookup finds nothing, the method returns without setting
                    // e.Cancel, so the grid goes ahead with removing the row.
                    if (capa != null)
                    {
                        var fotosdacapa = _context.Tb_itemservicos.Where(fc => fc.Capadocumento_id == capa.Capadocumento_id).ToList();

                        var qualprocesso = (from pr in _context.Tb_processos where pr.Processo_id == nprocesso select pr).FirstOrDefault();
                        if (qualprocesso != null) {


                            string dir = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso + "/" + capa.Nomecapa);
                            try
                            {
                                // The folder is deleted before any database change. If it is
                                // missing or locked, the exception skips every delete below.
                                Directory.Delete(dir, true);
                                _context.Delete(capa);
                                _context.SaveChanges();

                                // Each item of the document type is deleted and saved one at a
                                // time.
                                foreach (var fotodacapa in fotosdacapa) {
                                    _context.Delete(fotodacapa);
                                    _context.SaveChanges();
                                } 


                                // renumerando capas depois de excluir uma capa
                                var renumerarcapas = _context.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();
                                // Renumbering closes the gap left by the deleted entry while
                                // keeping the old order. Indexar values 1, 2, 4 become 1, 2, 3.
                                int indexnumber = 1;
                                foreach (var renumera in renumerarcapas) {
                                    renumera.Indexar = indexnumber;
                                    _context.SaveChanges();
                                    var renumerarfotos = _context.Tb_itemservicos.Where(fo => fo.Capadocumento_id == renumera.Capadocumento_id).ToList();
                                    foreach (var renumb in renumerarfotos) {
                                        // Each item takes the new Indexar of its document type, so
                                        // both tables keep the same sort key.
                                        renumb.Indexar = indexnumber;
                                        _context.SaveChanges();
                                    }
                                    indexnumber++;
                                } // final renumerar foreach1

                                grdCapas.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                               
                                // The refresh uses the same three queries as the upload handler,
                                // so all grids show the state after renumbering.
                                grdCapasReduzidos.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                               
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
                    // Answering No cancels the deletion and the row stays in the grid.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Confirms with the user, then deletes a whole process: items, document types, Tb_arquivos
        /// rows and the process record, and then its whole temp folder. Afterwards the selection is
        /// cleared and every grid is rebound.
        /// </summary>
        private void grdProcessos_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (var _context = new DADOS())
            {
                DialogResult dr = MessageBox.Show("Deseja deletar este documento e todos os arquivos a ele adicionados?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string value = Convert.ToString(e.Rows[0].Cells["Processo_id"].Value);
                    // The doc deleted is the row being deleted, clicked or not.
                    nprocesso = Convert.ToInt64(value);
                    var capasdoprocesso = _context.Tb_capadocumentos.Where(pr => pr.Processo_id == Convert.ToInt64(value)).ToList();
                    // DELETAR NO BANCO E NO DIRETORIO

                    var qualprocesso = (from pr in _context.Tb_processos where pr.Processo_id == nprocesso select pr).FirstOrDefault();
                    // This is the folder of the whole process, one level above the document-type
                    // folders.
                    string dir = Path.Combine("C:/NORVEVEX/temp/", qualprocesso.Nomeprocesso);
                    try
                    {
                        // Items are deleted before their document type, and both before the
                        // process record. Each delete is saved on its own.
                        foreach (var capa in capasdoprocesso)
                        {
                            var fotosdacapa = _context.Tb_itemservicos.Where(fc => fc.Capadocumento_id == capa.Capadocumento_id).ToList();
                            foreach (var fotodacapa in fotosdacapa)
                            {
                                _context.Delete(fotodacapa);
                                _context.SaveChanges();
                            }
                            _context.Delete(capa);
                            _context.SaveChanges();
                        }

                        // Tb_arquivos rows of the process are deleted too, so grdArquivos has
                        // nothing left to show for it.
                        var fotosrel = _context.Tb_arquivos.Where(t => t.Processo_id == nprocesso).ToList();
                        foreach (var fr in fotosrel)
                        {
                            _context.Delete(fr);  // DELETAR NO BANCO
                            _context.SaveChanges();
                        }

                        _context.Delete(qualprocesso);
                        _context.SaveChanges();
                        // Unlike the document-type handler, the database records are deleted
                        // before the folder is removed. An exception here comes after those
                        // deletes have been saved.
                        Directory.Delete(dir, true);
                        lblNomeProcesso.Text = "Nome do Documento";
                        // With nprocesso at 0, the rebinds below show only rows whose Processo_id
                        // is 0.
                        nprocesso = 0;
                        grdCapas.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdCapasReduzidos.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                        grdFotos.DataSource = _context.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                        grdPdf.DataSource = _context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                        grdArquivos.DataSource = _context.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                        // The process list is reloaded newest first, by descending Processo_id.
                        grdProcessos.DataSource = _context.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Não foi possível deletar a pasta. Erro: " + ex.Message);
                        // The row stays, as its records do.
                        e.Cancel = true;
                    }


                }
                else
                {
                    // Answering No cancels the deletion and leaves the row and its data unchanged.
                    e.Cancel = true;
                }
            }
        }
    }
}
