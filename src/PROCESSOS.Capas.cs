/*
 * Handles the section grids of the PROCESSOS form: uploading JPG or PDF files into a section (a
 * Tb_capadocumento row), styling the sections grid, and deleting a section or a whole process
 * together with its folder under C:/NORVEVEX/temp. The upload and delete handlers each open their
 * own DADOS context and call SaveChanges after each change. They finish by rebinding grdCapas,
 * grdCapasReduzidos and grdFotos from fresh queries filtered by the form field nprocesso. An
 * upload sets the section's Fotosincluidas flag, which the formatting handler reads to disable
 * that row's Select button. Deleting a section renumbers the remaining sections' Indexar and
 * copies the new value onto their items.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Management;
using System.Drawing;
using System.Collections.Generic;
using System.Security.Cryptography;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Microsoft.Win32;
using AxAcroPDFLib;
using System.Net.Mail;

namespace NORVEVEX
{
    public partial class PROCESSOS : Form
    {
        // 24/6/2020 - Inserir fotos pelo visualizador PDF
        private void grdCapas_CommandCellClick(object sender, EventArgs e)
        {
            // 24/06/2020 Inserir fotos pelo visualizador PDF
           GridCommandCellElement celula = (GridCommandCellElement)sender;
           // Only a click in the command column at index 6 starts an upload; the sender is cast to
           // GridCommandCellElement, so this handler must be wired only to command cells.
           if (celula.ColumnIndex == 6)
           {
               // One DADOS context serves the whole upload, so the section and process loaded here
               // are the same tracked objects that are later changed and saved.
               using (DADOS db = new DADOS())
               {

                   int linha = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);
                   // The section id is read from the grid's current row rather than from the
                   // clicked cell's own row.
                   object value = grdCapas.Rows[linha].Cells["Capadocumento_id"].Value;
                   Tb_capadocumento selecaocapa = db.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(value)).FirstOrDefault();

                   // procurar processo atual
                   Tb_processo processoatual = db.Tb_processos.Where(pr => pr.Processo_id == this.nprocesso).FirstOrDefault();
                   Stream fileStream = null;
                   OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                   openFileDialog1.Multiselect = true;
                   openFileDialog1.Filter = "JPG Files, PDF Files|*.jpg; *.pdf";
                   openFileDialog1.FilterIndex = 1;

                   // Cancelling the dialog skips the whole upload, but the grdFotos refresh at the
                   // end still runs.
                   if (openFileDialog1.ShowDialog() == DialogResult.OK)
                   {
                       try
                       {
                           // OpenFile opens only the first selected file. Nothing reads the
                           // stream; it only checks that the selection can be opened, and the
                           // using block closes it.
                           if ((fileStream = openFileDialog1.OpenFile()) != null)
                           {
                               using (fileStream)
                               {
                                   //obtém a última foto da sequência do processo
                                   int contafoto = 0;
                                   // Each flag changes from "nao" to "sim" once any file of that
                                   // type is seen.
                                   string jpg = "nao";
                                   string pdf = "nao";
                                   // New numbers continue the photo sequence of the whole process,
                                   // across all its sections. Max over the nullable column gives
                                   // null when the process has no items, so numbering starts at 1;
                                   // if the highest existing number is 7, new files get 8, 9 and
                                   // so on.
                                   long? ultimafoto = (from uf in db.Tb_itemservicos where uf.Processo_id == nprocesso select uf.Numero_foto).Max();
                                   contafoto = (int)ultimafoto.GetValueOrDefault() + 1;

                                   // validação: not allowed to mix .pdf and .jpg in the same upload
                                   int fotostaguardar = 0;
                                   // The extension test is case-sensitive and accepts only three
                                   // spellings per type, so a file such as "a.jPg" or "a.png" sets
                                   // neither flag. If every selected file is like that, neither
                                   // branch below runs and nothing is saved.
                                   foreach (string file in openFileDialog1.FileNames)
                                   {
                                       FileInfo arquivoorigem = new FileInfo(file);
                                       if (arquivoorigem.Extension == ".jpg" || arquivoorigem.Extension == ".JPG" || arquivoorigem.Extension == ".Jpg")
                                       {
                                           jpg = "sim";
                                       }
                                       else if (arquivoorigem.Extension == ".pdf" || arquivoorigem.Extension == ".PDF" || arquivoorigem.Extension == ".Pdf")
                                       {
                                           pdf = "sim";
                                       }

                                   }
                                   // A mixed selection only shows the message; no record is
                                   // written and the waiting dialog is never opened.
                                   if (pdf == "sim" && jpg == "sim")
                                   {
                                       MessageBox.Show("It's allowed only one file type per upload: .jpg or .pdf.");
                                   }
                                   else
                                   {
                                       // The waiting dialog is closed after whichever branch runs,
                                       // and again in the catch if an exception escapes.
                                       WaitingDialog.ShowDialog("Loading ...");

                                       if (jpg == "sim")
                                       {
                                           foreach (string file in openFileDialog1.FileNames)
                                           {
                                               FileInfo arquivoorigem = new FileInfo(file);
                                               // No file is copied here. The record stores the
                                               // target path under the process and section folders
                                               // and keeps the source in Caminhooriginal. For
                                               // process "P1", section "RG" and file "a.jpg" the
                                               // target is C:/NORVEVEX/temp/P1/RG/a.jpg.
                                               string caminhoservidor = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa + "/" + arquivoorigem.Name); // Path Windows Desktop

                                               // Each item copies the section's id, name and
                                               // Indexar, so the section delete handler must
                                               // renumber items together with sections. Arquivopdf
                                               // false is what lets JPG items appear in grdFotos.
                                               Tb_itemservico Foto = new Tb_itemservico
                                               {
                                                   Processo_id = this.nprocesso,
                                                   Caminho = caminhoservidor,
                                                   Nomefoto = arquivoorigem.Name,
                                                   Tiposervico_id = 1,
                                                   Numero_foto = contafoto,
                                                   Capadocumento_id = selecaocapa.Capadocumento_id,
                                                   Capa = selecaocapa.Nomecapa,
                                                   Indexar = selecaocapa.Indexar,
                                                   Arquivopdf = false,
                                                   Caminhooriginal = arquivoorigem.FullName
                                               };
                                               db.Add(Foto);
                                               // Each item is saved on its own. An exception
                                               // partway through leaves the earlier items stored,
                                               // while the section fields set after the loop stay
                                               // unchanged.
                                               db.SaveChanges();

                                               // contafoto carries the process-wide number, while
                                               // fotostaguardar counts only the files of this
                                               // upload.
                                               contafoto += 1;
                                               fotostaguardar += 1;

                                           }
                                           // The count replaces any earlier value instead of
                                           // adding to it. Setting Fotosincluidas makes
                                           // grdCapas_CellFormatting disable this row's Select
                                           // button.
                                           selecaocapa.Quantasfotos = fotostaguardar;
                                           selecaocapa.Fotosincluidas = true;
                                           string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa); //Path Windows Desktop
                                           // The section file is named after the section inside
                                           // its own folder. For case "P1" and section "RG" this
                                           // gives C:/NORVEVEX/temp/P1/RG/RG.pdf.
                                           selecaocapa.Caminho = caminhopdf + "/" + selecaocapa.Nomecapa + ".pdf";
                                           db.SaveChanges();

                                           // grdCapas lists every section of the process in
                                           // Indexar order. grdCapasReduzidos keeps only sections
                                           // that have at least one photo or PDF, a condition this
                                           // upload has just met.
                                           grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                                           grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                                       }
                                       else if (pdf == "sim")
                                       {
                                           string[] caminhodestino = new string[1000];
                                           int contapdf = 0;
                                           foreach (string file in openFileDialog1.FileNames)
                                           {
                                               FileInfo arquivoorigem = new FileInfo(file);
                                               string caminhodesktop = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa + "/" + arquivoorigem.Name);   //Path Windows Desktop

                                               // PDF items differ from JPG items only in Arquivopdf
                                               // being true, which keeps them out of grdFotos.
                                               Tb_itemservico Foto = new Tb_itemservico
                                               {
                                                   Processo_id = this.nprocesso,
                                                   Caminho = caminhodesktop,
                                                   Nomefoto = arquivoorigem.Name,
                                                   Tiposervico_id = 1,
                                                   Numero_foto = contafoto,
                                                   Capadocumento_id = selecaocapa.Capadocumento_id,
                                                   Capa = selecaocapa.Nomecapa,
                                                   Indexar = selecaocapa.Indexar,
                                                   Arquivopdf = true,
                                                   Caminhooriginal = arquivoorigem.FullName
                                               };
                                               db.Add(Foto);
                                               db.SaveChanges();


                                               contafoto += 1;
                                               fotostaguardar += 1;
                                               caminhodestino[contapdf] = caminhodesktop;
                                               contapdf += 1;
                                           }
                                           // Atualizar campos com dados dos pdfs
                                           selecaocapa.Quantasfotos = fotostaguardar;
                                           // Quantospdf is set to 1 however many PDFs were chosen,
                                           // while Quantasfotos gets the file count. Three PDFs
                                           // give Quantasfotos 3 and Quantospdf 1.
                                           selecaocapa.Quantospdf = 1;
                                           selecaocapa.Fotosincluidas = true;
                                           db.SaveChanges();

                                           // The section path is built the same way as in the JPG
                                           // branch, then saved in a second SaveChanges after the
                                           // counters.
                                           string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa); //Path Windows Desktop
                                           selecaocapa.Caminho = caminhopdf + "/" + selecaocapa.Nomecapa + ".pdf";
                                           db.SaveChanges();

                                           grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                                           grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();

                                       }
                                       WaitingDialog.CloseDialog();
                                   }

                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           // Also reached when OpenFile or a database call fails before or during
                           // the upload. The dialog is closed either way, and the message shows
                           // only the exception text.
                           WaitingDialog.CloseDialog();
                           MessageBox.Show("It's not been possible to read the file. Error: " + ex.Message);
                       }
                   }

                   // Runs after every outcome, including a cancelled dialog, and lists only the
                   // non-PDF items of the process by photo number.
                   grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == this.nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
               }
           }
        }


        private void txtCapa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. It runs radButton2's click handler with a null sender and
            // null arguments, so that handler must not rely on either.
            if (e.KeyChar == 13)
            {
                radButton2_Click(null, null);
            }
        }

        // custom da grid de capas
        private void grdCapas_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // A new DADOS context and a database query are made for each formatted cell. Every
            // exception is swallowed, so a failed lookup leaves the cell with its default look.
            using (DADOS db = new DADOS())
            {
                try  // try, pois na hora em que montar tela, td está null
                {
                    if (e.CellElement is GridCommandCellElement)
                    {
                        // The command column named column1 gets a fixed "Select" label. Unbinding
                        // TextProperty stops the bound cell value from overwriting that text.
                        if (e.Column.Name == "column1")
                        {
                            string valuecapa;
                            RadButtonElement commandButton = (RadButtonElement)e.CellElement.Children[0];
                            commandButton.UnbindProperty(RadButtonElement.TextProperty);

                            commandButton.Text = "Select";

                            commandButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
                            commandButton.TextAlignment = ContentAlignment.MiddleCenter;

                            valuecapa = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();

                            Tb_capadocumento bloqueio = db.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();
                            // A section whose Fotosincluidas flag has been set by an upload gets
                            // its Select button disabled.
                            if ((bool)bloqueio.Fotosincluidas == true)
                            {
                                commandButton.Enabled = false;
                            }
                         }

                    }

                    //mudar cor da célula com base no valor
                    if (e.Column.FieldName == "Quantasfotos")
                    {

                        string valuecapa;

                        valuecapa = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();

                        Tb_capadocumento bloqueio = db.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();
                        // Sections flagged Fotosimportadas get an orange Quantasfotos cell;
                        // DrawFill with a single colour makes BackColor paint as a solid fill. The
                        // same flag selects the sections shown in grdPdf.
                        if ((bool)bloqueio.Fotosimportadas == true)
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
        // custom da grid de capas, remover linha de capa
        private void grdCapas_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                // The section id is taken from the first row in e.Rows only.
                string quemvai = System.Convert.ToString(e.Rows[0].Cells["Capadocumento_id"].Value);
                DialogResult dr = MessageBox.Show("Are you sure that you want to delete this doc type and all files attached to it?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // 1 passo - localizar a capa a ser excluída
                    Tb_capadocumento exCapa = db.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(quemvai)).FirstOrDefault();

                    // If the section, or the process checked next, is not found, nothing is
                    // changed and e.Cancel stays false, so the grid still removes the row.
                    if (exCapa != null)
                    {
                        // 2 passo - localizar as fotos da Capa a ser excluída
                        List<Tb_itemservico> listafotos = db.Tb_itemservicos.Where(fc => fc.Capadocumento_id == exCapa.Capadocumento_id).ToList();
                        // 3 passo - localizar processo
                        Tb_processo processosel = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();


                        if (processosel != null)
                        {
                            // 4 passo - deletar pasta da capa
                            string caminhodopdfapagar = Path.Combine("C:/NORVEVEX/temp/", processosel.Nomeprocesso + "/" + exCapa.Nomecapa);

                            // The folder is deleted first and recursively. Directory.Delete throws
                            // when the folder does not exist, so a section with no folder on disk
                            // cannot be deleted here and its records stay as they are.
                            try
                            {
                                // 5 passo -apagar a pasta da capa
                                Directory.Delete(caminhodopdfapagar, true);
                                // 6 passo - apagar linha da capa
                                db.Delete(exCapa);
                                // The section row is deleted and saved before its items, using the
                                // item list read before any change.
                                db.SaveChanges();

                                // 7 passo - apagar itens de todas as fotos abaixo da capa a ser excluída
                                foreach (Tb_itemservico fotos in listafotos)
                                {
                                    db.Delete(fotos);
                                    db.SaveChanges();
                                }

                                // 8 refazer action plan das capas existentes
                                List<Tb_capadocumento> listacapas = db.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();
                                // Remaining sections get Indexar 1, 2, 3 and so on in their
                                // current order, and each item takes its section's new value. If
                                // sections 1, 2 and 3 exist and 2 is deleted, the old section 3
                                // becomes 2 along with its items.
                                int renumera = 1;
                                foreach (Tb_capadocumento renumera_capa in listacapas)
                                {
                                    renumera_capa.Indexar = renumera;
                                    db.SaveChanges();

                                    // pegar fotos de dentro das capas que devem ser renumeradas
                                    List<Tb_itemservico> listafotosacima = db.Tb_itemservicos.Where(fo => fo.Capadocumento_id == renumera_capa.Capadocumento_id).ToList();

                                    foreach (Tb_itemservico renumera_foto in listafotosacima)
                                    {
                                        renumera_foto.Indexar = renumera;
                                        db.SaveChanges();
                                    }

                                    renumera += 1;

                                }


                                // All three grids are rebound from the same context after the
                                // renumbering has been saved.
                                grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                                grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                                grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == this.nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("It's not been possible to delete the folder. Error: " + ex.Message);
                                // The row stays, as its records do.
                                e.Cancel = true;
                            }



                        }

                    }



                }
                else
                {
                    // Answering No cancels the grid delete, so both the row and its records stay.
                    e.Cancel = true;
                    return;
                }
            }
        }
        // custom da grid de processos, deletar uma linha de processo completa
        private void grdProcessos_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                // As in the section handler, the process id is read from the first row in e.Rows
                // only.
                string quemvai = System.Convert.ToString(e.Rows[0].Cells["Processo_id"].Value);
                DialogResult dr = MessageBox.Show("Are you sure that you want to delete this doc and all files attached to it?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    // The doc deleted is the row being deleted, clicked or not.
                    nprocesso = Convert.ToInt64(quemvai);
                    // 1 passo - localizar capas
                    List<Tb_capadocumento> delcapas = db.Tb_capadocumentos.Where(pr => pr.Processo_id == Convert.ToInt64(quemvai)).ToList();
                    // 3 passo - localizar processo
                    Tb_processo processosel = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                    // 4 passo - deletar pasta do processo
                    string caminhodopdfapagar = Path.Combine("C:/NORVEVEX/temp/", processosel.Nomeprocesso);
                    try
                    {
                        // Within each section, its items are deleted before the section itself,
                        // and each change is saved separately.
                        foreach (Tb_capadocumento delcapa in delcapas)
                        {

                            // 2 passo - localizar fotos das capas
                            List<Tb_itemservico> listafotos = db.Tb_itemservicos.Where(fc => fc.Capadocumento_id == delcapa.Capadocumento_id).ToList();
                            // 7 passo - apagar itens de todas as fotos abaixo da capa a ser excluída
                            foreach (Tb_itemservico fotos in listafotos)
                            {
                                db.Delete(fotos);
                                db.SaveChanges();
                            }

                            db.Delete(delcapa);
                            db.SaveChanges();
                        }

                        // 8 passo - deletar arquivos dentro do processo (.pdf/.doc)
                        List<Tb_arquivo> listaarquivos = db.Tb_arquivos.Where(t => t.Processo_id == nprocesso).ToList();
                        foreach (Tb_arquivo arqpro in listaarquivos)
                        {
                            db.Delete(arqpro);
                            db.SaveChanges();
                        }
                        // apagar processo
                        db.Delete(processosel);
                        // Here all records are deleted and saved before the folder is removed, the
                        // reverse of the order used by the section handler.
                        db.SaveChanges();
                        // 5 passo -apagar a pasta do processo
                        Directory.Delete(caminhodopdfapagar, true);

                        // resetar os campos
                        lblNomeProcesso.Text = "Doc Name";
                        // With nprocesso reset to 0, the dependent grids are queried for process
                        // id 0, and grdProcessos is reloaded with the newest id first.
                        nprocesso = 0;
                        grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdCapasReduzidos.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                        grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == this.nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                        grdPdf.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                        grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == this.nprocesso).ToList();
                        grdProcessos.DataSource = db.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("It's not been possible to delete the folder. Error: " + ex.Message);
                        // The row stays, as its records do.
                        e.Cancel = true;
                    }

                }
                else
                {
                    // Answering No cancels the grid delete, leaving the process, its sections and
                    // its folder untouched.
                    e.Cancel = true;
                    return;
                }
            }
        }

    }
}
