/*
 * For the selected process, each qualifying cover document has its photo items rendered one by one
 * through the FOTOJPG report into separate PDF files. Those files are passed to MergeFiles for a
 * temp path and for the process's FILES/INDIVIDUAL folder, and the document is flagged
 * Arquivojpgcriado. The grid is then refreshed. AbrirPdf and VerPdf read the grid's current row,
 * reload that cover document and open its Caminho only when the flag is set, so conversion must
 * run before viewing works.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Image = System.Drawing.Image;
using System.Drawing;
using System.IO;
using System.Data.Sql;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Diagnostics;
using System.Globalization;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    public partial class PROCESSOSPT : Form
    {
        private void radButton11_Click_1(object sender, EventArgs e)
        {
            // An nprocesso of 0 means no process is selected, and the else branch asks the user to
            // pick one.
            if (nprocesso != 0)
            {
                using (DADOS _contexto = new DADOS())
                {
                    WaitingDialog.ShowDialog("Carregando ...");

                    var processos = _contexto.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    // A cover document qualifies only when Quantospdf is null and both
                    // Fotosincluidas and Fotosimportadas are true.
                    var listadocumento = _contexto.Tb_capadocumentos.Where(tc => tc.Processo_id == processos.Processo_id && tc.Quantospdf == null && tc.Fotosincluidas == true && tc.Fotosimportadas == true).ToList();

                    // The waiting dialog is closed even if a document fails to convert.
                    try
                    {
                    foreach (var todas in listadocumento)
                    {
                        // pdfs gathers one path per rendered photo, and indexpdf is the next free
                        // slot; unused slots stay null.
                        var pdfs = new string[10000];
                        int indexpdf = 0;
                        // In the photos' order, so moving a photo up or down reaches the PDF.
                        var listaitemservico = _contexto.Tb_itemservicos.Where(ir => ir.Capadocumento_id == todas.Capadocumento_id).OrderBy(ir => ir.Numero_foto).ToList();

                        foreach (var itemservico in listaitemservico)
                        {
                            FOTOJPG report = new FOTOJPG();
                            // The item id is the only parameter set, so each render produces the
                            // pages for a single photo.
                            report.ReportParameters["Itemservico_id"].Value = itemservico.Itemservico_id;

                            // define o novo arquivo
                            string nome = itemservico.Nomefoto;

                            // processa o relatório, convertendo ele para PDF
                            Telerik.Reporting.Report consolidada = report.Report;
                            ReportProcessor processador = new ReportProcessor();
                            System.Collections.Hashtable parametroDeEntrada = new Hashtable();

                            // The output file name takes the rendered format's Extension; for
                            // example, Nomefoto "foto1" gives "foto1.pdf".
                            RenderingResult resultado = processador.RenderReport("PDF", consolidada, parametroDeEntrada);

                            string arquivo = nome + "." + resultado.Extension;

                            // salva o arquivo conforme parametros
                            var caminhoArquivo = System.IO.Path.Combine("C:/NORVEVEX/temp/"+processos.Nomeprocesso+"/"+todas.Nomecapa , arquivo);

                            // Salva o relatório
                            using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                                fs.Write(resultado.DocumentBytes, 0, resultado.DocumentBytes.Length);
                            // This path is rebuilt by hand with a fixed .pdf suffix, so it names
                            // the file just written when the rendered extension is pdf.
                            pdfs[indexpdf] = "C:/NORVEVEX/temp/" +processos.Nomeprocesso+"/"+todas.Nomecapa+"/" + itemservico.Nomefoto  + ".pdf";
                            consolidada.Dispose();
                            report.Dispose();
                            indexpdf++;
                        }
                        // The null slots are dropped so only the written paths, still in photo
                        // order, go to MergeFiles. With three photos, the array shrinks from 10000
                        // entries to 3.
                        pdfs = pdfs.Where(x => !string.IsNullOrEmpty(x)).ToArray();
                        MergeFiles("C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + todas.Nomecapa + "/" + todas.Nomecapa + ".pdf", pdfs);
                        // The same ordered list goes to a second target named after the cover,
                        // under FILES/<Nomeprocesso>/INDIVIDUAL.
                        MergeFiles("C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/INDIVIDUAL/" + todas.Nomecapa + ".pdf", pdfs);
                        todas.Arquivojpgcriado = true;
                        // Changes are saved per document, so documents finished earlier stay
                        // flagged even if a later one throws.
                        _contexto.SaveChanges();
                    }
                    }
                    finally
                    {
                        WaitingDialog.CloseDialog();
                    }

                    // The grid is reloaded with every imported-photo document of the process,
                    // sorted by Indexar, so the new flags show.
                    grdPdf.DataSource = _contexto.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                    System.Windows.Forms.MessageBox.Show("O arquivo foi gerado com sucesso.");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Por favor selecione o documento.");
            }
            
        }

        private void grdPdf_CommandCellClick(object sender, EventArgs e)
        {
            AbrirPdf(sender, grdPdf, axAcroPDF1);
        }

        // Run by the grid above and by the wizard on its own controls.
        internal static void AbrirPdf(object sender, RadGridView grdPdf, AxAcroPDFLib.AxAcroPDF axAcroPDF1)
        {

            GridCommandCellElement commandCell = (GridCommandCellElement)sender;
            // Only clicks in the command column at index 8 do anything.
            if (commandCell.ColumnIndex == 8)
            {
                using (DADOS _contexto = new DADOS())
                {
                    // The row is taken from the grid's CurrentRow, not from the clicked cell.
                    var selecionado = grdPdf.Rows.IndexOf(grdPdf.CurrentRow);
                    long pesquisa_id = Convert.ToInt64(grdPdf.Rows[selecionado].Cells["Capadocumento_id"].Value);
                    // The document is read in a fresh context, so the flag reflects what was last
                    // saved.
                    Tb_capadocumento capadocumento = _contexto.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(pesquisa_id)).FirstOrDefault();
                    if(capadocumento.Arquivojpgcriado == true)
                   {
                        axAcroPDF1.Visible = true;
                        // Opens the stored path in whatever application the desktop (xdg-open) associates with
                        // it.
                        Process init = AbrirFora(capadocumento.Caminho);
                    }
                    else 
                   {
                        MessageBox.Show("Para visualizar o documento é preciso converter a imagem para pdf.");
                   }
                }
            }
        }

        private void grdPdf_Click(object sender, EventArgs e)
        {
            VerPdf(grdPdf, axAcroPDF1);
        }

        // Run by the grid above and by the wizard on its own controls.
        internal static void VerPdf(RadGridView grdPdf, AxAcroPDFLib.AxAcroPDF axAcroPDF1)
        {
        using (DADOS _contexto = new DADOS())
            {
                try
                {
                    var selecionado = grdPdf.Rows.IndexOf(grdPdf.CurrentRow);

                    // IndexOf returns -1 when there is no current row, and then nothing is shown.
                    if (!(selecionado < 0))
                    {
                        long pesquisa_id = Convert.ToInt64(grdPdf.Rows[selecionado].Cells["Capadocumento_id"].Value);
                        Tb_capadocumento capadocumento = _contexto.Tb_capadocumentos.Where(pr => pr.Capadocumento_id == Convert.ToInt64(pesquisa_id)).FirstOrDefault();
                       if(capadocumento.Arquivojpgcriado == true)
                       {
                            axAcroPDF1.Visible = true;
                            // Unlike AbrirPdf, which hands Caminho to AbrirFora, this loads the
                            // path into the embedded viewer control.
                            axAcroPDF1.src = capadocumento.Caminho;
                        }
                        else 
                       {
                             MessageBox.Show("Para visualizar o documento é preciso converter a imagem para pdf.");
                       }
                    }
                }catch{}
            }
        }
    }
}
