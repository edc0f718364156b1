/*
 * Handles the Next button of a multi-page wizard that builds a document from sections of photos
 * and PDFs, doing the work for whichever page is being left. Leaving Pages[1] creates the process
 * row and its folder tree under C:/NORVEVEX. Leaving Pages[2] to Pages[4] checks that sections
 * exist and have their photos, and refreshes the grids. Leaving Pages[5] scales photos to JPEG and
 * splits, converts and merges PDFs by a per-page size limit, while leaving Pages[6] renders
 * photo-only sections to PDF and merges them. The form fields nprocesso and editoufoto carry state
 * between pages, so Pages[1] must run before the later pages have a process to query, and Pages[5]
 * must run before Pages[6] does any work. Each branch opens its own DADOS context.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    public partial class WISARD : Form
    {
        /// <summary>
        /// Runs for the page being left. Setting e.Cancel to true keeps the wizard on that page,
        /// which is how every validation failure below blocks progress.
        /// </summary>
        private void radWizard1_Next(object sender, Telerik.WinControls.UI.WizardCancelEventArgs e)
        {
            // Moving past the first page puts the caret in the process name box so the user can
            // type the name at once.
            if (radWizard1.SelectedPage == radWizard1.Pages[0])
            {
                this.txtNomeProcesso.TextBoxElement.TextBoxItem.HostedControl.Select();
            }
            else if (radWizard1.SelectedPage == radWizard1.Pages[1])
            {

                // nprocesso stays 0 until a process is created, so going back to Pages[1] and
                // pressing Next again skips creation once an id is held.
                if (nprocesso == 0)
                {
                    if (txtNomeProcesso.Text != "")
                    {
                        using (var dados = new DADOS())
                        {
                            // The name is looked up in the form RemoverAcentos returns, which is
                            // also the form that gets stored, so names that map to the same value
                            // count as duplicates.
                            var processo = dados.Tb_processos.Where(pr => pr.Nomeprocesso == RemoverAcentos(this.txtNomeProcesso.Text)).FirstOrDefault();

                            if (processo == null)
                            {
                                // New process: the row is saved first, then the folders are
                                // created from the stored name, and the id is kept.
                                var novoprocesso = new Tb_processo();
                                novoprocesso.Nomeprocesso = RemoverAcentos(this.txtNomeProcesso.Text);
                                dados.Add(novoprocesso);
                                dados.SaveChanges();

                                // The box is cleared here, but later steps use
                                // novoprocesso.Nomeprocesso, so the stored name is unaffected.
                                this.txtNomeProcesso.Text = "";



                                // temp holds working files for each section; FILES holds the
                                // per-section output under INDIVIDUAL.
                                string raiz = "C:/NORVEVEX/temp/";
                                string semimpressao = "C:/NORVEVEX/FILES/";
                                if (!Directory.Exists(raiz))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(raiz);
                                    // Only the temp root is marked hidden, and only when this call
                                    // creates it; an existing folder keeps its attributes.
                                    di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                                }
                                if (!Directory.Exists(semimpressao))
                                {
                                    DirectoryInfo di = Directory.CreateDirectory(semimpressao);
                                }
                                // Path.Combine joins the root and the process name, for example
                                // C:/NORVEVEX/temp/ and ProcA give C:/NORVEVEX/temp/ProcA.
                                var strDirectory = Path.Combine(raiz, novoprocesso.Nomeprocesso);
                                var strDirectoryMerged = Path.Combine(semimpressao, novoprocesso.Nomeprocesso);

                                // Only the process folder is made in temp. Later steps write into
                                // temp/<process>/<section>/, so section subfolders have to exist
                                // by then.
                                if (Directory.Exists(raiz))
                                {
                                    if (!Directory.Exists(strDirectory))
                                    {
                                        DirectoryInfo di = new DirectoryInfo(raiz);
                                        di.CreateSubdirectory(novoprocesso.Nomeprocesso);
                                    }

                                }
                                if (Directory.Exists(semimpressao))
                                {
                                    // The INDIVIDUAL and MERGED subfolders are created only with a
                                    // new process folder; if the process folder already exists,
                                    // they are not checked.
                                    if (!Directory.Exists(strDirectoryMerged))
                                    {

                                        DirectoryInfo di = new DirectoryInfo(semimpressao);
                                        di.CreateSubdirectory(novoprocesso.Nomeprocesso);
                                        // INDIVIDUAL receives one merged PDF per section at
                                        // Pages[5] and Pages[6].
                                        di.CreateSubdirectory(novoprocesso.Nomeprocesso + "/INDIVIDUAL/");
                                        di.CreateSubdirectory(novoprocesso.Nomeprocesso + "/MERGED/");
                                    }
                                }
                                // The id is read after SaveChanges so that it is the id of the
                                // saved row. Every later page filters on it.
                                nprocesso = novoprocesso.Processo_id;
                                // Locking the name keeps the box from being edited after creation,
                                // because nprocesso now stops this branch from running again.
                                this.txtNomeProcesso.ReadOnly = true;
                            }
                            else
                            {

                                // Duplicate name: the wizard stays on the page and the box is
                                // cleared so a new name can be typed.
                                e.Cancel = true;
                                MessageBox.Show("There already exists a document with this name.");
                                this.txtNomeProcesso.Text = "";

                            }


                            // Both grids are bound even when creation was refused; nprocesso is
                            // still 0 then, so they show sections with Processo_id 0.
                            grdCapas.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                            grdCapasOrdem.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        }

                    }
                    else
                    {
                        // An empty name blocks the page; whitespace-only text is not empty and
                        // passes this check.
                        e.Cancel = true;
                        MessageBox.Show("Please fill in the document name.");
                    }
                }
            }
            else if (radWizard1.SelectedPage == radWizard1.Pages[2])
            {
                using (var dados = new DADOS())
                {
                    // Leaving Pages[2] requires at least one section row for the current process.
                    var lcapa = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).ToList();
                    if (lcapa.Count == 0)
                    {
                        e.Cancel = true;
                        MessageBox.Show("Please fill in the document name.");
                    }
                }
            }

            else if (radWizard1.SelectedPage == radWizard1.Pages[3])
            {
                using (var dados = new DADOS())
                {


                    // Both ordering grids are reloaded by Indexar so they reflect any reordering
                    // done on the page being left.
                    grdCapasOrdem.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                    grdCapasEscolher.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                }
            }
            else if (radWizard1.SelectedPage == radWizard1.Pages[4])
            {

                using (var dados = new DADOS())
                {


                    // Any section of the process still flagged Fotosincluidas false blocks the
                    // page. The grids are refreshed only when none is left.
                    var faltafoto = dados.Tb_capadocumentos.Where(ca => ca.Processo_id == nprocesso && ca.Fotosincluidas == false).FirstOrDefault();
                    if (faltafoto == null)
                    {
                        grdCapasOrdem.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                        grdCapasEscolher.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                    }
                    else
                    {
                        e.Cancel = true;
                        MessageBox.Show("Ainda restam documentos para serem incluídos. Favor verificar.");
                    }
                }
            }
            else if (radWizard1.SelectedPage == radWizard1.Pages[5])
            {
                using (var dados = new DADOS())
                {
                    // The maximum page size is required. Later it goes through Convert.ToDecimal,
                    // so it must also be numeric, or a FormatException follows.
                    if (ddlMaximoPagina.Text != "")
                    {

                        // If the process row is not found, all conversion is skipped, yet
                        // editoufoto is still set and the success message still appears.
                        var processo = dados.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                        if (processo != null)
                        {
                            // Sections to process: lcapa has photos not yet imported and lpdf has
                            // PDFs not yet imported. A section can be in both lists, and each list
                            // gets its own pass.
                            var lcapa = dados.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantasfotos > 0 && lc.Fotosimportadas == false).ToList();
                            var lpdf = dados.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantospdf > 0 && lc.Fotosimportadas == false).ToList();

                            if (lcapa.Count > 0)
                            {
                                progressBar1.Visible = true;
                                int quant = 0;

                                foreach (var capa in lcapa)
                                {
                                    // First pass only counts the non-PDF items of each section so
                                    // that the progress bar maximum equals the number of images to
                                    // scale.
                                    var fotos = dados.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();
                                    quant = quant + fotos.Count;
                                }
                                int value = 1;
                                progressBar1.Value = value;
                                progressBar1.Maximum = quant;
                                progressBar1.Step = 1;

                                foreach (var capa in lcapa)
                                {
                                    // Proceeds when Fotosimportadas is false, so a section already
                                    // imported in an earlier run is skipped.
                                    if (!capa.Fotosimportadas == true)
                                    {
                                        // Same query as the counting pass, reloaded to get the
                                        // items to convert.
                                        var fotos = dados.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();


                                        bool flagarquivo = false;
                                        foreach (var c in fotos)
                                        {

                                            using (var processos = new PROCESSOS())
                                            {

                                                // Each scaled image is written into the section's
                                                // temp folder under the item's own Nomefoto, so a
                                                // rerun overwrites the same file.
                                                var strCaminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + c.Nomefoto);
                                                // This first image is only used to read its width
                                                // and height; a second copy is loaded for scaling.
                                                var img = System.Drawing.Image.FromFile(c.Caminhooriginal);
                                                int larguraimagem = img.Width;
                                                int alturaimagem = img.Height;
                                                decimal propocaoimagem = larguraimagem / alturaimagem;
                                                // Target passed to ScaleDownToKb is 90% of the
                                                // chosen page size, for example 500 gives
                                                // Convert.ToInt32(450.0) = 450, which leaves room
                                                // below the limit.
                                                int tamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));

                                                var hipotenusaimagem = System.Drawing.Image.FromFile(c.Caminhooriginal);
                                                System.Drawing.Image mDecentScaleImage = ScaleDownToKb(hipotenusaimagem, tamanho, 100);
                                                SaveJpeg(mDecentScaleImage, strCaminho, 100);
                                                // Set once any image of the section is saved; it
                                                // decides below whether the section is marked
                                                // imported.
                                                flagarquivo = true;
                                                // All three images are disposed per item so the
                                                // original files are released before the next one
                                                // loads.
                                                img.Dispose();
                                                img = null;
                                                hipotenusaimagem.Dispose();
                                                hipotenusaimagem = null;
                                                mDecentScaleImage.Dispose();
                                                mDecentScaleImage = null;

                                                // value starts at 1 and advances once per image, so
                                                // after the last of 12 images Value equals Maximum
                                                // 12.
                                                progressBar1.Value = value;
                                                value++;
                                                progressBar1.Refresh();
                                                // Percent is computed from the bar itself, for
                                                // example Value 3 of Maximum 12 gives 25, and is
                                                // drawn over the centre of the bar after Refresh.
                                                int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                                using (var grafico = progressBar1.CreateGraphics())
                                                using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                                    grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                            }
                                        }
                                        // A section with no matching items never sets the flag,
                                        // stays unimported and is picked up again on the next run.
                                        if (flagarquivo)
                                        {
                                            capa.Fotosimportadas = true;
                                            dados.SaveChanges();
                                        }
                                    }
                                }
                            }


                            // PDF pass: every PDF is split into pages, and a PDF with any page
                            // over the size limit is rasterised and rebuilt; otherwise it is used
                            // as is.
                            if (lpdf.Count > 0)
                            {

                                progressBar1.Visible = true;
                                // Progress maximum is the total page count of all PDFs in these
                                // sections, read by opening each original with PdfReader.
                                int quant = 0;
                                foreach (var capa in lpdf)
                                {
                                    // capa.Fotosimportadas is a local value inside the query, so
                                    // the whole query returns nothing for a section already
                                    // imported.
                                    var fotos = dados.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                                    foreach (var c in fotos)
                                    {
                                        var capagrava = dados.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();
                                        string filename = c.Nomefoto.Replace("%", "");
                                        string filenamesemextensao = filename.Replace(".pdf", "");
                                        string strCaminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capagrava.Nomecapa + "/" + RemoverAcentos(filenamesemextensao) + "_adj.pdf");
                                        var reader = new iTextSharp.text.pdf.PdfReader(c.Caminhooriginal);
                                        int pagecount = reader.NumberOfPages;
                                        reader.Close();
                                        quant = quant + pagecount;
                                    }
                                }


                                int value = 1;

                                progressBar1.Maximum = quant;
                                progressBar1.Step = 1;
                                long capadocumento = 0;
                                foreach (var capa in lpdf)
                                {
                                    if (!capa.Fotosimportadas == true)
                                    {
                                        var fotos = dados.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();
                                        bool VerificaSePDF = false;
                                        // Fixed slots for the PDFs to merge for this section; Cont
                                        // is the next free slot, and empty slots are filtered out
                                        // before merging.
                                        string[] ArrayPDFOriginalPastaTemp = new string[10000];
                                        int Cont = 0;
                                        foreach (var c in fotos)
                                        {
                                            string FlagPDFGrande = "nao";
                                            var capagrava = dados.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();
                                            // Name cleanup, for example Nomefoto a%b.pdf becomes
                                            // ab.pdf and then ab, and the working copy is
                                            // RemoverAcentos of that plus _adj.pdf.
                                            string filename = c.Nomefoto.Replace("%", "");
                                            string filenamesemextensao = filename.Replace(".pdf", "");
                                            string strCaminho = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capagrava.Nomecapa + "/" + RemoverAcentos(filenamesemextensao) + "_adj.pdf");
                                            capadocumento = capagrava.Capadocumento_id;
                                            // The original is copied into temp once; on later runs
                                            // the existing copy is reused, not refreshed.
                                            if (!File.Exists(strCaminho))
                                            {
                                                File.Copy(c.Caminhooriginal, strCaminho);
                                            }
                                            var reader = new iTextSharp.text.pdf.PdfReader(strCaminho);
                                            int pagestart = 1;
                                            int pagecount = reader.NumberOfPages;
                                            reader.Close();
                                            // The entries of arquivos stay null; the array only
                                            // drives pagecount iterations here and again in the
                                            // rebuild loop.
                                            string[] arquivos = new string[pagecount];
                                            int pages = 1;
                                            int i = 1;
                                            Decimal IFPDFGrande = 0;
                                            foreach (string arquivo in arquivos)
                                            {
                                                // Each page i is extracted to the copy's path plus i
                                                // and .pdf, for example x_adj.pdf1.pdf, and the size
                                                // of that file is measured.
                                                ExtractPages(strCaminho, strCaminho + i + ".pdf", i, i);
                                                FileInfo fInfo = new FileInfo(strCaminho + i + ".pdf");
                                                IFPDFGrande = fInfo.Length;
                                                i = i + 1;
                                                // The limit is in thousands of bytes: with 500
                                                // chosen, any single page file over 500000 bytes
                                                // marks the whole PDF as large.
                                                if (IFPDFGrande > (Convert.ToDecimal(ddlMaximoPagina.Text) * 1000))
                                                {
                                                    FlagPDFGrande = "sim";
                                                }

                                            }

                                            // Large PDF: every page is turned into an image,
                                            // scaled like the photos, recorded as a Tb_itempdf
                                            // row, and then a report rebuilds the PDF from those
                                            // rows.
                                            if (FlagPDFGrande == "sim")
                                            {
                                                WaitingDialog.ShowDialog("Por favor aguarde o início do processo...");
                                                // GetImages converts pages pagestart to pagecount of
                                                // the copy. The loop below then reads files ending
                                                // _adj_N.jpg, which must exist by then or
                                                // Image.FromFile throws.
                                                GetImages(pagestart, pagecount, strCaminho, strCaminho);
                                                WaitingDialog.CloseDialog();
                                                foreach (string arquivo in arquivos)
                                                {
                                                    using (var processos = new PROCESSOS())
                                                    {

                                                        var strNome = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capagrava.Nomecapa + "/" + RemoverAcentos(filenamesemextensao) + "_adj_" + pages + ".jpg");
                                                        // The scaled JPEG is written with a hyphen and the
                                                        // page number, apart from the _adj_N.jpg file it
                                                        // came from, and that path is what gets recorded.
                                                        var strCaminhoJpg = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capagrava.Nomecapa + "/" + RemoverAcentos(filenamesemextensao) + "-" + pages + ".jpg");
                                                        // Same 90% target as the photo pass, for example 500
                                                        // gives 450.
                                                        int tamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));

                                                        var hipotenusaimagem = System.Drawing.Image.FromFile(strNome);
                                                        System.Drawing.Image mDecentScaleImage = ScaleDownToKb(hipotenusaimagem, tamanho, 100);
                                                        SaveJpeg(mDecentScaleImage, strCaminhoJpg, 100);
                                                        hipotenusaimagem.Dispose();
                                                        hipotenusaimagem = null;
                                                        mDecentScaleImage.Dispose();
                                                        mDecentScaleImage = null;

                                                        // One Tb_itempdf row per page, saved at once. Its
                                                        // Nome is the file name without extension, a hyphen
                                                        // and the page number, and it is tied to the source
                                                        // item.
                                                        var Grava = new Tb_itempdf();
                                                        Grava.Caminho = strCaminhoJpg;
                                                        Grava.Capadocumento_id = c.Capadocumento_id;
                                                        Grava.Processo_id = c.Processo_id;
                                                        Grava.Itemservico_id = c.Itemservico_id;
                                                        Grava.Nome = filenamesemextensao + "-" + pages;
                                                        dados.Add(Grava);
                                                        dados.SaveChanges();
                                                        pages++;
                                                        // value is capped at quant so the bar's Value never
                                                        // goes past its Maximum, which would make
                                                        // ProgressBar throw.
                                                        if (value > quant)
                                                        {
                                                            value = quant;
                                                        }
                                                        progressBar1.Value = value;
                                                        value++;
                                                        progressBar1.Refresh();
                                                        int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                                        using (var grafico = progressBar1.CreateGraphics())
                                                        using (var fonte = new Font("Arial", 8.25F, FontStyle.Regular))
                                                            grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));

                                                    }
                                                }

                                                var creport = new FOTOPDF();
                                                // The FOTOPDF report is driven only by the item id,
                                                // so it has to find the Tb_itempdf rows saved just
                                                // above.
                                                creport.ReportParameters["Itemservico_id"].Value = c.Itemservico_id;
                                                var report = creport.Report;
                                                var processor = new Telerik.Reporting.Processing.ReportProcessor();
                                                var deviceInfo = new System.Collections.Hashtable();

                                                var nomearquivo = c.Nomefoto.Replace(".pdf", "");
                                                // The report rebuilds the converted item as one PDF.
                                                // It is saved under the original file name without
                                                // ".pdf", and that path goes into the merge list.
                                                var arquivoImportado = processor.RenderReport("PDF", report, deviceInfo);
                                                var saida = nomearquivo + "." + arquivoImportado.Extension;
                                                var caminhoArquivo = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capagrava.Nomecapa, saida);
                                                FileStream fs = new FileStream(caminhoArquivo, FileMode.Create);
                                                fs.Write(arquivoImportado.DocumentBytes, 0, arquivoImportado.DocumentBytes.Length);
                                                fs.Close();
                                                // The rebuilt PDF replaces the oversized original in
                                                // this section's merge list.
                                                ArrayPDFOriginalPastaTemp[Cont] = caminhoArquivo;
                                                report.Dispose();
                                                creport.Dispose();
                                                Cont++;
                                            }
                                            else
                                            {
                                                // Small PDF: the original is copied as the section's
                                                // whole PDF into temp and INDIVIDUAL, each only if
                                                // absent. The merge below writes to these same two
                                                // paths.
                                                string caminhotemp = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf";
                                                string caminhoindividual = "C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf";
                                                if (!File.Exists(caminhotemp))
                                                {
                                                    File.Copy(c.Caminhooriginal, caminhotemp);
                                                }
                                                if (!File.Exists(caminhoindividual))
                                                {
                                                    File.Copy(c.Caminhooriginal, caminhoindividual);
                                                }
                                                // The merge list gets the _adj.pdf working copy, not
                                                // the paths copied just above.
                                                ArrayPDFOriginalPastaTemp[Cont] = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capagrava.Nomecapa + "/" + RemoverAcentos(filenamesemextensao) + "_adj.pdf";
                                                Cont++;
                                            }
                                            // Set for each item handled, not just once after the
                                            // loop over items.
                                            capagrava.Arquivojpgcriado = true;
                                            dados.SaveChanges();
                                            // Marks that at least one PDF item of the section was
                                            // handled; the section is marked imported only then.
                                            VerificaSePDF = true;
                                        }

                                        // Drops unused slots so only the Cont filled paths are
                                        // merged, in item order.
                                        ArrayPDFOriginalPastaTemp = ArrayPDFOriginalPastaTemp.Where(x => !string.IsNullOrEmpty(x)).ToArray();
                                        // The same list is merged twice, into the temp section
                                        // folder and into FILES/<process>/INDIVIDUAL, both named
                                        // after the section.
                                        MergeFiles("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf", ArrayPDFOriginalPastaTemp);
                                        MergeFiles("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf", ArrayPDFOriginalPastaTemp);
                                        if (VerificaSePDF == true)
                                        {
                                            capa.Fotosimportadas = true;
                                            capa.Arquivojpgcriado = true;
                                            dados.SaveChanges();
                                        }
                                    }
                                }
                            }

                            // After both passes the grids are reloaded; grdPdf lists only sections
                            // now marked imported and grdFotos lists the non-PDF items by
                            // Numero_foto.
                            grdCapas.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                            grdPdf.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();

                            grdCapasOrdem.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();
                            grdCapasEscolher.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                            grdFotos.DataSource = dados.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                            // The bar is reset and hidden so a later run starts from an empty bar.
                            progressBar1.Value = 0;
                            progressBar1.Visible = false;
                        }
                        // Lets the Pages[6] branch run its conversion; it is set even when the
                        // process row was not found.
                        editoufoto = 1;
                        MessageBox.Show("Arquivos reduzidos com sucesso");
                    }
                    else
                    {
                        e.Cancel = true;
                        // A missing size blocks the page before any file work starts.
                        MessageBox.Show("É obrigatório selecionar o tamanho por página");
                    }

                }

            }
            else if (radWizard1.SelectedPage == radWizard1.Pages[6])
            {
                // Conversion runs only when the Pages[5] branch has completed in this form's
                // lifetime.
                if (editoufoto == 1)
                {

                    using (var dados = new DADOS())
                    {

                        var processo = dados.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();
                        // Selects sections with no PDFs (Quantospdf null) whose photos are both
                        // included and imported, the ones the photo pass finished.
                        var lcapa = dados.Tb_capadocumentos.Where(tc => tc.Processo_id == processo.Processo_id && tc.Quantospdf == null && tc.Fotosincluidas == true && tc.Fotosimportadas == true).ToList();

                        if (lcapa.Count > 0)
                        {

                            WaitingDialog.ShowDialog("Converting jpg files in pdf files ...");

                            // The waiting dialog is closed even if a section fails to convert.
                            try
                            {
                            foreach (var todas in lcapa)
                            {


                                // indice and PDF start fresh for each section, so each merged file
                                // holds only that section's items.
                                int indice = 0;
                                string[] PDF = new string[10000];
                                // Every item in the section is rendered, with no filter on
                                // Arquivopdf, in the photos' order (Numero_foto).
                                var filhos = dados.Tb_itemservicos.Where(ir => ir.Capadocumento_id == todas.Capadocumento_id).OrderBy(ir => ir.Numero_foto).ToList();
                                foreach (var filho in filhos)
                                {

                                    // A FOTOJPG report is rendered for each item, keyed by
                                    // Itemservico_id, and saved in the section's temp folder.
                                    var creport = new FOTOJPG();
                                    creport.ReportParameters["Itemservico_id"].Value = filho.Itemservico_id;
                                    var report = creport.Report;
                                    var processor = new Telerik.Reporting.Processing.ReportProcessor();
                                    var deviceInfo = new System.Collections.Hashtable();

                                    var nomearquivo = filho.Nomefoto;
                                    var arquivoImportado = processor.RenderReport("PDF", report, deviceInfo);
                                    // The file name is the item's Nomefoto plus the rendered
                                    // extension.
                                    var saida = nomearquivo + "." + arquivoImportado.Extension;
                                    var caminhoArquivo = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + todas.Nomecapa, saida);

                                    FileStream fs = new FileStream(caminhoArquivo, FileMode.Create);
                                    fs.Write(arquivoImportado.DocumentBytes, 0, arquivoImportado.DocumentBytes.Length);
                                    fs.Close();
                                    // The merge list builds the same path with a fixed .pdf
                                    // ending, so it matches the saved file when the rendered
                                    // extension is pdf.
                                    PDF[indice] = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + todas.Nomecapa + "/" + filho.Nomefoto + ".pdf";
                                    report.Dispose();
                                    creport.Dispose();
                                    indice++;
                                }
                                // Only filled slots are kept, so the merge covers exactly the
                                // rendered items in Numero_foto order.
                                PDF = PDF.Where(x => !string.IsNullOrEmpty(x)).ToArray();
                                // As in the PDF pass, each section gets one merged file in temp
                                // and one in FILES/<process>/INDIVIDUAL.
                                MergeFiles("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + todas.Nomecapa + "/" + todas.Nomecapa + ".pdf", PDF);
                                MergeFiles("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + todas.Nomecapa + ".pdf", PDF);
                                // The flag is saved after each section, so sections finished
                                // before a failure keep Arquivojpgcriado set.
                                todas.Arquivojpgcriado = true;
                                dados.SaveChanges();

                            }
                            }
                            finally
                            {
                                WaitingDialog.CloseDialog();
                            }
                            // Grids are refreshed only when at least one section was converted;
                            // with none, the page is left with no message.
                            grdArquivos.DataSource = dados.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                            grdPdf.DataSource = dados.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();
                            MessageBox.Show("The file(s) has been generated succesfully.");
                        }
                    }
                }
            }
        }

    }
}
