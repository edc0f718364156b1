using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Drawing;
using Telerik.WinControls.UI;
using Telerik.Reporting.Processing;
using Telerik.Reporting;
using iTextSharp.text.pdf;
using System.Data;
using iTextSharp.text.xml;
using static NORVEVEX.FUNCOES;
namespace NORVEVEX
{
    public partial class PROCESSOSPT : Form
    {
        /// <summary>
        /// Shrinks unimported photos of the current process to fit the selected page size. For
        /// PDFs, pages over the limit are turned into compressed images, and the result is merged
        /// into one file per cover.
        /// </summary>
        private void radButton13_Click(object sender, EventArgs e)
        {
            // An empty selection only shows a message and nothing is processed.
            if (ddlMaximoPagina.Text != "")
            {
                using (DADOS Modelo = new DADOS())
                {
                var processo = Modelo.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                if (processo != null)
                {
                    var capas = Modelo.Tb_capadocumentos.Where(c => c.Processo_id == processo.Processo_id && c.Quantasfotos > 0 && c.Fotosimportadas == false).ToList();
                    var capasPdf = Modelo.Tb_capadocumentos.Where(c => c.Processo_id == processo.Processo_id && c.Quantospdf > 0 && c.Fotosimportadas == false).ToList();
                    if (capas.Count() > 0)
                    {
                        progressBar1.Visible = true;
                        int quantidade = 0;
                        foreach (var capa in capas)
                        {
                            var itensservico = Modelo.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();
                            quantidade += itensservico.Count();
                        }
                        // The counting pass runs first so Maximum is known before any work. Value
                        // ends equal to the number of items done.
                        int contador = 1;
                        progressBar1.Value = contador;
                        progressBar1.Maximum = quantidade;
                        progressBar1.Step = 1;
                        foreach (var capa in capas)
                        {
                            if (capa.Fotosimportadas == false)
                            {
                                var itensservico = Modelo.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();
                                Boolean temjpg = false;
                                foreach (var item in itensservico)
                                {
                                    PROCESSOSPT processosPT = new PROCESSOSPT();
                                    try
                                    {
                                        // The cover folder under C:/NORVEVEX/temp must already
                                        // exist for the save to succeed.
                                        var outFileName = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + item.Nomefoto + "");
                                        Image finalImagem = Image.FromFile(item.Caminhooriginal);
                                        int finalWidth = finalImagem.Width;
                                        int finalHeight = finalImagem.Height;
                                        decimal ratioFinal = finalWidth / finalHeight;

                                        // The target is 90% of the selected maximum, e.g. 500
                                        // gives 450. Text that is not a number throws here and
                                        // ends the whole click.
                                        int limiteTamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));
                                        Image img = Image.FromFile(item.Caminhooriginal);
                                        Image finalImage = ScaleDownToKb(img, limiteTamanho, 100);
                                        SaveJpeg(finalImage, outFileName, 100);

                                        temjpg = true;

                                        // Image.FromFile keeps the source file locked until
                                        // disposal, so each image is released before the next
                                        // item.
                                        finalImagem.Dispose();
                                        finalImagem = null;
                                        img.Dispose();
                                        img = null;
                                        finalImage.Dispose();
                                        finalImage = null;

                                        progressBar1.Value = contador;
                                        contador++;
                                        progressBar1.Refresh();
                                        // Refresh repaints the bar and wipes earlier text, so the
                                        // percentage is drawn after it. Example: 3 of 12 gives 25.
                                        int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                        using (var grafico = progressBar1.CreateGraphics())
                                        using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                            grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                    }
                                    finally
                                    {
                                        processosPT?.Dispose();
                                    }
                                }
                                if (temjpg == true)
                                {
                                    // A cover is marked imported only when at least one photo was
                                    // written. Without a catch, an error in any item ends the
                                    // click, and covers saved earlier stay marked.
                                    capa.Fotosimportadas = true;
                                    Modelo.SaveChanges();
                                }
                            }
                        }
                    }
                    if (capasPdf.Count() > 0)
                    {
                        progressBar1.Visible = true;
                        // For PDFs the bar counts pages, so every PDF is opened once just to read
                        // its page count.
                        int quantidade = 0;
                        foreach (var capa in capasPdf)
                        {
                            // capa.Fotosimportadas is a local value, not a column, so the whole
                            // query is empty for a cover already marked imported.
                            var itensservico = Modelo.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                            foreach (var itemservico in itensservico)
                            {
                                Tb_capadocumento cap = Modelo.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();
                                string newstr = itemservico.Nomefoto.Replace("%", "");
                                string newstr1 = newstr.Replace(".pdf", "");
                                var outFileName = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa + "/" + RemoverAcentos(newstr1) + "_adj.pdf");
                                PdfReader pdfFiles = new PdfReader(itemservico.Caminhooriginal);
                                int totalpaginas = pdfFiles.NumberOfPages;
                                pdfFiles.Close();
                                quantidade += totalpaginas;
                            }
                        }
                        int contador = 1;
                        progressBar1.Maximum = quantidade;
                        progressBar1.Step = 1;
                        long id = 0;
                        foreach (var capa in capasPdf)
                        {
                            // Checked again because the photo pass above sets Fotosimportadas on
                            // covers it finished, and such a cover's PDFs are then left alone.
                            if (capa.Fotosimportadas == false)
                            {
                                var itensservico = Modelo.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                                Boolean temjpg = false;

                                int ind = 0;
                                // One slot per item of the cover. Empty slots are dropped before
                                // merging, and more than 10000 items would overflow the array.
                                string[] files = new string[10000];

                                foreach (var item in itensservico)
                                {
                                    string FlagPDFGrande = "nao";

                                    Tb_capadocumento cap = Modelo.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();

                                    string newstr = item.Nomefoto.Replace("%", "");
                                    string newstr1 = newstr.Replace(".pdf", "");
                                    var outFileName = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa + "/" + RemoverAcentos(newstr1) + "_adj.pdf");
                                    id = cap.Capadocumento_id;

                                    // The original is copied to "_adj.pdf" only once, and a later
                                    // run reuses the copy already there.
                                    if (!File.Exists(outFileName))
                                    {
                                        File.Copy(item.Caminhooriginal, outFileName);
                                    }
                                    PdfReader pdfFiles = new PdfReader(outFileName);

                                    int paginainicial = 1;
                                    int totalpaginas = pdfFiles.NumberOfPages;
                                    pdfFiles.Close();

                                    string[] arrayImagens = new string[totalpaginas];

                                    int nfile = 1;
                                    int ncontrole = 1;
                                    decimal tamanhoImagem = 0;
                                    // arrayImagens only supplies the page count. Each page n is
                                    // extracted to outFileName + n + ".pdf", e.g.
                                    // "doc_adj.pdf3.pdf", and only its size is read.
                                    foreach (var arrayImagem in arrayImagens)
                                    {
                                        ExtractPages(outFileName, outFileName + ncontrole + ".pdf", ncontrole, ncontrole);
                                        FileInfo FilePDF = new FileInfo(outFileName + ncontrole + ".pdf");
                                        tamanhoImagem = FilePDF.Length;
                                        ncontrole = ncontrole + 1;
                                        // The page limit is the selected value times 1000 in
                                        // bytes, e.g. 500 gives 500000. A single page above it
                                        // flags the whole document for rasterising.
                                        if (tamanhoImagem > Convert.ToDecimal(ddlMaximoPagina.Text) * 1000)
                                        {
                                            FlagPDFGrande = "sim";
                                        }
                                    }

                                    if (FlagPDFGrande == "sim")
                                    {
                                        WaitingDialog.ShowDialog("Por favor aguarde o início do processo ...");
                                        GetImages(paginainicial, totalpaginas, outFileName, outFileName);
                                        WaitingDialog.CloseDialog();

                                        foreach (var arrayImagem in arrayImagens)
                                        {
                                            PROCESSOSPT processosPT = new PROCESSOSPT();
                                            try
                                            {
                                                var outFileName1 = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa + "/" + RemoverAcentos(newstr1) + "_adj_" + nfile + ".jpg");
                                                var outFileName2 = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa + "/" + RemoverAcentos(newstr1) + @"-" + nfile + ".jpg");
                                                var limiteTamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));
                                                // Every page 1..totalpaginas needs a matching
                                                // "_adj_N.jpg" beside the copy, or FromFile throws
                                                // and stops the run.
                                                Image img = Image.FromFile(outFileName1);
                                                Image finalImage = ScaleDownToKb(img, limiteTamanho, 100);
                                                SaveJpeg(finalImage, outFileName2, 100);
                                                img.Dispose();
                                                img = null;
                                                finalImage.Dispose();
                                                finalImage = null;

                                                //Insert na tabela Tb_itempdf para trazer as páginas nos relatórios
                                                Tb_itempdf itempdf = new Tb_itempdf();
                                                itempdf.Caminho = outFileName2;
                                                itempdf.Capadocumento_id = item.Capadocumento_id;
                                                itempdf.Processo_id = item.Processo_id;
                                                itempdf.Itemservico_id = item.Itemservico_id;
                                                itempdf.Nome = newstr1 + "-" + nfile;
                                                // Each page row is saved at once, so pages already
                                                // written stay recorded if a later page throws.
                                                Modelo.Add(itempdf);
                                                Modelo.SaveChanges();
                                                nfile = nfile + 1;


                                                // ProgressBar throws if Value goes above Maximum, so
                                                // the counter is held at the page total. Rasterised
                                                // pages can outnumber what the counting pass summed,
                                                // because that pass skipped covers already marked
                                                // imported.
                                                if (contador > quantidade)
                                                {
                                                    contador = quantidade;
                                                }
                                                progressBar1.Value = contador;
                                                contador++;
                                                progressBar1.Refresh();
                                                int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                                using (var grafico = progressBar1.CreateGraphics())
                                                using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                                    grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                            }
                                            finally
                                            {
                                                processosPT?.Dispose();
                                            }
                                        }


                                        // Renders the item's report, which reads the Tb_itempdf
                                        // rows just inserted, and saves it as a PDF named after
                                        // the item.
                                        FOTOPDF foto = new FOTOPDF();
                                        foto.ReportParameters["Itemservico_id"].Value = item.Itemservico_id;

                                        Telerik.Reporting.Report report = foto.Report;
                                        ReportProcessor reportProcessor = new ReportProcessor();
                                        System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();
                                        var finalName1 = item.Nomefoto.Replace(@".pdf", "");
                                        RenderingResult result = reportProcessor.RenderReport("PDF", report, deviceInfo);
                                        // Nomefoto is used as it stands here, unlike the "_adj"
                                        // names, which drop "%" and accents.
                                        string fileName1 = finalName1 + "." + result.Extension;
                                        string caminhoArquivo = System.IO.Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa, fileName1);
                                        using (FileStream fs = new FileStream(caminhoArquivo, FileMode.Create))
                                        {
                                            fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                                        }
                                        files[ind] = caminhoArquivo;

                                        report.Dispose();
                                        foto.Dispose();

                                        ind = ind + 1;
                                    }
                                    else
                                    {
                                        // An unflagged PDF is copied whole to the cover's merged
                                        // paths only if none exists yet. MergeFiles below writes
                                        // to these same paths afterwards.
                                        string caminhotemp = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf";
                                        string caminhoindividual = "C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf";
                                        if (!File.Exists(caminhotemp))
                                        {
                                            File.Copy(item.Caminhooriginal, caminhotemp);
                                        }
                                        if (!File.Exists(caminhoindividual))
                                        {
                                            File.Copy(item.Caminhooriginal, caminhoindividual);
                                        }
                                        // The merge takes the untouched "_adj.pdf" copy for this
                                        // item rather than the original.
                                        files[ind] = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + cap.Nomecapa + "/" + RemoverAcentos(newstr1) + "_adj.pdf";
                                        ind = ind + 1;
                                    }

                                    // Set for every PDF item, whether rasterised or copied as is.
                                    cap.Arquivojpgcriado = true;
                                    Modelo.SaveChanges();
                                    temjpg = true;
                                }
                                // Keeps only the filled slots so the merge gets one path per
                                // processed item.
                                files = files.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                //faz o merge dos pdfs temporarios que foram criandos
                                MergeFiles("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf", files);
                                // The same list is merged a second time into the per-cover file
                                // under FILES/INDIVIDUAL.
                                MergeFiles("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf", files);

                                if (temjpg == true)
                                {
                                    capa.Fotosimportadas = true;
                                    capa.Arquivojpgcriado = true;
                                    Modelo.SaveChanges();
                                }
                            }
                        }
                    }
                    // Grids are rebound after both passes so they show the updated flags and new
                    // files.
                    grdCapas.DataSource = Modelo.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                    grdCapasReduzidos.DataSource = Modelo.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && (c.Quantasfotos > 0 || c.Quantospdf > 0)).OrderBy(c => c.Indexar).ToList();
                    grdFotos.DataSource = Modelo.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    grdPdf.DataSource = Modelo.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                    progressBar1.Value = 0;
                    progressBar1.Visible = false;
                }
                Modelo.Dispose();
                }
            }
            else
            {
                MessageBox.Show("Por favor selecione o tamanho máximo de arquivo.");
            }

        }

    }
}
