/*
 * Drives a Telerik RadWizard's Next step, checking and doing the work for the page being left
 * before the wizard moves on. The first page creates a process record and its folders under
 * C:/NORVEVEX/temp and C:/NORVEVEX/FILES. It stores the new id in nprocesso, which every later
 * branch uses to filter covers, items and grids. The fifth page shrinks photos to a per-page size
 * limit and checks each PDF page by page, turning oversized PDFs into images and rebuilding one
 * PDF per cover. It sets editoufoto, which the sixth page requires before it renders every item of
 * photo-only covers and merges them. Any branch that sets e.Cancel keeps the user on the current
 * page after showing a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using AxAcroPDFLib;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.WinControls.UI;
using System.IO;
using System.Management;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Media;
using System.Collections;
using System.Drawing.Printing;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using System.Security.Cryptography;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    public partial class WISARDPT : Form
    {
        #region Wizard
        /// <summary>
        /// Each branch tests SelectedPage, which is still the page being left, against a fixed page
        /// index. The Pages[0] test stands alone, while Pages[1] onward form one else-if chain, so
        /// at most one chained branch runs per click. Setting e.Cancel to true stops the move.
        /// </summary>
        private void radWizard1_Next(object sender, WizardCancelEventArgs e)
        {
            //CAPA DE DOCUMENTO
            if (radWizard1.SelectedPage == radWizard1.Pages[0])
            {
                // Leaving the first page puts keyboard focus in the process name box, which the
                // next branch reads.
                txtNomeProcesso.TextBoxElement.TextBoxItem.HostedControl.Select();
            } //TELA 1

            //CAPA DE DOCUMENTO
            if (radWizard1.SelectedPage == radWizard1.Pages[1])
            {
                // nprocesso stays 0 until a process is created in this wizard run. Once it is set,
                // passing this page again creates nothing and only the check below is skipped.
                if (nprocesso == 0)
                {
                    // An empty name falls to the else branch, which cancels the move and asks for
                    // a name.
                    if (txtNomeProcesso.Text != "")
                    {
                        // Each branch opens its own DADOS context and disposes it at the end of
                        // its using block, so no entity is shared between pages.
                        using (DADOS contexto = new DADOS())
                        {
                            //Verificar se este procedimento já existe no banco
                            Tb_processo existeprocesso = (from pr in contexto.Tb_processos where pr.Nomeprocesso == RemoverAcentos(txtNomeProcesso.Text) select pr).FirstOrDefault();
                            // The lookup compares against the name after RemoverAcentos, the same
                            // form saved on the new record, so a duplicate is judged on that form.
                            if (existeprocesso == null)
                            {
                                // A new process row is created only when no row with that stored
                                // name exists.
                                Tb_processo novoprocesso = new Tb_processo();
                                novoprocesso.Nomeprocesso = RemoverAcentos(txtNomeProcesso.Text);
                                // SaveChanges runs before the folders are made, and Processo_id is
                                // read from the saved entity further down.
                                contexto.Add(novoprocesso);
                                contexto.SaveChanges();
                                // The box is cleared here and made read-only below, so the name
                                // cannot be edited again for this process.
                                txtNomeProcesso.Text = "";

                                // Both roots are fixed absolute paths with forward slashes. Every
                                // path built later in this method starts from one of them.
                                String temp_directory = @"C:/NORVEVEX/temp/";
                                String files_directory = @"C:/NORVEVEX/FILES/";
                                //Criar os diretorios no HD do usuário
                                if (!Directory.Exists(temp_directory))
                                {
                                    //FileSystems
                                    DirectoryInfo dumpDirectory = Directory.CreateDirectory(temp_directory);
                                    // The temp root is marked hidden only when this call creates
                                    // it. An existing folder keeps its attributes.
                                    dumpDirectory.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                                }
                                // FILES holds the output copies, and INDIVIDUAL below receives
                                // each cover's merged PDF.
                                if (!Directory.Exists(files_directory))
                                {
                                    //FileSystems
                                    DirectoryInfo dumpDirectory = Directory.CreateDirectory(files_directory);
                                }

                                // The per-process folder uses the stored name, which must match
                                // the later string paths that concatenate processos.Nomeprocesso.
                                String join_check_temp = Path.Combine(temp_directory, novoprocesso.Nomeprocesso);
                                String join_check_files = Path.Combine(files_directory, novoprocesso.Nomeprocesso);
                                //Criando a pasta do procedimento
                                //Local temp
                                if (Directory.Exists(temp_directory))
                                {
                                    //Criando a pasta do procedimento
                                    if (!Directory.Exists(join_check_temp))
                                    {
                                        // CreateSubdirectory runs only when the process folder is
                                        // missing, so a leftover folder from an earlier run is
                                        // reused as-is.
                                        DirectoryInfo dumpDirectory = new DirectoryInfo(temp_directory);
                                        dumpDirectory.CreateSubdirectory(novoprocesso.Nomeprocesso);
                                    }
                                }

                                if (Directory.Exists(files_directory))
                                {
                                    //Criando a pasta do procedimento
                                    if (!Directory.Exists(join_check_files))
                                    {
                                        // The INDIVIDUAL and MERGED subfolders are created only
                                        // together with a new process folder. If the process
                                        // folder already exists, they are not created here.
                                        DirectoryInfo dumpDirectory = new DirectoryInfo(files_directory);
                                        dumpDirectory.CreateSubdirectory(novoprocesso.Nomeprocesso);
                                        dumpDirectory.CreateSubdirectory(novoprocesso.Nomeprocesso + "/INDIVIDUAL/");
                                        dumpDirectory.CreateSubdirectory(novoprocesso.Nomeprocesso + "/MERGED/");
                                    }
                                }

                                // nprocesso is the key every later query filters on, so it must be
                                // set before the grids below are loaded.
                                nprocesso = Convert.ToInt64(novoprocesso.Processo_id);
                                txtNomeProcesso.ReadOnly = true;
                            }
                            else
                            {
                                // A duplicate name cancels the move and leaves nprocesso at 0, so
                                // the grids below then list covers for process id 0.
                                e.Cancel = true;
                                MessageBox.Show("Já existe um documento com este nome.");
                                txtNomeProcesso.Text = "";
                            }

                            //Mostrar documentos cadastrados
                            grdCapas.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                            // Both cover grids are loaded whether creation succeeded or not,
                            // ordered by Indexar.
                            grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        MessageBox.Show("Por favor preencha o nome do documento.");
                    }
                }
            }  //TELA 2 ***
            else if (radWizard1.SelectedPage == radWizard1.Pages[2])
            {
                using (DADOS contexto = new DADOS())
                {
                    // The third page needs at least one cover for this process. With none, the
                    // move is cancelled.
                    List<Tb_capadocumento> terminado = (from c in contexto.Tb_capadocumentos where c.Processo_id == nprocesso select c).ToList();
                    if (terminado.Count == 0)
                    {
                        // This message reuses the page 2 text about filling in the document name.
                        e.Cancel = true;
                        MessageBox.Show("Por favor preencha o nome do documento.");
                    }
                }
            } //TELA 3 ***
            else if (radWizard1.SelectedPage == radWizard1.Pages[3])
            {
                // Leaving the fourth page only refreshes the order and selection grids with the
                // current covers.
                using (DADOS contexto = new DADOS())
                {
                    //Mostrar documentos cadastrados
                    grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                    // Both grids get separate lists from the same query, so reordering one list
                    // does not affect the other's DataSource.
                    grdCapasEscolher.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                }
            } //TELA 4 ***
            else if (radWizard1.SelectedPage == radWizard1.Pages[4])
            {
                using (DADOS contexto = new DADOS())
                {
                    // Any cover of this process with Fotosincluidas false blocks the move. The
                    // grids are refreshed only when every cover has it set.
                    Tb_capadocumento pdfpendente = (from ca in contexto.Tb_capadocumentos where (ca.Processo_id == nprocesso && ca.Fotosincluidas == false) select ca).FirstOrDefault();
                    if (pdfpendente == null)
                    {
                        //Mostrar documentos cadastrados
                        grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                        // Both grids are refreshed here because the previous page can change which
                        // covers have their files included.
                        grdCapasEscolher.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                    }
                    else
                    {
                        e.Cancel = true;
                        MessageBox.Show("Ainda restam documentos para serem incluídos. Favor verificar.");
                    }
                }
            } //TELA 5 ***
            else if (radWizard1.SelectedPage == radWizard1.Pages[5])
            {
                using (DADOS contexto = new DADOS())
                {
                    // The dropdown text is the per-page size limit and is parsed with
                    // Convert.ToDecimal. Non-numeric text throws instead of cancelling.
                    if (ddlMaximoPagina.Text != "")
                    {
                        // processos is null when nprocesso matches no row. Then both passes and
                        // the grid refresh are skipped, but editoufoto is still set below.
                        Tb_processo processos = (from pr in contexto.Tb_processos where (pr.Processo_id == nprocesso) select pr).FirstOrDefault();
                        if (processos != null)
                        {
                            // Photo covers are those with Quantasfotos above 0 and not yet
                            // imported.
                            List<Tb_capadocumento> listacapas = (from lc in contexto.Tb_capadocumentos where (lc.Processo_id == processos.Processo_id && lc.Quantasfotos > 0 && lc.Fotosimportadas == false) select lc).ToList();
                            // PDF covers are those with Quantospdf above 0 and not yet imported. A
                            // cover with both counts appears in both lists.
                            List<Tb_capadocumento> listacapaspdf = (from lc in contexto.Tb_capadocumentos where (lc.Processo_id == processos.Processo_id && lc.Quantospdf > 0 && lc.Fotosimportadas == false) select lc).ToList();

                            // The photo pass runs only when at least one photo cover is pending.
                            if ((listacapas).Count > 0)
                            {
                                progressBar1.Visible = true;
                                //Verificar primeiramente o volume necessario para renderizar
                                Int64 arquivos_pendentes = 0;
                                // Counts pending non-PDF items over all photo covers first, so the
                                // bar's Maximum equals the number of images to process.
                                foreach (Tb_capadocumento capa in listacapas)
                                {
                                    List<Tb_itemservico> todasfotos = (from cj in contexto.Tb_itemservicos where cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id select cj).ToList();
                                    arquivos_pendentes = arquivos_pendentes + todasfotos.Count;
                                }

                                // y starts at 1 and is written to Value before each increment.
                                // After n photos, Value equals n and reaches Maximum.
                                int y = 1;
                                progressBar1.Value = y;
                                // Convert.ToInt32 throws if the count exceeds the Int32 range.
                                progressBar1.Maximum = Convert.ToInt32(arquivos_pendentes);
                                progressBar1.Step = 1;

                                //Mostrar grid com as fotos
                                foreach (Tb_capadocumento capa in listacapas)
                                {
                                    // This repeats the list filter and only passes covers still
                                    // not imported.
                                    if (capa.Fotosimportadas == false)
                                    {
                                        // This is the same query used for counting, so the images
                                        // processed here match the count behind Maximum.
                                        List<Tb_itemservico> todasfotos = (from cj in contexto.Tb_itemservicos where cj.Processo_id == nprocesso && cj.Arquivopdf == false && cj.Capadocumento_id == capa.Capadocumento_id select cj).ToList();

                                        // alterou turns true only after at least one image is
                                        // saved, so a cover with no matching items stays not
                                        // imported.
                                        bool alterou = false;
                                        foreach (Tb_itemservico todasfoto in todasfotos)
                                        {
                                            // A PROCESSOSPT is created and disposed per image.
                                            // Nothing in this block calls it.
                                            using (PROCESSOSPT processosPT = new PROCESSOSPT())
                                            {

                                                // The reduced copy keeps the original file name
                                                // under temp/bundle/cover, and SaveJpeg writes it to
                                                // that path.
                                                String diretorio_processo = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa + "/" + todasfoto.Nomefoto;

                                                // Image.FromFile keeps the source file locked until
                                                // Dispose, which is why each image is disposed right
                                                // after saving.
                                                System.Drawing.Image img = System.Drawing.Image.FromFile(todasfoto.Caminhooriginal);
                                                int wd = img.Width;
                                                int hd = img.Height;
                                                decimal proporsao = wd / hd;
                                                // The target passed to ScaleDownToKb is 90 percent
                                                // of the dropdown value, truncated toward an
                                                // integer. For example, 500 gives 450.
                                                int limiteTamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));
                                                System.Drawing.Image img0 = System.Drawing.Image.FromFile(todasfoto.Caminhooriginal);
                                                // The second image loaded from the original is the
                                                // one passed to ScaleDownToKb, together with the
                                                // target and 100.
                                                System.Drawing.Image img1 = ScaleDownToKb(img0, limiteTamanho, 100);


                                                // SaveJpeg writes to temp/process/cover/Nomefoto, so
                                                // the cover folder must already exist.
                                                SaveJpeg(img1, diretorio_processo, 100);
                                                alterou = true;
                                                // All three images are disposed so the original
                                                // files are unlocked before the next item or a later
                                                // run reads them.
                                                img.Dispose();
                                                img = null;
                                                img0.Dispose();
                                                img0 = null;
                                                img1.Dispose();
                                                img1 = null;

                                                // Report progress as a percentage of the total task.
                                                progressBar1.Value = y;
                                                // Progress example: after 3 of 12 images, Value is 3
                                                // and the label below reads 25%.
                                                y++;
                                                // Refresh repaints the bar first so the percentage
                                                // text drawn next is not erased by that repaint.
                                                progressBar1.Refresh();
                                                // Casting both values to double avoids integer
                                                // division, which would give 0 until the last step.
                                                Int32 percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                                using (var grafico = progressBar1.CreateGraphics())
                                                using (var fonte = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular))
                                                    grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                            }
                                        }

                                        // The cover is marked imported and saved once per cover,
                                        // after all its images.
                                        if (alterou == true)
                                        {
                                            capa.Fotosimportadas = true;
                                            contexto.SaveChanges();
                                        }
                                    }
                                }
                            }

                            // The PDF pass runs only when a cover with Quantospdf above 0 is still
                            // not imported.
                            if ((listacapaspdf).Count > 0)
                            {
                                progressBar1.Visible = true;
                                //Verificar primeiramente o volume necessario para renderizar
                                Int64 arquivos_pendentes = 0;
                                // Pre-pass to size the bar: the total is the sum of page counts of
                                // each pending PDF's original file.
                                foreach (Tb_capadocumento todascapa in listacapaspdf)
                                {
                                    // The todascapa.Fotosimportadas test in this query reads the
                                    // in-memory cover, so it acts as a constant for the whole
                                    // query.
                                    List<Tb_itemservico> todasfotos = (from cj in contexto.Tb_itemservicos where cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == todascapa.Capadocumento_id && todascapa.Fotosimportadas == false select cj).ToList();
                                    foreach (Tb_itemservico todasfoto in todasfotos)
                                    {
                                        // The cover is fetched again by id, and its Nomecapa is
                                        // the one used for the paths.
                                        Tb_capadocumento existecapa = (from tc in contexto.Tb_capadocumentos where tc.Capadocumento_id == todascapa.Capadocumento_id select tc).FirstOrDefault();

                                        //Remover a extensão do nome do arquivo para a numeração
                                        String nomeatual = todasfoto.Nomefoto.Replace("%", "");
                                        // The name drops every "%" and then every ".pdf". For
                                        // example, "laudo%1.pdf" becomes "laudo1".
                                        String substituir = nomeatual.Replace(".pdf", "");

                                        String caminhopdf = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa + "/" + RemoverAcentos(substituir) + "_adj.pdf";


                                        // The original file is opened only to read NumberOfPages,
                                        // then closed.
                                        PdfReader quantidadepaginas = new PdfReader(todasfoto.Caminhooriginal);
                                        int qtdpaginaorigem = quantidadepaginas.NumberOfPages;
                                        quantidadepaginas.Close();

                                        arquivos_pendentes = arquivos_pendentes + qtdpaginaorigem;
                                    }
                                }

                                // y restarts at 1 and Maximum becomes the total page count. Value
                                // is written only inside the loop below.
                                int y = 1;
                                progressBar1.Maximum = Convert.ToInt32(arquivos_pendentes);
                                progressBar1.Step = 1;
                                //Mostrar grid com as fotos
                                foreach (Tb_capadocumento capa in listacapaspdf)
                                {
                                    // Covers already imported, including any marked by the photo
                                    // pass above, are skipped here.
                                    if (capa.Fotosimportadas == false)
                                    {
                                        //Pegar as fotos que estao relacionadas com o trabalho
                                        List<Tb_itemservico> todasfotos = (from cj in contexto.Tb_itemservicos where cj.Processo_id == nprocesso && cj.Arquivopdf == true && cj.Capadocumento_id == capa.Capadocumento_id && capa.Fotosimportadas == false select cj).ToList();

                                        //Variavel para validar se deve contabilizar como foto
                                        bool validarFotos = false;

                                        //Array com os caminhos que serão mergidos
                                        string[] mergerarquivo = new string[10000];
                                        // contadorarray indexes the 10000-slot array. More than
                                        // 10000 queued paths for one cover would throw
                                        // IndexOutOfRangeException.
                                        Int64 contadorarray = 0;

                                        // Each PDF item adds at most one path to the merge list:
                                        // either its rendered report or its adjusted copy.
                                        foreach (Tb_itemservico todasfoto in todasfotos)
                                        {
                                            //Variavel que vai validar se o pdf é maior que o informado no DropDown
                                            String passou = "nao";
                                            //Pegar a capa da capa dos documentos
                                            Tb_capadocumento existecapa = (from nc in contexto.Tb_capadocumentos where nc.Capadocumento_id == capa.Capadocumento_id select nc).FirstOrDefault();

                                            //Remover a extensão do nome do arquivo para a numeração
                                            String nomeatual = todasfoto.Nomefoto.Replace("%", "");
                                            // The same stripping as in the counting pass, so both
                                            // passes build identical "_adj.pdf" paths.
                                            String substituir = nomeatual.Replace(".pdf", "");

                                            //Remover acentuação
                                            String caminhopdf = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa + "/" + RemoverAcentos(substituir) + "_adj.pdf";



                                            //Copiar o pdf
                                            if (!System.IO.File.Exists(caminhopdf))
                                            {
                                                // The copy is made only if absent, so a rerun works
                                                // on the copy left by an earlier run.
                                                System.IO.File.Copy(todasfoto.Caminhooriginal, caminhopdf);
                                            }

                                            //Ler a quantidade de paginas do pdf original
                                            PdfReader quantidadepaginas = new PdfReader(caminhopdf);
                                            // page_ini is the first page number passed to
                                            // GetImages.
                                            int page_ini = 1;
                                            // Page count is read from the copy, which matches the
                                            // original when the copy was just made.
                                            int qtdpaginaorigem = quantidadepaginas.NumberOfPages;
                                            quantidadepaginas.Close();
                                            // split03 holds only nulls. Its length makes both
                                            // loops below run once per page.
                                            String[] split03 = new String[qtdpaginaorigem];
                                            Int32 inicio = 1;
                                            Int32 partir = 1;
                                            decimal tamanhodopdf = 0;
                                            foreach (String xsplit in split03)
                                            {
                                                // ExtractPages is called with the copy, an output
                                                // path of the copy's name plus the page number plus
                                                // ".pdf" (such as "x_adj.pdf3.pdf"), and the same
                                                // page number as start and end.
                                                ExtractPages(caminhopdf, caminhopdf + partir + ".pdf",
                                                partir, partir);

                                                //Verificar se o arquivo em PDF extraido esta menor que o limite imposto
                                                FileInfo file = new FileInfo(caminhopdf + partir + ".pdf");
                                                // The extracted file's size in bytes is compared
                                                // after partir has moved on to the next page.
                                                tamanhodopdf = file.Length;
                                                partir = partir + 1;
                                                // The limit is the dropdown value times 1000 bytes.
                                                // With 500, a 600000-byte page sets passou, and one
                                                // oversized page makes the whole PDF go the image
                                                // route.
                                                if (tamanhodopdf > Convert.ToDecimal(ddlMaximoPagina.Text) * 1000)
                                                {
                                                    passou = "sim";
                                                }
                                            }
                                            // "sim" takes the route that turns pages into JPEGs
                                            // and renders a report. Otherwise the adjusted copy is
                                            // merged as-is.
                                            if (passou == "sim")
                                            {
                                                // GetImages runs inside a modal waiting dialog with
                                                // pages 1 to qtdpaginaorigem and the copy's path as
                                                // both path arguments.
                                                WaitingDialog.ShowDialog("Por favor aguarde o início do processo...");
                                                GetImages(page_ini, qtdpaginaorigem, caminhopdf, caminhopdf);
                                                WaitingDialog.CloseDialog();

                                                foreach (String xsplit in split03)
                                                {
                                                    // The per-page loop reads "_adj_" plus the page
                                                    // number plus ".jpg". Those files must exist after
                                                    // GetImages, or FromFile throws.
                                                    using (PROCESSOSPT processosPT = new PROCESSOSPT())
                                                    {
                                                        // inicio counts pages from 1. This is the input
                                                        // image for page inicio.
                                                        String diretorio_processo = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa + "/" + RemoverAcentos(substituir) + "_adj_" + inicio + ".jpg";

                                                        //Diretorio da foto que sera salva
                                                        String diretorio_processo_convertido = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa + "/" + RemoverAcentos(substituir) + "-" + inicio + ".jpg";

                                                        // This uses the same 90 percent target as the photo
                                                        // pass, applied to each page image.
                                                        int limiteTamanho = Convert.ToInt32(Convert.ToDecimal(ddlMaximoPagina.Text) * Convert.ToDecimal(0.9));
                                                        System.Drawing.Image img0 = System.Drawing.Image.FromFile(diretorio_processo);

                                                        System.Drawing.Image img1 = ScaleDownToKb(img0, limiteTamanho, 100);

                                                        // The shrunk page is saved with "-" plus the page
                                                        // number, next to the input image.
                                                        SaveJpeg(img1, diretorio_processo_convertido, 100);
                                                        img0.Dispose();
                                                        img0 = null;
                                                        img1.Dispose();
                                                        img1 = null;

                                                        //Adicionar no banco
                                                        Tb_itempdf inserirpdf = new Tb_itempdf();
                                                        // One Tb_itempdf row is saved per page, linked to
                                                        // the item, cover and process, and named after the
                                                        // stripped name plus "-" and the page number.
                                                        inserirpdf.Caminho = diretorio_processo_convertido;
                                                        inserirpdf.Capadocumento_id = todasfoto.Capadocumento_id;
                                                        inserirpdf.Processo_id = todasfoto.Processo_id;
                                                        inserirpdf.Itemservico_id = todasfoto.Itemservico_id;
                                                        inserirpdf.Nome = substituir + "-" + inicio;
                                                        contexto.Add(inserirpdf);
                                                        // SaveChanges runs per page, so all page rows are
                                                        // stored before the report for this item is
                                                        // rendered.
                                                        contexto.SaveChanges();

                                                        inicio = inicio + 1;

                                                        // y is capped at the counted total so Value never
                                                        // goes past Maximum.
                                                        if (y > arquivos_pendentes)
                                                        {
                                                            y = Convert.ToInt32(arquivos_pendentes);
                                                        }

                                                        progressBar1.Value = y;
                                                        y++;
                                                        progressBar1.Refresh();

                                                        // The percentage is drawn the same way as in the
                                                        // photo pass.
                                                        Int32 percent = (int)(((double)progressBar1.Value / (double)progressBar1.Maximum) * 100);
                                                        using (var grafico = progressBar1.CreateGraphics())
                                                        using (var fonte = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular))
                                                            grafico.DrawString(percent.ToString() + "%", fonte, Brushes.Black, new PointF(progressBar1.Width / 2 - 10, progressBar1.Height / 2 - 7));
                                                    }
                                                }

                                                // The FOTOPDF report is parameterised with this
                                                // item's id and rendered once per item after all its
                                                // pages are saved.
                                                FOTOPDF processodasfotos = new FOTOPDF();
                                                processodasfotos.ReportParameters["Itemservico_id"].Value = todasfoto.Itemservico_id;

                                                Telerik.Reporting.Report reportnow = processodasfotos.Report;
                                                ReportProcessor reportProcessor = new ReportProcessor();
                                                System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();

                                                //Nome do arquivo
                                                string atual = todasfoto.Nomefoto.Replace(".pdf", "");

                                                // RenderReport with "PDF" returns the document bytes
                                                // and the file extension used below.
                                                RenderingResult result = reportProcessor.RenderReport("PDF", reportnow, deviceInfo);

                                                // The file takes the original name without ".pdf" plus
                                                // the report's extension, and this path is the one
                                                // added to the merge list below.
                                                string fileName = atual + "." + result.Extension;
                                                // The path is temp/process/cover plus the file name,
                                                // which comes from Nomefoto without removing "%".
                                                string filePath = System.IO.Path.Combine("C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa, fileName);


                                                // FileMode.Create overwrites any file left from an
                                                // earlier run.
                                                using (FileStream fs = new FileStream(filePath, FileMode.Create))
                                                {
                                                    fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                                                }
                                                // The rendered file is queued in item order, and
                                                // contadorarray moves only after the path is stored.
                                                mergerarquivo[contadorarray] = filePath;
                                                reportnow.Dispose();
                                                processodasfotos.Dispose();

                                                contadorarray++;
                                            }
                                            else
                                            {
                                                //Nome do arquivo
                                                String filePath = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + @".pdf";
                                                // When every page is within the limit, the original
                                                // is copied to the cover's own PDF name in temp and
                                                // in FILES/INDIVIDUAL, each only if no file exists
                                                // there.
                                                String copyfilePath = "C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + @".pdf";
                                                if (!System.IO.File.Exists(filePath))
                                                {
                                                    System.IO.File.Copy(todasfoto.Caminhooriginal, filePath);
                                                }

                                                if (!System.IO.File.Exists(copyfilePath))
                                                {
                                                    System.IO.File.Copy(todasfoto.Caminhooriginal, copyfilePath);
                                                }

                                                // The queued file here is the adjusted copy, not the
                                                // original, and its path is the same one built at
                                                // the top of the loop.
                                                mergerarquivo[contadorarray] = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + existecapa.Nomecapa + "/" + RemoverAcentos(substituir) + "_adj.pdf";
                                                contadorarray++;
                                            }

                                            // The cover's Arquivojpgcriado is saved after each
                                            // item, whichever route it took.
                                            existecapa.Arquivojpgcriado = true;
                                            contexto.SaveChanges();

                                            // validarFotos turns true once any item of the cover
                                            // has been handled.
                                            validarFotos = true;
                                        }

                                        // Dropping null and empty slots leaves only the queued
                                        // paths, in the order they were added.
                                        mergerarquivo = mergerarquivo.Where(x => !string.IsNullOrEmpty(x)).ToArray();
                                        // The same ordered list produces the cover PDF in temp and
                                        // its copy in FILES/INDIVIDUAL.
                                        MergeFiles("C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + @".pdf", mergerarquivo);
                                        // Both MergeFiles calls get the same list, so the temp
                                        // copy and the FILES copy are built from identical inputs.
                                        MergeFiles("C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + @".pdf", mergerarquivo);

                                        // Fotosimportadas is set only when at least one item ran.
                                        // A cover with no matching items is retried on the next
                                        // pass.
                                        if (validarFotos == true)
                                        {
                                            capa.Fotosimportadas = true;
                                            capa.Arquivojpgcriado = true;
                                            // This save marks the cover done, so later runs of
                                            // this page skip it.
                                            contexto.SaveChanges();
                                        }

                                    }
                                }
                            }

                            //Mostrar documentos cadastrados
                            grdCapas.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                            // grdPdf lists only imported covers, and grdFotos lists non-PDF items
                            // ordered by Numero_foto.
                            grdPdf.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso && c.Fotosimportadas == true select c).ToList();
                            grdCapasOrdem.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                            grdCapasEscolher.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso select c).ToList();
                            grdFotos.DataSource = (from c in contexto.Tb_itemservicos orderby c.Numero_foto where c.Processo_id == nprocesso && c.Arquivopdf == false select c).ToList();
                            // The bar is reset and hidden once both passes finish.
                            progressBar1.Value = 0;
                            progressBar1.Visible = false;
                        }

                        //Remover os arquivos antigos quando feito apenas merge
                        editoufoto = 1;
                        // The editoufoto flag set just above is what allows the next page's branch
                        // to run. It is set even when no process row was found.
                        MessageBox.Show("Arquivos reduzidos com sucesso");
                    }
                    else
                    {
                        // With no limit chosen, the move is cancelled and nothing is processed.
                        e.Cancel = true;
                        MessageBox.Show("É obrigatório selecionar o tamanho por página");
                    }
                }
            } //TELA 6 ***
            else if (radWizard1.SelectedPage == radWizard1.Pages[6])
            {
                // The seventh-page work runs only after the fifth page's branch has completed in
                // this form instance.
                if (editoufoto == 1)
                {
                    using (DADOS contexto = new DADOS())
                    {
                        Tb_processo processos = (from pr in contexto.Tb_processos where (pr.Processo_id == nprocesso) select pr).FirstOrDefault();
                        // Photo-only covers are selected: Quantospdf null, with Fotosincluidas and
                        // Fotosimportadas both true.
                        List<Tb_capadocumento> todascapas = (from tc in contexto.Tb_capadocumentos where (tc.Processo_id == processos.Processo_id && tc.Quantospdf == null && tc.Fotosincluidas == true && tc.Fotosimportadas == true) select tc).ToList();

                        if ((todascapas).Count > 0)
                        {
                            // The dialog opens before the try, and the finally block closes it
                            // even if a render or merge throws.
                            WaitingDialog.ShowDialog("Convertendo os arquivos jpg para pdf ...");

                            try
                            {
                            //Mostrar grid com as fotos
                            foreach (Tb_capadocumento capa in todascapas)
                            {
                                //Array com os caminhos que serão mergidos
                                string[] mergerarquivo = new string[10000];
                                // A fresh 10000-slot array and counter are used per cover, so
                                // queued paths never carry over between covers.
                                Int64 contadorarray = 0;
                                // Every item of the cover is rendered here, in the photos' order
                                // (Numero_foto), with no filter on Arquivopdf.
                                List<Tb_itemservico> todasfotos = (from ir in contexto.Tb_itemservicos where ir.Capadocumento_id == capa.Capadocumento_id orderby ir.Numero_foto select ir).ToList();
                                foreach (Tb_itemservico todasfoto in todasfotos)
                                {
                                    //Renderizar o arquivo
                                    FOTOJPG processodasfotos = new FOTOJPG();
                                    // The FOTOJPG report is rendered once per item with that
                                    // item's id.
                                    processodasfotos.ReportParameters["Itemservico_id"].Value = todasfoto.Itemservico_id;

                                    Telerik.Reporting.Report reportnow = processodasfotos.Report;
                                    ReportProcessor reportProcessor = new ReportProcessor();
                                    System.Collections.Hashtable deviceInfo = new System.Collections.Hashtable();

                                    //Nome do arquivo
                                    string atual = todasfoto.Nomefoto;
                                    // The report is rendered to PDF bytes and written next to the
                                    // cover's images.
                                    RenderingResult result = reportProcessor.RenderReport("PDF", reportnow, deviceInfo);

                                    // The file name keeps the full Nomefoto and adds the report
                                    // extension. For example, "foto1.jpg" becomes "foto1.jpg.pdf".
                                    string fileName = atual + "." + result.Extension;
                                    // The file is written to temp/process/cover.
                                    string filePath = System.IO.Path.Combine("C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa, fileName);


                                    using (FileStream fs = new FileStream(filePath, FileMode.Create))
                                    {
                                        fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                                    }

                                    // The merge path repeats the write path with a literal ".pdf",
                                    // so the two match only when result.Extension is "pdf".
                                    mergerarquivo[contadorarray] = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa + "/" + todasfoto.Nomefoto + ".pdf";
                                    reportnow.Dispose();
                                    processodasfotos.Dispose();

                                    contadorarray++;
                                }


                                // Empty slots are removed before merging, as in the fifth-page
                                // pass.
                                mergerarquivo = mergerarquivo.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                // The merge overwrites the cover's PDF in temp and in
                                // FILES/INDIVIDUAL in item order.
                                MergeFiles("C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/" + capa.Nomecapa + "/" + capa.Nomecapa + @".pdf", mergerarquivo);
                                // The second merge writes the FILES copy from the same list.
                                MergeFiles("C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/INDIVIDUAL/" + capa.Nomecapa + @".pdf", mergerarquivo);
                                // Arquivojpgcriado is saved per cover right after its merge.
                                capa.Arquivojpgcriado = true;
                                contexto.SaveChanges();
                            }
                            }
                            finally
                            {
                                // The waiting dialog is closed once every cover has been merged, or
                                // when one fails.
                                WaitingDialog.CloseDialog();
                            }

                            // Once all covers are merged, the files grid shows Tb_arquivos rows
                            // for this process and the imported-cover grid is refreshed.
                            grdArquivos.DataSource = (from c in contexto.Tb_arquivos where c.Processo_id == nprocesso select c).ToList();
                            grdPdf.DataSource = (from c in contexto.Tb_capadocumentos orderby c.Indexar where c.Processo_id == nprocesso && c.Fotosimportadas == true select c).ToList();

                            // The success message appears only when at least one photo-only cover
                            // was processed.
                            MessageBox.Show("O arquivo foi gerado com sucesso.");
                        }
                    }
                }
            } //TELA 7 ***
        }
        #endregion
    }
}
