/*
 * Compresses the files of the current process so that each stays under the size typed or chosen in
 * ddlMaximoPagina. First, image items of covers not yet imported are re-encoded from their
 * original path into C:/NORVEVEX/temp/<process>/<cover>/. Next, each PDF item is split page by
 * page to measure every page. If any page is over the limit, the pages become JPEGs, are recorded
 * as Tb_itempdf rows and are rendered back into a PDF through the FOTOPDF report; otherwise the
 * item's _adj copy is used. Each cover's PDFs are then merged into the temp folder and
 * FILES/INDIVIDUAL, cover flags are saved, and the grids are reloaded from the same DADOS context.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Telerik.OpenAccess;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Image = System.Drawing.Image;
using Font = System.Drawing.Font;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    public partial class WISARDPT : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the whole compression for the process held in the form field nprocesso, in two
        /// passes that share one context and one progress bar: images first, then PDFs.
        /// </summary>
        private void radButton13_Click(object sender, EventArgs e)
        {
            // An empty size skips all work and falls through to the prompt in the else branch; a
            // non-numeric text would fail later in Convert.ToDecimal.
            if (ddlMaximoPagina.Text != "")
            {
                using (DADOS context = new DADOS())
                {
                    var processo = context.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                    if (processo != null)
                    {
                         
                        // Two separate cover lists are loaded: covers with photos and covers with
                        // PDFs. A cover with both appears in each list, and the flag is checked
                        // again inside each loop before work starts.
                        var capas = context.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantasfotos > 0 && lc.Fotosimportadas == false).ToList();
                        var capasOriginal = context.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantospdf > 0 && lc.Fotosimportadas == false).ToList();

                        if (capas.Count > 0)
                        {
                            progressBar1.Visible = true;
                            // The first loop only counts items so the progress bar maximum equals
                            // the number of images; it uses the same filter as the query in the
                            // loop below.
                            int total = 0;
                            foreach (var capa in capas)
                            {
                                var itensJpg = context.Tb_itemservicos.Where(cj => cj.Processo_id == processo.Processo_id && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();
                                total += itensJpg.Count;
                            }
                            int contador = 1;
                            progressBar1.Value = contador;
                            progressBar1.Maximum = total;
                            progressBar1.Step = 1;
                            foreach (var capa in capas)
                            {
                                if (capa.Fotosimportadas == false)
                                {
                                    var itens = context.Tb_itemservicos.Where(cj => cj.Processo_id == processo.Processo_id && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();
                                    bool alterado = false;
                                    foreach (Tb_itemservico item in itens)
                                    {
                                        using (var processosPT = new PROCESSOSPT())
                                        {
                                            // The output keeps the item's own file name but moves
                                            // it under the temp process/cover folder, so the
                                            // original file at Caminhooriginal is only read.
                                            string caminhojpg = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + item.Nomefoto);

                                            Image image = Image.FromFile(item.Caminhooriginal);
                                            int ImageWidth = image.Width;
                                            int ImageHeight = image.Height;
                                            decimal SizeRatio = ImageWidth / ImageHeight;
                                            // The target handed to ScaleDownToKb is 90 percent of
                                            // the chosen maximum, truncated to an int; for example
                                            // 500 gives 500 * 0.90 = 450.
                                            int TamanhoAtualJPG = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.90));
                                            // A second, separate load of the same original is the
                                            // one passed to ScaleDownToKb; the first is only read
                                            // for its dimensions.
                                            var imageEntrada = Image.FromFile(item.Caminhooriginal);
                                            Image newImageJpg = ScaleDownToKb(imageEntrada, TamanhoAtualJPG, 100);
                                            SaveJpeg(newImageJpg, caminhojpg, 100);
                                            // Setting alterado only after a file is written means
                                            // a cover with no matching items keeps Fotosimportadas
                                            // false and is picked up again on the next click.
                                            alterado = true;
                                            // Image.FromFile keeps the source file locked until
                                            // disposal, so all three images are disposed here,
                                            // once per item, to release the originals and free
                                            // memory.
                                            image.Dispose();
                                            image = null;
                                            imageEntrada.Dispose();
                                            imageEntrada = null;
                                            newImageJpg.Dispose();
                                            newImageJpg = null;
                                            progressBar1.Value = contador;
                                            contador += 1;
                                            progressBar1.Refresh();
                                            // Percent is Value over Maximum; for example 3 of 12
                                            // gives 25. It is drawn straight onto the bar after
                                            // Refresh, so the text stays until the bar next
                                            // repaints.
                                            int percent = (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                                            using (var grafico = progressBar1.CreateGraphics())
                                            using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                                grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                        }
                                    }
                                    if (alterado == true)
                                    {
                                        // Marking the cover as imported removes it from both
                                        // queries at the top, so the next run does not compress it
                                        // again.
                                        capa.Fotosimportadas = true;
                                        context.SaveChanges();
                                    }
                                }
                            }
                        }
                        if (capasOriginal.Count > 0)
                        {
                            progressBar1.Visible = true;
                            int total = 0;
                            foreach (var capa in capasOriginal)
                            {
                                // This counting pass adds up the page count of every original PDF
                                // so the bar maximum matches one step per page in the conversion
                                // loop below.
                                var itensJpg = context.Tb_itemservicos.Where(cj => cj.Processo_id == processo.Processo_id && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                                foreach (Tb_itemservico item in itensJpg)
                                {
                                    var imCapa = context.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();
                                    var nomeFotoSemMais = item.Nomefoto.Replace("%", "");
                                    var nomeFoto = nomeFotoSemMais.Replace(".pdf", "");
                                    string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + RemoverAcentos(nomeFoto) + "_adj.pdf");
                                    iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(item.Caminhooriginal);
                                    int totalReader = reader.NumberOfPages;
                                    reader.Close();
                                    total += totalReader;
                                }
                            }
                            int contador = 1;
                            progressBar1.Maximum = total;
                            progressBar1.Step = 1;

                            long verificaOrdem = 0;
                            foreach (var capa in capasOriginal)
                            {
                                if (capa.Fotosimportadas == false)
                                {
                                    var itens = context.Tb_itemservicos.Where(cj => cj.Processo_id == processo.Processo_id && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                                    bool alterado = false;

                                    // Collects, in item order, the PDF paths that will be merged
                                    // for this cover; unused slots stay null and are dropped
                                    // before merging.
                                    string[] arquivos = new string[10000];
                                    int ind = 0;
                                    foreach (Tb_itemservico item in itens)
                                    {
                                        string verificarTemQuebra = "nao";
                                        var imCapa = context.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();
                                        var nomeFotoSemMais = item.Nomefoto.Replace("%", "");
                                        var nomeFoto = nomeFotoSemMais.Replace(".pdf", "");

                                        // The working copy name drops "%" and ".pdf" from
                                        // Nomefoto, passes the rest through RemoverAcentos and
                                        // appends "_adj.pdf"; for example "Doc%1.pdf" becomes
                                        // "Doc1" before RemoverAcentos.
                                        string caminhopdf = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + RemoverAcentos(nomeFoto) + "_adj.pdf");

                                        verificaOrdem = imCapa.Capadocumento_id;
                                        // The original is copied only when no _adj copy exists
                                        // yet, so a copy left by an earlier run is reused as is.
                                        if (!File.Exists(caminhopdf))
                                        {
                                            File.Copy(item.Caminhooriginal, caminhopdf);
                                        }

                                        iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(caminhopdf);
                                        int numPageFrom = 1;
                                        int totalReader = reader.NumberOfPages;
                                        reader.Close();
                                        // The array holds no names; only its length matters, so
                                        // both loops below run exactly once per page.
                                        string[] files = new string[totalReader];

                                        int contarArquivoAcima = 1;
                                        decimal tamanhoPdfs = 0;
                                        foreach (string file in files)
                                        {
                                            // Page N is extracted alone into caminhopdf + N +
                                            // ".pdf", for example "Doc1_adj.pdf3.pdf", only so its
                                            // size on disk can be measured.
                                            ExtractPages(caminhopdf, caminhopdf + contarArquivoAcima + ".pdf", contarArquivoAcima, contarArquivoAcima);
                                            FileInfo file2 = new FileInfo(caminhopdf + contarArquivoAcima + ".pdf");
                                            tamanhoPdfs = file2.Length;
                                            contarArquivoAcima = contarArquivoAcima + 1;
                                            // The chosen maximum is treated as thousands of bytes;
                                            // with 500 the limit is 500000, so a 600000-byte page
                                            // sets the flag. Every page is still extracted after
                                            // the first hit.
                                            if (tamanhoPdfs > (Convert.ToDecimal(ddlMaximoPagina.Text)*1000))
                                            {
                                                verificarTemQuebra = "sim";
                                            }
                                       
                                        }

                                        // One oversized page is enough to send the whole document
                                        // through the image route; otherwise the PDF goes on
                                        // unchanged.
                                        if (verificarTemQuebra == "sim")
                                        {
                                            WaitingDialog.ShowDialog("Por favor aguarde o início do processo ...");
                                            // The page range 1..totalReader is passed with the
                                            // working copy as both paths; the loop below opens
                                            // <name>_adj_N.jpg for each page, so those images must
                                            // exist by then.
                                            GetImages(numPageFrom, totalReader, caminhopdf, caminhopdf);
                                            WaitingDialog.CloseDialog();
                                            int contarArquivo = 1;
                                            foreach (string file in files)
                                            {
                                                using (var processosPT = new PROCESSOSPT())
                                                {
                                                    // Input and output differ only in the suffix: for
                                                    // page 2 of "Doc1" it reads "Doc1_adj_2.jpg" and
                                                    // writes "Doc1-2.jpg".
                                                    string caminhojpg = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + RemoverAcentos(nomeFoto) + "_adj_" + contarArquivo + ".jpg");
                                                    string newImgFile = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + RemoverAcentos(nomeFoto) + "-" + contarArquivo + ".jpg");

                                                    int TamanhoAtualJPG = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.90));
                                                    var imageEntrada = Image.FromFile(caminhojpg);
                                                    Image newImageJpg = ScaleDownToKb(imageEntrada, TamanhoAtualJPG, 100);

                                                    SaveJpeg(newImageJpg, newImgFile, 100);
                                                    imageEntrada.Dispose();
                                                    imageEntrada = null;
                                                    newImageJpg.Dispose();
                                                    newImageJpg = null;
                                                    // Each page image gets its own Tb_itempdf row tied
                                                    // to the item and cover, saved at once, before the
                                                    // FOTOPDF report is rendered with the same
                                                    // Itemservico_id.
                                                    var itempdf = new Tb_itempdf();
                                                    itempdf.Caminho = newImgFile;
                                                    itempdf.Capadocumento_id = item.Capadocumento_id;
                                                    itempdf.Processo_id = item.Processo_id;
                                                    itempdf.Itemservico_id = item.Itemservico_id;
                                                    itempdf.Nome = nomeFoto + "-" + contarArquivo;

                                                    context.Add(itempdf);
                                                    context.SaveChanges();
                                                    contarArquivo = contarArquivo + 1;

                                                    // Setting Value above Maximum throws, so the counter
                                                    // is held at total. Pages are counted from the
                                                    // original file but iterated from the _adj copy, so
                                                    // the two counts may differ.
                                                    if (contador > total)
                                                    {
                                                        contador = total;
                                                    }
                                                    progressBar1.Value = contador;
                                                    contador += 1;
                                                    progressBar1.Refresh();
                                                    int percent = (int)((double)progressBar1.Value / (double)progressBar1.Maximum * 100);
                                                    using (var grafico = progressBar1.CreateGraphics())
                                                    using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                                        grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                                }
                                            }
                                            // Renders the FOTOPDF report for this item to PDF
                                            // bytes through the Telerik ReportProcessor with empty
                                            // device info.
                                            var reporteAPP = new FOTOPDF();
                                            reporteAPP.ReportParameters["Itemservico_id"].Value = item.Itemservico_id;
                                            var report = reporteAPP.Report;
                                            var reportPdf = new Telerik.Reporting.Processing.ReportProcessor();
                                            System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();
                                            string nomesemext = item.Nomefoto.Replace(".pdf", "");
                                            var result = reportPdf.RenderReport("PDF", report, deviceInfo);
                                            // This name removes only ".pdf" from Nomefoto and
                                            // keeps any "%", unlike nomeFoto; "Doc%1.pdf" is
                                            // written as "Doc%1.pdf" in the cover folder.
                                            var fileNamePdf = nomesemext + "." + result.Extension;
                                            string caminhoArquivo = System.IO.Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + imCapa.Nomecapa, fileNamePdf);
                                            using (var fs = new FileStream(caminhoArquivo, FileMode.Create))
                                            {
                                                fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                                            }
                                            // The rendered PDF, not the _adj copy, is what this
                                            // item contributes to the merge.
                                            arquivos[ind] = caminhoArquivo;

                                            report.Dispose();
                                            reporteAPP.Dispose();
                                            ind = ind + 1;
                                          }
                                        else
                                        {
                                            // When all pages fit, the original is copied under the
                                            // cover's own name into temp and into
                                            // FILES/INDIVIDUAL, each only if absent, and the _adj
                                            // copy is queued for merging.
                                            string caminhotemp = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + imCapa.Nomecapa + ".pdf";
                                            string caminhoindividual = "C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + imCapa.Nomecapa + ".pdf";
                                            if (!File.Exists(caminhotemp))
                                            {
                                                File.Copy(item.Caminhooriginal, caminhotemp);

                                            }
                                            if (!File.Exists(caminhoindividual))
                                            {
                                                File.Copy(item.Caminhooriginal, caminhoindividual);

                                            }
                                            arquivos[ind] = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + imCapa.Nomecapa + "/" + RemoverAcentos(nomeFoto) + "_adj.pdf";
                                            ind = ind + 1;
                                        }
                                        // imCapa is the same cover record reloaded by id; its
                                        // Arquivojpgcriado flag is saved after every item, not
                                        // only at the end of the cover.
                                        imCapa.Arquivojpgcriado = true;
                                        context.SaveChanges();
                                        alterado = true;
                                        
                                    }
                                    // Drops the null slots so only the paths added above reach
                                    // MergeFiles.
                                    arquivos = arquivos.Where(x => !string.IsNullOrEmpty(x)).ToArray();
                                    // The same list of files is merged twice: once into the temp
                                    // cover folder and once into FILES/INDIVIDUAL.
                                    MergeFiles("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf", arquivos);
                                    // Both merge targets are the same paths the else branch copies
                                    // to as caminhotemp and caminhoindividual.
                                    MergeFiles("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf", arquivos);
                                    // With no matching items alterado stays false, so neither flag
                                    // is set and the cover is tried again on the next run.
                                    if (alterado == true)
                                    {
                                        capa.Fotosimportadas = true;
                                        capa.Arquivojpgcriado = true;
                                        context.SaveChanges();
                                    }
                                }
                            }
                        }

                        // The grids are rebound after all saves: grdPdf lists only imported
                        // covers, and grdFotos lists only items that are not PDFs, ordered by
                        // photo number.
                        grdCapas.DataSource = context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdPdf.DataSource = context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                        grdCapasOrdem.DataSource = context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdCapasEscolher.DataSource = context.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdFotos.DataSource = context.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                        // The bar is reset and hidden only when the process was found; otherwise
                        // it was never shown.
                        progressBar1.Value = 0;
                        progressBar1.Visible = false;
                    }
                    context.Dispose();
                }
                // The editoufoto form field is set to 1 on every run that had a size, even when no
                // process matched nprocesso.
                editoufoto = 1;

                // This success message appears even when the process was not found or no cover
                // needed work.
                MessageBox.Show("Os arquivos foram compactados com sucesso.");
            }
            else
            {
                MessageBox.Show("Por favor selecione o tamnho máximo por arquivo.");
            }
        }
    }
}
