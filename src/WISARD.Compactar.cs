/*
 * Compresses the photos and PDFs attached to each cover document of the current process so that
 * each page fits under the size chosen in ddlMaximoPagina. One click handler opens a data context
 * and loads the process identified by nprocesso. It then runs two passes, one over covers with
 * photos and one over covers with PDFs, and each pass first counts its items to size progressBar1
 * before processing them. Photos are scaled and written as JPEGs in the temp folder. PDFs are
 * split into pages to check their sizes; an oversized one is turned into reduced page images,
 * recorded as Tb_itempdf rows, re-rendered through the FOTOPDF report and merged per cover. Covers
 * get Fotosimportadas set to true, which the pass queries filter on, and the grids are rebound
 * from the database at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using Telerik.Reporting;
using Telerik.Reporting.Processing;


using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using static NORVEVEX.FUNCOES;


namespace NORVEVEX
{
    public partial class WISARD : Form
    {


        private void radButton13_Click(object sender, EventArgs e)
        {

            // Only the empty case is guarded here; the text is later passed to Convert.ToDecimal
            // in both passes, which throws FormatException on text that is not a number.
            if (ddlMaximoPagina.Text != "")
            {

                using (DADOS dc = new DADOS())
                {

                    // If no process matches nprocesso, both passes and the grid refresh are
                    // skipped, but editoufoto is still set and the success message still shows.
                    Tb_processo processo = dc.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                    if (processo != null)
                    {

                        //RENDERIZAR APENAS FOTOS POR CAPA
                        List<Tb_capadocumento> listacapafoto = dc.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantasfotos > 0 && lc.Fotosimportadas == false).ToList();

                        //RENDERIZAR APENAS PDFS POR CAPA
                        List<Tb_capadocumento> listacapapdf = dc.Tb_capadocumentos.Where(lc => lc.Processo_id == processo.Processo_id && lc.Quantospdf > 0 && lc.Fotosimportadas == false).ToList();

                        //Comeca aqui
                        if (listacapafoto.Count > 0)
                        {

                            progressBar1.Visible = true;

                            // The first loop only counts, so the bar's Maximum equals the total
                            // number of non-PDF items across the selected covers, for example 3 +
                            // 5 = 8 for two covers.
                            int contafotoscapa1 = 0;

                            foreach (var capa in listacapafoto)
                            {

                                //LISTAR TODAS FOTOS NAO PDF DO PROCESSO
                                List<Tb_itemservico> listafotopdf = dc.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();

                                contafotoscapa1 = contafotoscapa1 + listafotopdf.Count;

                            }

                            int loopcontafotoscapa1 = 1;


                            // Value starts at 1 and is reassigned before each increment, so the
                            // first photo shows 1 of Maximum and the last shows Maximum of
                            // Maximum.
                            progressBar1.Value = loopcontafotoscapa1;
                            progressBar1.Maximum = contafotoscapa1;
                            progressBar1.Step = 1;

                            foreach (var capa in listacapafoto)
                            {

                                //LISTAR TODAS FOTOS NAO PDF DO PROCESSO
                                if (capa.Fotosimportadas == false)
                                {

                                    // The same query as in the counting loop is run again here, so
                                    // the items processed are the ones the count was based on
                                    // unless the table changed in between.
                                    List<Tb_itemservico> listafotopdf = dc.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id).ToList();


                                    bool algumaimagem = false;


                                    foreach (var pfd in listafotopdf)
                                    {

                                        PROCESSOS processos = new PROCESSOS();

                                        // There is no catch, so an exception from any photo leaves
                                        // the whole click handler. Covers already saved keep
                                        // Fotosimportadas true, and the others are retried on the
                                        // next click.
                                        try
                                        {

                                            // The output keeps the source file name under
                                            // C:/NORVEVEX/temp/<process>/<cover>/, so running
                                            // again over the same item writes to the same path.
                                            string nomearquivo = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + pfd.Nomefoto);

                                            // This first load is used only to read the width and
                                            // height.
                                            System.Drawing.Image fd1 = System.Drawing.Image.FromFile(pfd.Caminhooriginal);

                                            int largurafoto1 = fd1.Width;
                                            int alturafoto1 = fd1.Height;

                                            decimal larguraanaltura1 = (decimal)(largurafoto1 / alturafoto1);

                                            // The target is 90% of the chosen maximum, rounded by
                                            // Convert.ToInt32; a maximum of 500 gives 450.
                                            int calcpdf1 = Convert.ToInt32((Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9)));


                                            // A second Image is opened from the same file and is
                                            // the one handed to ScaleDownToKb with the target and
                                            // 100.
                                            System.Drawing.Image fdd1 = System.Drawing.Image.FromFile(pfd.Caminhooriginal);

                                            System.Drawing.Image fotopdf1 = ScaleDownToKb(fdd1, calcpdf1, 100);

                                            SaveJpeg(fotopdf1, nomearquivo, 100);

                                            // algumaimagem is set only after SaveJpeg returns, so
                                            // a cover counts as done only when at least one of its
                                            // photos was written.
                                            algumaimagem = true;

                                            // Image.FromFile holds the source file open until the
                                            // image is disposed, so all three images are released
                                            // here before the next item.
                                            fd1.Dispose();
                                            fd1 = null;

                                            fdd1.Dispose();
                                            fdd1 = null;

                                            fotopdf1.Dispose();
                                            fotopdf1 = null;

                                            progressBar1.Value = loopcontafotoscapa1;

                                            loopcontafotoscapa1++;

                                            progressBar1.Refresh();

                                            // Percent is the share of Value over Maximum,
                                            // truncated by the int cast; 3 of 8 gives 37. The text
                                            // is drawn straight onto the control through
                                            // CreateGraphics, so it is repainted over and drawn
                                            // again at each step.
                                            int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);

                                            using (var grafico = progressBar1.CreateGraphics())
                                            using (var fonte = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular))
                                                grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));

                                        }
                                        finally
                                        {
                                            processos?.Dispose();
                                        }



                                    }

                                    // A cover with no matching non-PDF items keeps Fotosimportadas
                                    // false and is picked up again on the next click.
                                    if (algumaimagem == true)
                                    {

                                        capa.Fotosimportadas = true;

                                        // Saving after each cover keeps the flags of finished
                                        // covers even if a later cover throws.
                                        dc.SaveChanges();

                                    }

                                }
                            }



                        }

                        //Comeca aqui
                        if (listacapapdf.Count > 0)
                        {
                            progressBar1.Visible = true;

                            // The second pass counts the pages of every PDF item, using the
                            // original files, to set the bar's Maximum.
                            int contafotoscapa2 = 0;

                            foreach (var capa in listacapapdf)
                            {

                                // capa.Fotosimportadas here is the loop's in-memory cover, not a
                                // column of the item, so the whole list comes back empty once that
                                // cover is flagged.
                                List<Tb_itemservico> listafotopdf = dc.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();



                                foreach (var pfd in listafotopdf)
                                {





                                    // The reader is opened only to read the page count and is
                                    // closed at once, so it does not hold the file.
                                    PdfReader reader = new PdfReader(pfd.Caminhooriginal);
                                    int pageCount2 = reader.NumberOfPages;
                                    reader.Close();

                                    contafotoscapa2 = contafotoscapa2 + pageCount2;


                                }


                            }

                            int loopcontafotoscapa2 = 1;

                            // Value is not reset before the new Maximum is set, so the bar starts
                            // from wherever the photo pass left it.
                            progressBar1.Maximum = contafotoscapa2;
                            progressBar1.Step = 1;


                            foreach (var capa in listacapapdf)
                            {

                                // The flag is read again here from the in-memory cover as it
                                // stands at this point.
                                if (capa.Fotosimportadas == false)
                                {

                                    List<Tb_itemservico> listafotopdf = dc.Tb_itemservicos.Where(cj => cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false).ToList();

                                    bool algumpdf = false;

                                    // The merge list has a fixed 10000 slots per cover, one per
                                    // PDF item, and x is the next free slot; unused slots are
                                    // dropped before merging.
                                    string[] imagesList2 = new string[10000];

                                    int x = 0;

                                    foreach (var pfd in listafotopdf)
                                    {

                                        // "nao" means every page is within the limit, and "sim"
                                        // means at least one page is over it.
                                        string FlagPDFGrande = "nao";

                                        //NOME DA CAPA PARA CRIAR PASTA
                                        Tb_capadocumento capapasta = dc.Tb_capadocumentos.Where(nc => nc.Capadocumento_id == capa.Capadocumento_id).FirstOrDefault();

                                        // Removing "%" and then ".pdf" (case-sensitive) turns
                                        // "Doc%1.pdf" into "Doc1". RemoverAcentos is applied only
                                        // to the file paths, not to the Nome stored later.
                                        string nomearquivo1 = pfd.Nomefoto.Replace("%", "");
                                        string nomearquivo2 = nomearquivo1.Replace(".pdf", "");

                                        // A working copy such as
                                        // temp/<process>/<cover>/Doc1_adj.pdf is used, so later
                                        // steps never touch the original file.
                                        string filename = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capapasta.Nomecapa + "/" + RemoverAcentos(nomearquivo2) + @"_adj.pdf");



                                        // An existing working copy is reused as is on a later run
                                        // instead of being copied again.
                                        if (!File.Exists(filename))
                                        {
                                            File.Copy(pfd.Caminhooriginal, filename);
                                        }

                                        PdfReader reader = new PdfReader(filename);

                                        int pageCount1 = 1;

                                        int pageCount2 = reader.NumberOfPages;
                                        reader.Close();

                                        // This array of nulls only drives the page loops, one step
                                        // per page.
                                        string[] imagesList = new string[pageCount2];

                                        int pcount = 1;
                                        int pcount2 = 1;

                                        decimal pesoindividual = 0;

                                        foreach (string loop in imagesList)
                                        {

                                            // Each page n is written to a file with the working
                                            // copy's full name plus n and ".pdf", for example
                                            // Doc1_adj.pdf3.pdf, so that its size can be measured
                                            // on its own.
                                            ExtractPages(filename, filename + pcount2 + ".pdf", pcount2, pcount2);

                                            FileInfo tamarquivo = new FileInfo(filename + pcount2 + ".pdf");

                                            pesoindividual = tamarquivo.Length;

                                            pcount2++;

                                            // The limit is the chosen value times 1000 bytes. With
                                            // 500 the limit is 500000, so one page of 620000 bytes
                                            // sets the flag, and the flag never goes back to
                                            // "nao".
                                            if (pesoindividual > Convert.ToDecimal(ddlMaximoPagina.Text) * 1000)
                                            {
                                                FlagPDFGrande = "sim";
                                            }



                                        }

                                        if (FlagPDFGrande == "sim")
                                        {
                                            WaitingDialog.ShowDialog("Please wait for the process to begin ...");

                                            // GetImages is called for pages 1 through the page
                                            // count, with the working copy passed as both file
                                            // arguments.
                                            GetImages(pageCount1, pageCount2, filename, filename);

                                            WaitingDialog.CloseDialog();

                                            foreach (string loop in imagesList)
                                            {


                                                PROCESSOS processos = new PROCESSOS();

                                                try
                                                {

                                                    // Each page image is read from the "_adj_<n>.jpg"
                                                    // path, and the reduced copy is written to
                                                    // "-<n>.jpg" beside it with the same 90% target used
                                                    // for photos.
                                                    string caminhojpg = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capapasta.Nomecapa + "/" + RemoverAcentos(nomearquivo2) + "_adj_" + pcount + ".jpg");

                                                    string caminhojpgreduzido = Path.Combine("C:/NORVEVEX/temp/", processo.Nomeprocesso + "/" + capapasta.Nomecapa + "/" + RemoverAcentos(nomearquivo2) + "-" + pcount + ".jpg");

                                                    int calcpdf = Convert.ToInt32((Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9)));


                                                    System.Drawing.Image img = System.Drawing.Image.FromFile(caminhojpg);

                                                    System.Drawing.Image fotopdf = ScaleDownToKb(img, calcpdf, 100);

                                                    SaveJpeg(fotopdf, caminhojpgreduzido, 100);


                                                    img.Dispose();
                                                    img = null;

                                                    fotopdf.Dispose();
                                                    fotopdf = null;


                                                    // Each reduced page is stored as one Tb_itempdf row
                                                    // linked to the item, cover and process, and saved
                                                    // at once.
                                                    Tb_itempdf novofotopdf = new Tb_itempdf();

                                                    novofotopdf.Caminho = caminhojpgreduzido;
                                                    novofotopdf.Capadocumento_id = pfd.Capadocumento_id;
                                                    novofotopdf.Processo_id = pfd.Processo_id;
                                                    novofotopdf.Itemservico_id = pfd.Itemservico_id;
                                                    novofotopdf.Nome = nomearquivo2 + "-" + pcount;

                                                    dc.Add(novofotopdf);
                                                    dc.SaveChanges();

                                                    pcount++;

                                                    // The counter is capped at Maximum because setting
                                                    // ProgressBar.Value above Maximum throws
                                                    // ArgumentOutOfRangeException.
                                                    if (loopcontafotoscapa2 > contafotoscapa2)
                                                    {
                                                        loopcontafotoscapa2 = contafotoscapa2;
                                                    }

                                                    progressBar1.Value = loopcontafotoscapa2;

                                                    loopcontafotoscapa2++;

                                                    progressBar1.Refresh();

                                                    int percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);

                                                    using (var grafico = progressBar1.CreateGraphics())
                                                    using (var fonte = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular))
                                                        grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                                }
                                                finally
                                                {
                                                    processos?.Dispose();
                                                }
                                            }

                                            // The FOTOPDF report is run with this item's id, and
                                            // its rendered PDF bytes replace the oversized file in
                                            // the merge list.
                                            FOTOPDF rpt = new FOTOPDF();

                                            rpt.ReportParameters["Itemservico_id"].Value = pfd.Itemservico_id;

                                            Telerik.Reporting.Report report = rpt.Report;

                                            Telerik.Reporting.Processing.ReportProcessor reportprocessor = new Telerik.Reporting.Processing.ReportProcessor();
                                            System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();

                                            // This name keeps any "%" and accents, unlike the
                                            // working-copy name, and FileMode.Create below
                                            // overwrites an earlier render of the same name.
                                            string nomesemext = pfd.Nomefoto.Replace(".pdf", "");

                                            Telerik.Reporting.Processing.RenderingResult result = reportprocessor.RenderReport("PDF", report, deviceInfo);

                                            string fileNamePdf = nomesemext + "." + result.Extension;

                                            string filenameout = Path.Combine("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capapasta.Nomecapa, fileNamePdf);

                                            using (FileStream fileStream = new FileStream(filenameout, FileMode.Create))
                                            {
                                                fileStream.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                                            }

                                            imagesList2[x] = filenameout;

                                            report.Dispose();

                                            rpt.Dispose();

                                            x++;



                                        }
                                        else
                                        {

                                            // When every page is within the limit, the original is
                                            // copied under the cover's own name into temp and into
                                            // FILES/<process>/INDIVIDUAL, but only if no file is
                                            // there yet.
                                            string filenamefinal = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capapasta.Nomecapa + "/" + capapasta.Nomecapa + ".pdf";

                                            string filenamefinal_individual = "C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/" + "INDIVIDUAL/" + capapasta.Nomecapa + ".pdf";

                                            if (!File.Exists(filenamefinal))
                                            {
                                                File.Copy(pfd.Caminhooriginal, filenamefinal);
                                            }

                                            if (!File.Exists(filenamefinal_individual))
                                            {
                                                File.Copy(pfd.Caminhooriginal, filenamefinal_individual);
                                            }

                                            // This is the same working-copy path built earlier, so
                                            // the merge uses the untouched copy.
                                            imagesList2[x] = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capapasta.Nomecapa + "/" + RemoverAcentos(nomearquivo2) + "_adj.pdf";

                                            x++;

                                        }

                                        // Arquivojpgcriado is set for each processed item
                                        // whichever branch ran, and it is saved per item.
                                        capapasta.Arquivojpgcriado = true;

                                        dc.SaveChanges();

                                        algumpdf = true;

                                    }

                                    // Dropping the empty slots keeps the items in their query
                                    // order for the merge.
                                    imagesList2 = imagesList2.Where(item => !string.IsNullOrEmpty(item)).ToArray();

                                    // MergeFiles is called with the same list for the temp target
                                    // and the FILES/INDIVIDUAL target, which are the paths the
                                    // within-limit branch may have just copied into.
                                    MergeFiles("C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + ".pdf", imagesList2);

                                    MergeFiles("C:/NORVEVEX/FILES/" + processo.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + ".pdf", imagesList2);


                                    // As with photos, a cover is flagged only when at least one of
                                    // its PDF items was handled.
                                    if (algumpdf == true)
                                    {

                                        capa.Fotosimportadas = true;

                                        capa.Arquivojpgcriado = true;

                                        dc.SaveChanges();


                                    }

                                }
                            }

                        }
                        //Termina aqui

                        //PREENCHER GRIDS COM TODOS OS ITENS (PARA CORRIGIR ERROS)


                        grdCapas.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        // grdPdf lists only covers already flagged, while the other cover grids
                        // list every cover of the process ordered by Indexar.
                        grdPdf.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso && c.Fotosimportadas == true).OrderBy(c => c.Indexar).ToList();

                        grdCapasOrdem.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        grdCapasEscolher.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c => c.Indexar).ToList();

                        grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

                        // The bar is reset and hidden only when the process was found.
                        progressBar1.Value = 0;

                        progressBar1.Visible = false;


                    }

                    dc.Dispose();
                }

                editoufoto = 1;

                MessageBox.Show("The files has been compressed succesfully.");

            }
            else
            {
                MessageBox.Show("Please select the max file size.");
            }


        }

    }
}
