/*
 * Handles events on the WISARD form for the sections (Tb_capadocumento) of the case whose id is in
 * nprocesso. It creates, deletes and reorders sections, attaches JPG or PDF files to them as
 * Tb_itemservico rows, and shows section PDFs. It also merges the section PDFs into DOCUMENTO.pdf,
 * splits that file into parts under a chosen size, and lists the parts as Tb_arquivo rows. The
 * handlers that use the database each open a DADOS context, change rows, save, and rebind the
 * affected grids from that same context. A section's folder is
 * C:/NORVEVEX/temp/<Nomeprocesso>/<Nomecapa>, and the merge follows the sections' Indexar order.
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
    public partial class WISARD : Form
    {
        /// <summary>
        /// Adds a section named by txtCapa to the case nprocesso. The name is stored after
        /// RemoverAcentos, must be unique within the case, and is placed last in the order. With
        /// empty text or no case selected, only a message is shown and nothing is written.
        /// </summary>
        private void radButton2_Click(object sender, EventArgs e)
        {
            if (txtCapa.Text != "")
            {
                if (nprocesso != 0)
                {
                    using (DADOS db = new DADOS())
                    {
                        // The case row supplies Nomeprocesso, which names the case folder under
                        // C:/NORVEVEX/temp.
                        Tb_processo processos =
                            db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                        // The duplicate test compares the converted form of the typed name with
                        // Nomecapa, which is stored in that same converted form below. Two entries
                        // that differ only in what RemoverAcentos changes therefore count as the
                        // same section.
                        Tb_capadocumento capas = db.Tb_capadocumentos.Where(ca => ca.Nomecapa == RemoverAcentos(txtCapa.Text)
                                                                                  && ca.Processo_id == processos.Processo_id)
                            .FirstOrDefault();
                        if (capas == null)
                        {
                            List<Tb_capadocumento> capa = db.Tb_capadocumentos.Where(ca => ca.Processo_id == processos.Processo_id).ToList();
                            // The new section goes last: its Indexar is the number of sections
                            // already in the case plus one. With sections at 1, 2 and 3, the count
                            // is 3 and the new one gets 4. This relies on Indexar running 1..n
                            // without gaps, which the section delete keeps by renumbering.
                            int contacapa = capa.Count;
                            Tb_capadocumento tbcapa = new Tb_capadocumento();
                            tbcapa.Indexar = contacapa + 1;
                            tbcapa.Nomecapa = RemoverAcentos(txtCapa.Text);
                            tbcapa.Processo_id = nprocesso;
                            tbcapa.Fotosincluidas = false;
                            //Assim que a capa de documento é criada, a variável de FOTOS INCLUIDAS já vai como não
                            tbcapa.Fotosimportadas = false;
                            // While Arquivojpgcriado is false, both PDF-grid handlers refuse to
                            // show this section and ask for conversion first.
                            tbcapa.Arquivojpgcriado = false;

                            // The row is saved before the folder is created. If CreateDirectory
                            // throws, the section stays in the database without its folder.
                            db.Add(tbcapa);
                            db.SaveChanges();

                            // Clearing the box means a second Enter press meets the empty-name
                            // check instead of adding the name again.
                            txtCapa.Text = string.Empty;
                            // The section delete, the file attach and the image delete build this
                            // same path from the same two names. Changing either stored name
                            // leaves the folder under the old path.
                            string caminho = @"C:/NORVEVEX/temp/" +
                                             processos.Nomeprocesso + "/" + tbcapa.Nomecapa;
                            // CreateDirectory also creates the case folder above the section
                            // folder when that is missing.
                            if (!Directory.Exists(caminho))
                            {
                                Directory.CreateDirectory(caminho);
                            }

                            // The grids are reloaded from the same context after saving, so the
                            // new section shows in the full list and the order list; the PDF list
                            // leaves it out while Fotosimportadas is false.


                            grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso)
                                .OrderBy(c => c.Indexar).ToList();
                            // grdCapasOrdem is given the same list object as grdCapas instead of a
                            // fresh query, so both grids show one list.
                            grdCapasOrdem.DataSource = grdCapas.DataSource;


                            grdPdf.DataSource = db.Tb_capadocumentos
                                .Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true)
                                .OrderBy(c => c.Indexar).ToList();

                           
                        }
                        else
                        {
                            // The typed name is cleared on a duplicate too, so it has to be typed
                            // again.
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

        /// <summary>
        /// KeyChar 13 is the carriage return sent by the Enter key, and it triggers the same add as
        /// the button. Null sender and args are passed because the add handler reads neither.
        /// </summary>
        private void txtCapa_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                radButton2_Click(null, null);
            }
        }

        /// <summary>
        /// Runs when the user removes a row from grdCapas. It deletes the section's folder with all
        /// files in it, the section row and its items, then renumbers the remaining sections and
        /// their items. Only the first row in e.Rows is handled. Answering No, or any exception in
        /// the try, cancels the grid removal. When no section or no case matches, nothing is
        /// deleted and the removal is not cancelled.
        /// </summary>
        private void grdCapas_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                string quemvai = System.Convert.ToString(e.Rows[0].Cells["Capadocumento_id"].Value);
                DialogResult dr = MessageBox.Show("Are you sure that you want to delete this doc type and all files attached to it?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // 1 passo - localizar a capa a ser excluída
                    Tb_capadocumento exCapa = db.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(quemvai)).FirstOrDefault();

                    // The section's items are collected before the section row goes, since they
                    // are found through its Capadocumento_id.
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

                            // The folder goes first. Directory.Delete with recursive true removes
                            // the folder and every file in it. It throws if the folder is missing
                            // or a file in it is in use, which skips every database delete below
                            // and cancels the row removal.
                            try
                            {
                                // 5 passo -apagar a pasta da capa
                                Directory.Delete(caminhodopdfapagar, true);
                                // 6 passo - apagar linha da capa
                                db.Delete(exCapa);
                                // The section is deleted and saved first, then its items follow
                                // with one save per item.
                                db.SaveChanges();

                                // 7 passo - apagar itens de todas as fotos abaixo da capa a ser excluída
                                foreach (Tb_itemservico fotos in listafotos)
                                {
                                    db.Delete(fotos);
                                    db.SaveChanges();
                                }

                                // 8 refazer action plan das capas existentes
                                List<Tb_capadocumento> listacapas = db.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();
                                // Renumbering walks the remaining sections in their old Indexar
                                // order and gives them 1, 2, 3 and so on with no gap. Deleting the
                                // section at 2 out of 1 to 4 turns 3 into 2 and 4 into 3. Each
                                // section's items get the section's new number, so an item's
                                // Indexar keeps matching its section's.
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


                                // All three grids are rebound because sections, items and
                                // numbering all changed. grdFotos lists only items with Arquivopdf
                                // false, ordered by Numero_foto.
                                grdCapas.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                                grdCapasOrdem.DataSource = grdCapas.DataSource;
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
                    // Answering No cancels the removal, so the grid keeps the row.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Moves the current section of grdCapasOrdem one place earlier by swapping Indexar with
        /// the section just before it. For example, the section at 3 takes 2 and the section at 2
        /// takes 3, then the list is reloaded and the moved section is selected again. At Indexar 1
        /// only a message is shown. The swap assumes Indexar runs 1..n without gaps, so a neighbour
        /// at indexatual minus 1 exists.
        /// </summary>
        private void radButton12_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                // IndexOf returns -1 when there is no current row, which skips the whole move.
                int indice = grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow);

                if (indice >= 0)
                {
                    var value = grdCapasOrdem.Rows[indice].Cells["Capadocumento_id"].Value;

                    Tb_processo registro = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    Tb_capadocumento registroCapa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // Indexar is nullable, and .Value throws InvalidOperationException for a
                    // section that has none.
                    int indexatual = registroCapa.Indexar.Value;

                    var indexanterior = indexatual - 1;

                    if (indexanterior > 0)
                    {
                        // indexproximo equals indexatual again: it is the place the earlier
                        // neighbour moves into.
                        var indexproximo = indexanterior + 1;

                        // The neighbour is found by its number within the same case.
                        var registroCapaAnterior = Mydata.Tb_capadocumentos.Where(ca => ca.Processo_id == nprocesso && ca.Indexar == indexanterior).FirstOrDefault();

                        registroCapa.Indexar = indexanterior;

                        registroCapaAnterior.Indexar = indexproximo;

                        // Both changed rows are written by a single SaveChanges.
                        Mydata.SaveChanges();

                        grdCapasOrdem.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();


                        // Grid rows are zero-based while Indexar starts at 1. The moved section,
                        // now at indexanterior, sits in row indexanterior minus 1, so a move from
                        // 3 to 2 selects row 1.
                        var selecionar = indexanterior - 1;

                        grdCapasOrdem.Rows[selecionar].IsCurrent = true;

                    }
                    else
                    {
                        MessageBox.Show("Begin of the doc types list.");
                    }
                }
            }
        }

        /// <summary>
        /// Moves the current section one place later by swapping Indexar with the section just
        /// after it. The highest Indexar in the case marks the end, and a section already there
        /// only gets a message. For example, with a highest value of 5, the section at 2 takes 3
        /// and the one at 3 takes 2.
        /// </summary>
        private void radButton3_Click(object sender, EventArgs e)
        {

            using (DADOS Mydata = new DADOS())
            {
                int indice = grdCapasOrdem.Rows.IndexOf(grdCapasOrdem.CurrentRow);

                if (indice >= 0)
                {
                    var value = grdCapasOrdem.Rows[indice].Cells["Capadocumento_id"].Value;

                    Tb_processo registro = Mydata.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    Tb_capadocumento registroCapa = Mydata.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // Max over the nullable Indexar gives null for a case with no sections. The
                    // lifted comparison indexatual < max is then false.
                    int? max = Mydata.Tb_capadocumentos.Where(te => te.Processo_id == nprocesso).Select(te => te.Indexar).Max();

                    int indexatual = registroCapa.Indexar.Value;

                    // Here indexanterior holds the next place, indexatual plus 1, and indexproximo
                    // below comes back to indexatual.
                    var indexanterior = indexatual + 1;

                    if (indexatual < max)
                    {
                        var indexproximo = indexanterior - 1;

                        var registroCapaProxima = Mydata.Tb_capadocumentos.Where(ca => ca.Processo_id == nprocesso && ca.Indexar == indexanterior).FirstOrDefault();

                        registroCapa.Indexar = indexanterior;

                        registroCapaProxima.Indexar = indexproximo;

                        Mydata.SaveChanges();

                        grdCapasOrdem.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();


                        // The moved section now has Indexar indexanterior and sits in zero-based
                        // row indexanterior minus 1, so a move from 2 to 3 selects row 2.
                        var selecionar = indexanterior - 1;

                        grdCapasOrdem.Rows[selecionar].IsCurrent = true;
                    }
                    else
                    {
                        MessageBox.Show("End of the doc types list.");
                    }

                }

            }
        }

        /// <summary>
        /// Attaches files picked in a dialog to the section in the current row of grdCapasEscolher.
        /// JPGs and PDFs may not be mixed in one pick. Each file becomes one Tb_itemservico row
        /// pointing at a path inside the section folder, numbered after the case's highest
        /// Numero_foto. The section is then marked as having files, and its Caminho is set to the
        /// section PDF path.
        /// </summary>
        private void grdCapasEscolher_CommandCellClick(object sender, EventArgs e)
        {
            // 24/06/2020 Inserir fotos pelo visualizador PDF
           GridCommandCellElement celula = (GridCommandCellElement)sender;
           // Only the command column at index 6 acts; clicks on other command cells do nothing.
           if (celula.ColumnIndex == 6)
           {
               using (DADOS db = new DADOS())
               {

                   // The section is taken from the grid's current row, not from the clicked cell
                   // itself.
                   int linha = grdCapasEscolher.Rows.IndexOf(grdCapasEscolher.CurrentRow);
                   object value = grdCapasEscolher.Rows[linha].Cells["Capadocumento_id"].Value;
                   // The case row looked up next supplies Nomeprocesso for the folder paths.
                   Tb_capadocumento selecaocapa = db.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(value)).FirstOrDefault();

                   // procurar processo atual
                   Tb_processo processoatual = db.Tb_processos.Where(pr => pr.Processo_id == this.nprocesso).FirstOrDefault();
                   Stream fileStream = null;
                   OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                   // Multiselect lets one pick bring in many files. The single filter entry shows
                   // both .jpg and .pdf, and FilterIndex 1 selects it.
                   openFileDialog1.Multiselect = true;
                   openFileDialog1.Filter = "JPG Files, PDF Files|*.jpg; *.pdf";
                   openFileDialog1.FilterIndex = 1;

                   if (openFileDialog1.ShowDialog() == DialogResult.OK)
                   {
                       try
                       {
                           // OpenFile opens the file named by FileName read-only, which checks
                           // that the pick can be opened, and the using closes it. Its content is
                           // not read; only the selected names are used below.
                           if ((fileStream = openFileDialog1.OpenFile()) != null)
                           {
                               using (fileStream)
                               {
                                   //obtém a última foto da sequência do processo
                                   int contafoto = 0;
                                   string jpg = "nao";
                                   string pdf = "nao";
                                   // Numero_foto continues across the whole case, not per section.
                                   // Max is null when the case has no items yet, so
                                   // GetValueOrDefault gives 0 and numbering starts at 1. With a
                                   // highest number of 12, the first new file gets 13.
                                   long? ultimafoto = (from uf in db.Tb_itemservicos where uf.Processo_id == nprocesso select uf.Numero_foto).Max();
                                   contafoto = (int)ultimafoto.GetValueOrDefault() + 1;

                                   // validação: not allowed to mix .pdf and .jpg in the same upload
                                   int fotostaguardar = 0;
                                   foreach (string file in openFileDialog1.FileNames)
                                   {
                                       FileInfo arquivoorigem = new FileInfo(file);
                                       // Extensions match only in three spellings: .jpg, .JPG and
                                       // .Jpg, and likewise for pdf. A file with any other
                                       // extension sets neither flag. If no file matches, neither
                                       // branch below runs and nothing is saved.
                                       if (arquivoorigem.Extension == ".jpg" || arquivoorigem.Extension == ".JPG" || arquivoorigem.Extension == ".Jpg")
                                       {
                                           jpg = "sim";
                                       }
                                       else if (arquivoorigem.Extension == ".pdf" || arquivoorigem.Extension == ".PDF" || arquivoorigem.Extension == ".Pdf")
                                       {
                                           pdf = "sim";
                                       }

                                   }
                                   // A pick that holds both kinds is refused before anything is
                                   // written.
                                   if (pdf == "sim" && jpg == "sim")
                                   {
                                       MessageBox.Show("It's allowed only one file type per upload: .jpg or .pdf.");
                                   }
                                   else
                                   {
                                       // The waiting dialog is closed at the end of this branch,
                                       // or in the catch if the upload throws.
                                       WaitingDialog.ShowDialog("Loading ...");

                                       if (jpg == "sim")
                                       {
                                           foreach (string file in openFileDialog1.FileNames)
                                           {
                                               FileInfo arquivoorigem = new FileInfo(file);
                                               // Caminho is the place in the section folder named
                                               // after the picked file, while Caminhooriginal keeps
                                               // the picked file's full source path. Two picked
                                               // files with the same name from different folders
                                               // get the same Caminho.
                                               string caminhoservidor = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa + "/" + arquivoorigem.Name); // Path Windows Desktop

                                               // Indexar is copied from the section so items sort
                                               // with it, and Arquivopdf false puts the item in
                                               // grdFotos. Tiposervico_id is set to 1 for JPG and
                                               // PDF items alike.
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
                                               // Each file is saved on its own. After an exception,
                                               // the rows already written stay while the section
                                               // fields below stay unchanged.
                                               db.SaveChanges();

                                               contafoto += 1;
                                               fotostaguardar += 1;

                                           }
                                           // Quantasfotos is set to the count of this pick,
                                           // replacing any earlier value. Fotosincluidas true
                                           // disables this section's Select button in
                                           // grdCapasEscolher.
                                           selecaocapa.Quantasfotos = fotostaguardar;
                                           selecaocapa.Fotosincluidas = true;
                                           string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa); //Path Windows Desktop
                                           // The section file is named after the section inside
                                           // its own folder. For case "P1" and section "RG" this
                                           // gives C:/NORVEVEX/temp/P1/RG/RG.pdf.
                                           selecaocapa.Caminho = caminhopdf + "/" + selecaocapa.Nomecapa + ".pdf";
                                           db.SaveChanges();

                                           // Rebinding makes CellFormatting run again, which
                                           // disables the Select button of the section just
                                           // filled.
                                           grdCapasEscolher.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();
                                       }
                                       else if (pdf == "sim")
                                       {
                                           // caminhodestino holds the target path of each picked
                                           // PDF in pick order and has room for 1000 entries. A
                                           // 1001st PDF throws IndexOutOfRangeException, which
                                           // lands in the catch.
                                           string[] caminhodestino = new string[1000];
                                           int contapdf = 0;
                                           foreach (string file in openFileDialog1.FileNames)
                                           {
                                               FileInfo arquivoorigem = new FileInfo(file);
                                               string caminhodesktop = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa + "/" + arquivoorigem.Name);   //Path Windows Desktop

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
                                           // Quantospdf is set to 1 whatever the number of PDFs
                                           // picked, while Quantasfotos gets the file count.
                                           selecaocapa.Quantospdf = 1;
                                           selecaocapa.Fotosincluidas = true;
                                           db.SaveChanges();

                                           // The section's Caminho follows the same
                                           // <folder>/<Nomecapa>.pdf rule as for JPGs; the merge
                                           // step reads this field.
                                           string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processoatual.Nomeprocesso + "/" + selecaocapa.Nomecapa); //Path Windows Desktop
                                           selecaocapa.Caminho = caminhopdf + "/" + selecaocapa.Nomecapa + ".pdf";
                                           db.SaveChanges();

                                           grdCapasEscolher.DataSource = db.Tb_capadocumentos.Where(c => c.Processo_id == this.nprocesso).OrderBy(c => c.Indexar).ToList();

                                       }
                                       WaitingDialog.CloseDialog();
                                   }

                               }
                           }
                       }
                       catch (Exception ex)
                       {
                           // The dialog is closed here because an exception skips the normal
                           // close.
                           WaitingDialog.CloseDialog();
                           MessageBox.Show("It's not been possible to read the file. Error: " + ex.Message);
                       }
                   }

                   // grdFotos is reloaded after the dialog whether the user picked, cancelled or
                   // hit an error. PDF items stay out of it, since their Arquivopdf is true.
                   grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == this.nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
               }
           }
        }

        /// <summary>
        /// Sets up cells of grdCapasEscolher as they are drawn. In the command column named
        /// column1, the button reads Select and is disabled once the section has Fotosincluidas
        /// true. The Quantasfotos cell turns orange when Fotosimportadas is true. Each formatted
        /// cell of these two columns opens a DADOS context and runs one query for its section.
        /// </summary>
        private void grdCapasEscolher_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                try  // try, pois na hora em que montar tela, td está null
                {
                    if (e.CellElement is GridCommandCellElement)
                    {
                        if (e.Column.Name == "column1")
                        {
                            string valuecapa;
                            RadButtonElement commandButton = (RadButtonElement)e.CellElement.Children[0];
                            // Unbinding the Text property keeps a bound value from replacing the
                            // Select label.
                            commandButton.UnbindProperty(RadButtonElement.TextProperty);

                            commandButton.Text = "Select";

                            commandButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Text;
                            commandButton.TextAlignment = ContentAlignment.MiddleCenter;

                            valuecapa = e.CellElement.RowInfo.Cells["Capadocumento_id"].Value.ToString();

                            Tb_capadocumento bloqueio = db.Tb_capadocumentos.Where(ca => ca.Capadocumento_id == Convert.ToInt64(valuecapa)).FirstOrDefault();
                            // Fotosincluidas is nullable. The (bool) cast throws on null, the
                            // empty catch swallows it, and the button stays enabled.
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
                        // A null Fotosimportadas throws on the cast in the same way and leaves the
                        // cell without colour.
                        if ((bool)bloqueio.Fotosimportadas == true)
                        {
                            // DrawFill together with NumberOfColors 1 makes the element paint
                            // BackColor as one solid colour.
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
        /// Moving the current row, by keyboard or by code, runs the same handler as a click on
        /// grdFotos.
        /// </summary>
        private void grdFotos_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            grdFotos_Click(sender, e);
        }

        /// <summary>
        /// Runs when the user removes a row from grdFotos. It deletes the file at &lt;section
        /// folder&gt;/&lt;Nomefoto&gt; and the item row, then renumbers Numero_foto over the whole
        /// case. Only the first row in e.Rows is handled. Answering No cancels the removal, and an
        /// exception in the try cancels it after a message.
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
                    WaitingDialog.ShowDialog("Deleting ...");

                    Tb_itemservico foto = Mydata.Tb_itemservicos.Where(pr => pr.Itemservico_id == Convert.ToInt64(value)).FirstOrDefault();

                    // The item's section gives the folder the file sits in.
                    Tb_capadocumento capadoc = Mydata.Tb_capadocumentos.Where(fc => fc.Capadocumento_id == foto.Capadocumento_id).FirstOrDefault();

                    Tb_processo processo = Mydata.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    string caminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capadoc.Nomecapa + "/" + foto.Nomefoto);

                    try
                    {
                        // File.Delete does not throw for a missing file as long as its folder
                        // exists, so a row whose file is already gone is still removed.
                        File.Delete(caminho);

                        Mydata.Delete(foto);

                        Mydata.SaveChanges();

                        // Numbering is rebuilt from 1 over the case: sections in Indexar order,
                        // and within each section the items in their old Numero_foto order. For
                        // example, section A has 1, 2, 3 and section B has 4, 5; deleting 2 gives
                        // A 1, 2 and B 3, 4. PDF items are renumbered too, since the query does
                        // not filter on Arquivopdf.
                        List<Tb_capadocumento> capacorrige = Mydata.Tb_capadocumentos.Where(rc => rc.Processo_id == nprocesso).OrderBy(rc => rc.Indexar).ToList();

                        var abc = 1;

                        foreach (Tb_capadocumento renumera in capacorrige)
                        {

                            List<Tb_itemservico> itemservicos = Mydata.Tb_itemservicos.Where(pr => pr.Capadocumento_id == renumera.Capadocumento_id).OrderBy(pr => pr.Numero_foto).ToList();

                            foreach (Tb_itemservico renumerafoto in itemservicos)
                            {
                                renumerafoto.Numero_foto = Convert.ToInt64(abc);

                                // Each renumbered item is saved as soon as its number changes.
                                Mydata.SaveChanges();

                                abc = abc + 1;

                            }

                        }

                        // grdCapas and grdFotos are rebound here; grdCapasOrdem keeps the list it
                        // had.
                        grdCapas.DataSource = Mydata.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();


                        grdFotos.DataSource = Mydata.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();


                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("It's not been possible to delete the folder. Error: " + ex.Message);
                        // The row stays, as its records do.
                        e.Cancel = true;
                    }

                    // The waiting dialog is closed after either outcome of the try.
                    WaitingDialog.CloseDialog();

                }
                else
                {
                    e.Cancel = true;
                }

            }

        }

        /// <summary>
        /// Handles the command cell in column 8 of grdPdf. It loads the section in the current row
        /// and opens its Caminho outside the program only when Arquivojpgcriado is true; otherwise
        /// the user is asked to convert first.
        /// </summary>
        private void grdPdf_CommandCellClick(object sender, EventArgs e)
        {

            GridCommandCellElement commandCell = (GridCommandCellElement)sender;
            if (commandCell.ColumnIndex == 8)
            {
                using (DADOS _contexto = new DADOS())
                {
                    var selecionado = grdPdf.Rows.IndexOf(grdPdf.CurrentRow);
                    long pesquisa_id = Convert.ToInt64(grdPdf.Rows[selecionado].Cells["Capadocumento_id"].Value);
                    Tb_capadocumento capadocumento = _contexto.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(pesquisa_id)).FirstOrDefault();
                    if(capadocumento.Arquivojpgcriado == true)
                   {
                        // The embedded viewer is made visible; its src is left as it was.
                        axAcroPDF1.Visible = true;
                        // Opens the stored path in whatever application the desktop (xdg-open) associates with
                        // it.
                        Process init = AbrirFora(capadocumento.Caminho);
                    }
                    else 
                   {
                        MessageBox.Show("To view the doc, convert the image to pdf first.");
                   }
                }
            }
        }

        /// <summary>
        /// Shows the current section's PDF in the embedded viewer axAcroPDF1 by setting src to
        /// Caminho, behind the same Arquivojpgcriado check as the command cell. The empty catch
        /// swallows any exception, such as no section matching the id, so such a click does
        /// nothing.
        /// </summary>
        private void grdPdf_Click(object sender, EventArgs e)
        {
        using (DADOS _contexto = new DADOS())
            {
                try
                {
                    var selecionado = grdPdf.Rows.IndexOf(grdPdf.CurrentRow);

                    // A negative index means no current row, and nothing is shown.
                    if (!(selecionado < 0))
                    {
                        long pesquisa_id = Convert.ToInt64(grdPdf.Rows[selecionado].Cells["Capadocumento_id"].Value);
                        Tb_capadocumento capadocumento = _contexto.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(pesquisa_id)).FirstOrDefault();
                       if(capadocumento.Arquivojpgcriado == true)
                       {
                            axAcroPDF1.Visible = true;
                            axAcroPDF1.src = capadocumento.Caminho;
                        }
                        else 
                       {
                             MessageBox.Show("To view the doc, convert the image to pdf first.");
                       }
                    }
                }catch{}
            }
        }

        /// <summary>
        /// Builds the case's final PDF. It deletes the case's earlier Tb_arquivo rows and merges
        /// the Caminho of each section, in Indexar order, into DOCUMENTO.pdf in both the temp case
        /// folder and FILES/&lt;Nomeprocesso&gt;/MERGED. It then registers that file whole or, when
        /// the file exceeds the chosen size, splits it by pages into DOCUMENTO_FINAL_n.pdf parts,
        /// each recorded with its size in kilobytes.
        /// </summary>
        private void radButton6_Click(object sender, EventArgs e)
        {
            // verifica se existe arquivos na tela
            if (nprocesso != 0)
            {

                // tamanho máximo selecionado
                string tamanhoselecionado = ddlMaximoArquivo.Text;

                // SEM LIMITE becomes 1000000000000, which gives a limit of 999,999,999,850,000
                // bytes below, well within the range of long.
                if(tamanhoselecionado == "SEM LIMITE")
                {
                    tamanhoselecionado = "1000000000000";
                }

                // The chosen text, with its dots removed, is read as thousands of bytes, and
                // 150,000 bytes are taken off. For example, "5.000" gives 5000 × 1000 − 150,000 =
                // 4,850,000. Text that is not a number makes Convert.ToInt64 throw
                // FormatException, which nothing here catches.
                if (ddlMaximoArquivo.Text != "")
                {

                    // tamanho máximo passado em bytes
                    long tamanhomaximo = Convert.ToInt64(tamanhoselecionado.Replace(".", "")) * 1000 - 150000;

                    using (DADOS db = new DADOS())
                    {
                        // deleta caso exista algum item tb_arquivo gerada a partir deste processo
                        List<Tb_arquivo> arquivo1 = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                        // Earlier Tb_arquivo rows of the case are removed so the file list shows
                        // only this run's output. The files those rows named are left on disk.
                        foreach (Tb_arquivo item in arquivo1)
                        {
                            db.Delete(item);

                            db.SaveChanges();
                        }

                        // pegar o nome do processo
                        Tb_processo processos = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                        // gerar o caminho do arquivo a ser gerado
                        string caminho = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/";
                        // caminho2 is the MERGED folder that the MERGED button opens. Each merged
                        // or split output is written to both folders, but the Tb_arquivo rows
                        // record the temp path.
                        string caminho2 = "C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/MERGED/";

                        // definir a ordem das capas
                        List<Tb_capadocumento> capasordem = db.Tb_capadocumentos.Where(tc => tc.Processo_id == processos.Processo_id).OrderBy(tc => tc.Indexar).ToList();

                        // gerar os arquivos completos a partir do caminho das capas, somente se as capas retornam.

                        if (capasordem.Count > 0)
                        {

                            // transferencia do caminho para um array
                            string[] allfiles = new string[10000];

                            // allfiles has room for 10,000 sections; Caminho values are copied
                            // into it in Indexar order.
                            int i = 0;
                            foreach (Tb_capadocumento caminhoa in capasordem)
                            {
                                allfiles[i] = caminhoa.Caminho;
                                i++;
                            }

                            // Sections with no Caminho set drop out here, and the rest keep their
                            // order.
                            allfiles = allfiles.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                            // gerar o arquivo consolidado

                            MergeFiles(caminho + "/" + "DOCUMENTO.pdf", allfiles);

                            // The same list is merged a second time into the MERGED folder. Below,
                            // FileInfo.Length is read only after File.Exists passes, since it
                            // throws for a missing file. A missing DOCUMENTO.pdf leads to the
                            // warning about files still to convert.
                            MergeFiles(caminho2 + "/" + "DOCUMENTO.pdf", allfiles);

                            // verificar o tamanho do arquivo em bytes.
                            FileInfo arquivo = new FileInfo(caminho + "/" + "DOCUMENTO.pdf");

                            // caminho do arquivo
                            string arquivocaminho = caminho + "/" + "DOCUMENTO.pdf";

                            // verifica se o arquivo existe
                            if (File.Exists(arquivocaminho))
                            {

                                // inicializar o carregando
                                WaitingDialog.ShowDialog("Loading ...");

                                // tamanho do arquivo inicial
                                long filemaiorsize = arquivo.Length;

                                // informação para o documento - quantidade de folhas
                                PdfReader contadorpagina = new PdfReader(arquivocaminho);
                                // The split works page by page. Each page is extracted to
                                // DOCUMENTO_j.pdf and its size is added to a running total. Pages
                                // are collected while the total stays below tamanhomaximo. The page
                                // that reaches tamanhomaximo closes the pending pages into one part
                                // and opens the next. Example with tamanhomaximo 4,850,000 and
                                // pages of 2,000,000 bytes: pages 1 and 2 total 4,000,000, and page
                                // 3 brings it to 6,000,000. So pages 1 and 2 become
                                // DOCUMENTO_FINAL_1.pdf and page 3 starts part 2. Each single-page
                                // file carries its own overhead, so the sum only approximates the
                                // merged size.
                                int totalpaginas = contadorpagina.NumberOfPages;
                                // The reader is closed once the page count is known, before the
                                // same file is read again page by page.
                                contadorpagina.Close();

                                // variável para contagem de bytes
                                long tamanhofile = 0;

                                // contador de arquivos finais
                                int contadorfinal = 1;

                                // verifica se o arquivo gerado é maior que passado como parâmetro
                                if (filemaiorsize > tamanhomaximo)
                                {
                                    // cria uma lista temporária de folhas
                                    string[] outfile = new string[totalpaginas];

                                    // inicia o contador
                                    for (int j = 1; j <= totalpaginas; j++)
                                    {

                                        // transforma as páginas em documentos parciais
                                        ExtractPages(caminho + "/" + "DOCUMENTO.pdf", caminho + "/" + "DOCUMENTO_" + j + ".pdf", j, j);

                                        // le o tamanho do arquivo em bytes
                                        FileInfo arquivopartial = new FileInfo(caminho + "/" + "DOCUMENTO_" + j + ".pdf");

                                        // calcula o tamanho
                                        tamanhofile = tamanhofile + arquivopartial.Length;

                                        // verificar se o tamanho do arquivo é menor do que o tamanho solicitado
                                        // The first page opens the first part even when it
                                        // passes tamanhomaximo alone.
                                        if (tamanhofile < tamanhomaximo || j == 1)
                                        {
                                            // coloca o arquivo na lista dos pdfs
                                            outfile[j - 1] = caminho + "/" + "DOCUMENTO_" + j + ".pdf";

                                            // The last page closes the final part with every page
                                            // still pending. Resizing to the same length changes
                                            // nothing. The filter then drops the empty slots left
                                            // by pages that went into earlier parts.
                                            if(j == totalpaginas)
                                            { 
                                                // concatenar todos os files temp com a página final

                                                // remove os espaços em branco
                                                Array.Resize(ref outfile, totalpaginas);

                                                outfile = outfile.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                                // gerar o arquivo consolidado
                                                MergeFilesPagina(caminho + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);
                                                MergeFilesPagina(caminho2 + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);

                                                Tb_arquivo novoarquivo = new Tb_arquivo();

                                                // caminho already ends with a slash, so no separator
                                                // is added here.
                                                novoarquivo.Caminho = caminho + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                novoarquivo.Processo_id = nprocesso;
                                                novoarquivo.Nome = "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                // Tamanho is the running total divided by 1000 and
                                                // stored as text; 3,456,789 bytes become "3456".
                                                novoarquivo.Tamanho = Convert.ToString(tamanhofile / 1000);

                                                db.Add(novoarquivo);
                                                db.SaveChanges();
                                            }


                                        }
                                        else
                                        {
                                            // remove os espaços em branco
                                            outfile = outfile.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                            // concatenar todos os files temp com a página final

                                            // gerar o arquivo consolidado
                                            MergeFilesPagina(caminho + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);
                                            // Both targets get the pending pages before page j
                                            // joins the list.
                                            MergeFilesPagina(caminho2 + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);

                                            // salvar o arquivo final
                                            Tb_arquivo novoarquivo = new Tb_arquivo();

                                            novoarquivo.Caminho = caminho + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                            novoarquivo.Processo_id = nprocesso;
                                            novoarquivo.Nome = "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                            // Page j is not in this part.
                                            novoarquivo.Tamanho = Convert.ToString((tamanhofile - arquivopartial.Length) / 1000);

                                            db.Add(novoarquivo);
                                            db.SaveChanges();

                                            // concatenar todos os files no caminho

                                            // cleadr
                                            Array.Clear(outfile, 0, outfile.Length);
                                            // The filter above shrank outfile to just the pending
                                            // paths, for example 2 entries. Without the resize
                                            // back to totalpaginas, outfile[j − 1] for page 3
                                            // would ask for index 2 and be out of range.
                                            Array.Resize(ref outfile, totalpaginas);

                                            // contador
                                            contadorfinal++;

                                            // Page j becomes the first pending page of the next
                                            // part.
                                            outfile[j - 1] = caminho + "/" + "DOCUMENTO_" + j + ".pdf";

                                            // When page j is also the last page, it forms the last
                                            // part alone, and Tamanho is its own size. With 3
                                            // pages where page 3 passes the limit,
                                            // DOCUMENTO_FINAL_1 holds pages 1 and 2 and
                                            // DOCUMENTO_FINAL_2 holds page 3.
                                            if(j == totalpaginas)
                                            {

                                                // remove os espaços em branco
                                                outfile = outfile.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                                // concatenar todos os files temp com a página final

                                                // gerar o arquivo consolidado
                                                MergeFilesPagina(caminho + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);
                                                MergeFilesPagina(caminho2 + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);

                                                Tb_arquivo novoarquivo2 = new Tb_arquivo();

                                                novoarquivo2.Caminho = caminho + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                novoarquivo2.Processo_id = nprocesso;
                                                novoarquivo2.Nome = "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                novoarquivo2.Tamanho = Convert.ToString(arquivopartial.Length / 1000);

                                                db.Add(novoarquivo2);
                                                db.SaveChanges();

                                            }

                                            // Page j counts toward the part it opened.
                                            tamanhofile = arquivopartial.Length;

                                        }

                                        //finalizar o loop
                                    }

                                }
                                else
                                {
                                    // registrar o arquivo final que foi gerado

                                    Tb_arquivo novoarquivo = new Tb_arquivo();
                                    // A DOCUMENTO.pdf within the limit is registered whole, with
                                    // no split and no page files.
                                    novoarquivo.Caminho = caminho + "DOCUMENTO.pdf";
                                    novoarquivo.Processo_id = nprocesso;
                                    novoarquivo.Nome = "DOCUMENTO.pdf";
                                    novoarquivo.Tamanho = Convert.ToString(filemaiorsize / 1000);

                                    db.Add(novoarquivo);
                                    db.SaveChanges();


                                    
                                }

                                // fecha o carregando
                                WaitingDialog.CloseDialog();

                                // mensagem final
                                MessageBox.Show("The file(s) has been generated succesfully.");

                                // aplicar na grid de arquivos
                                grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                            }
                            else
                            {
                                // mensagem de erro

                                MessageBox.Show("Warning! There are still files to be converted.");
                            }

                        }

                    }

                }
                else
                {
                    // An empty size choice stops here, before any Tb_arquivo row is deleted.
                    MessageBox.Show("Please select the max file size.");
                }
            }
            else
            {
                MessageBox.Show("Please select one document.");
            }
        }

        // The command buttons of the PDF and file grids say what they open.
        private void grdPdf_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Children[0] of a command cell is taken to be its button, as in the section grid's
            // formatting. Only the column named column1 is labelled.
            if (e.CellElement is GridCommandCellElement && e.Column.Name == "column1")
            {
                ((RadButtonElement)e.CellElement.Children[0]).Text = "PDF";
            }
        }

        private void grdArquivos_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // grdArquivos uses the same rule, so its column1 button also reads PDF.
            grdPdf_CellFormatting(sender, e);
        }

        /// <summary>
        /// Loads the Caminho column of the current file row into the embedded viewer axAcroPDF2;
        /// with no current row, nothing happens.
        /// </summary>
        private void grdArquivos_Click(object sender, EventArgs e)
        {
            int selecionado = grdArquivos.Rows.IndexOf(grdArquivos.CurrentRow);
            if (selecionado >= 0)
            {
                axAcroPDF2.Visible = true;
                axAcroPDF2.src = Convert.ToString(grdArquivos.Rows[selecionado].Cells["Caminho"].Value);
            }
        }

        private void grdArquivos_CommandCellClick(object sender, EventArgs e)
        {
            // Column 7 opens the current file row's Caminho outside the program. A current row is
            // required: with none, IndexOf gives -1 and the Rows indexer throws.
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
        /// Opens a subfolder of the case under C:/NORVEVEX/FILES; MERGED is where the merge step
        /// writes its copies. If no case matches nprocesso, nothing opens.
        /// </summary>
        private void AbrirPasta(string pasta)
        {
            using (DADOS contexto = new DADOS())
            {
                Tb_processo processo = contexto.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                if (processo != null)
                {
                    AbrirFora("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/" + pasta);
                }
            }
        }

        private void radWizard1_Previous(object sender, WizardCancelEventArgs e)
        {

        }

        private void WISARD_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On close, rebuilds every grid of the open PROCESSOS window for the doc nprocesso from the
        /// same DADOS context. If no Tb_processo has that id, nothing is refreshed.
        /// </summary>
        private void WISARD_FormClosing(object sender, FormClosingEventArgs e)
        {
            using (DADOS dc = new DADOS())
            {
                var processo = dc.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                
                if (processo != null)
                {
                    // Application.OpenForms is looked up by the form's Name. The PROCESSOS window
                    // has to be open, since a null result throws on the next line.
                    PROCESSOS processos = (PROCESSOS)Application.OpenForms["PROCESSOS"];
                    // The case list is reloaded newest first, by descending Processo_id.
                    processos.grdProcessos.DataSource = dc.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();

                    processos.lblNomeProcesso.Text = processo.Nomeprocesso;


                    processos.grdCapas.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c=>c.Indexar).ToList();
                    // The reduced list keeps only sections whose file count or PDF count is above
                    // zero.
                    processos.grdCapasReduzidos.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso&&(c.Quantasfotos>0 ||c.Quantospdf>0)).OrderBy(c => c.Indexar).ToList();

                    // grdFotos and grdPdf use the same filters as the wizard's own grids: items
                    // with Arquivopdf false ordered by Numero_foto, and sections with
                    // Fotosimportadas true ordered by Indexar.
                    processos.grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso&&c.Arquivopdf==false).OrderBy(c => c.Numero_foto).ToList();
                    processos.grdPdf.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso&&c.Fotosimportadas==true).OrderBy(c=>c.Indexar).ToList();

                    processos.grdArquivos.DataSource = dc.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                    // Keeps the main window's doc id in step with the lists just loaded.
                    processos.nprocesso = nprocesso;
                }
            }
        }
    }
}
