using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using iTextSharp.text.pdf;
using Document = iTextSharp.text.Document;
using static NORVEVEX.FUNCOES;

namespace NORVEVEX
{
    public partial class PROCESSOSPT : Form
    {
        /// <summary>
        /// Builds DOCUMENTO.pdf from the case's sections in Indexar order. If it exceeds the chosen
        /// size, it is split into DOCUMENTO_FINAL_n.pdf parts, and a Tb_arquivo record is written
        /// for each resulting file.
        /// </summary>
        private void radButton6_Click_1(object sender, EventArgs e)
        {
            Unir(nprocesso, ddlMaximoArquivo, grdArquivos);
        }

        /// <summary>
        /// The merge itself, run by the button above and by the wizard on its own controls.
        /// </summary>
        internal static void Unir(long nprocesso, RadDropDownList ddlMaximoArquivo, RadGridView grdArquivos)
        {
            // verifica se existe arquivos na tela
            if (nprocesso != 0)
            {

                // tamanho máximo selecionado
                string tamanhoselecionado = ddlMaximoArquivo.Text;

                // The comparison is exact and case-sensitive. The substituted value is large
                // enough that the size check below never splits in practice.
                if(tamanhoselecionado == "SEM LIMITE")
                {
                    tamanhoselecionado = "1000000000000";
                }

                // The dots are thousands separators and are stripped, and the number is taken as
                // thousands of bytes. 150,000 bytes are then held back below the limit. Example:
                // "5.000" gives 5000 * 1000 - 150000 = 4,850,000 bytes. "SEM LIMITE" gives 10^15 -
                // 150,000, which still fits in a long.
                if (ddlMaximoArquivo.Text != "")
                {

                    // tamanho máximo passado em bytes
                    long tamanhomaximo = Convert.ToInt64(tamanhoselecionado.Replace(".", "")) * 1000 - 150000;

                    using (DADOS db = new DADOS())
                    {
                        // deleta caso exista algum item tb_arquivo gerada a partir deste processo
                        List<Tb_arquivo> arquivo1 = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                        // Records from an earlier run for this case are removed first, so a rerun
                        // does not list old parts next to new ones. Each deletion is saved on its
                        // own.
                        foreach (Tb_arquivo item in arquivo1)
                        {
                            db.Delete(item);

                            db.SaveChanges();
                        }

                        // pegar o nome do processo
                        Tb_processo processos = db.Tb_processos.Where(pr => pr.Processo_id == nprocesso).FirstOrDefault();

                        // gerar o caminho do arquivo a ser gerado
                        string caminho = "C:/NORVEVEX/temp/" + processos.Nomeprocesso + "/";
                        // FileMode.Create does not create folders, so the MERGED folder must
                        // already exist for the second copy to be written.
                        string caminho2 = "C:/NORVEVEX/FILES/" + processos.Nomeprocesso + "/MERGED/";

                        // definir a ordem das capas
                        List<Tb_capadocumento> capasordem = db.Tb_capadocumentos.Where(tc => tc.Processo_id == processos.Processo_id).OrderBy(tc => tc.Indexar).ToList();

                        // gerar os arquivos completos a partir do caminho das capas, somente se as capas retornam.

                        if (capasordem.Count > 0)
                        {

                            // transferencia do caminho para um array
                            string[] allfiles = new string[10000];

                            // allfiles holds at most 10000 section paths. A case with more
                            // sections would throw IndexOutOfRangeException at the assignment
                            // below.
                            int i = 0;
                            foreach (Tb_capadocumento caminhoa in capasordem)
                            {
                                allfiles[i] = caminhoa.Caminho;
                                i++;
                            }

                            // This drops the unused slots and sections with no Caminho. The merge
                            // order follows Indexar among the sections that have a path.
                            allfiles = allfiles.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                            // gerar o arquivo consolidado

                            MergeFiles(caminho + "/" + "DOCUMENTO.pdf", allfiles);

                            // The MERGED copy is built from the same sources but is never
                            // measured. Split decisions use only the temp copy.
                            MergeFiles(caminho2 + "/" + "DOCUMENTO.pdf", allfiles);

                            // verificar o tamanho do arquivo em bytes.
                            FileInfo arquivo = new FileInfo(caminho + "/" + "DOCUMENTO.pdf");

                            // caminho do arquivo
                            string arquivocaminho = caminho + "/" + "DOCUMENTO.pdf";

                            // verifica se o arquivo existe
                            if (File.Exists(arquivocaminho))
                            {

                                // inicializar o carregando
                                WaitingDialog.ShowDialog("Carregando ...");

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

                                            // The last page still fit, so the pages collected so
                                            // far become the final part.
                                            if(j == totalpaginas)
                                            { 
                                                // concatenar todos os files temp com a página final

                                                // remove os espaços em branco
                                                Array.Resize(ref outfile, totalpaginas);

                                                // outfile is indexed by page number, so slots for
                                                // pages that went into earlier parts are null and
                                                // must be dropped before merging.
                                                outfile = outfile.Where(x => !string.IsNullOrEmpty(x)).ToArray();

                                                // gerar o arquivo consolidado
                                                MergeFilesPagina(caminho + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);
                                                // A second copy of each part goes to the MERGED
                                                // folder under the same name.
                                                MergeFilesPagina(caminho2 + "/" + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf", outfile);

                                                Tb_arquivo novoarquivo = new Tb_arquivo();

                                                // The record points at the temp copy, not the MERGED
                                                // copy.
                                                novoarquivo.Caminho = caminho + "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                novoarquivo.Processo_id = nprocesso;
                                                novoarquivo.Nome = "DOCUMENTO_FINAL_" + contadorfinal + ".pdf";
                                                // Tamanho is stored in whole thousands of bytes,
                                                // truncated. Example: 4,849,999 bytes gives "4849".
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
                                            // The array shrank when the nulls were filtered out
                                            // above. Resizing it back to totalpaginas keeps
                                            // outfile[j - 1] in range for every later page.
                                            Array.Resize(ref outfile, totalpaginas);

                                            // contador
                                            contadorfinal++;

                                            // Page j did not fit in the part just written, so it
                                            // becomes the first page of part contadorfinal.
                                            outfile[j - 1] = caminho + "/" + "DOCUMENTO_" + j + ".pdf";

                                            // If the page that overflowed is also the last page,
                                            // it forms the last part on its own.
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
                                    // The merged file is under the limit, so it is recorded whole
                                    // with its measured size.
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
                                MessageBox.Show("O arquivo foi gerado com sucesso.");

                                // aplicar na grid de arquivos
                                grdArquivos.DataSource = db.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                            }
                            else
                            {
                                // mensagem de erro

                                MessageBox.Show("Cuidado! Ainda existem arquivos a serem convertidos.");
                            }

                        }

                    }

                }
                else
                {
                    // Reached when nothing is chosen in the size list.
                    MessageBox.Show("Por favor selecione o tamanho máximo do arquivo.");
                }
            }
            else
            {
                // nprocesso 0 means no case is loaded.
                MessageBox.Show("Por favor selecione um documento.");
            }
        }

        /// <summary>
        /// Turns the selected photo a quarter turn clockwise and writes it back to the same path.
        /// </summary>
        private void radButton7_Click(object sender, EventArgs e)
        {
            // selecionar a linha atual na grid de fotos
            using (DADOS db = new DADOS())
            {
                // IndexOf returns -1 when the grid has no current row, which the check below
                // relies on.
                int linhaatual = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                // verifica se ha linhas na grid
                if (linhaatual >= 0)
                {
                    // inicia o carregando
                    WaitingDialog.ShowDialog("Rotacionando ...");

                    // The grid must have a column named Itemservico_id.
                    var valuefoto = grdFotos.Rows[linhaatual].Cells["Itemservico_id"].Value;

                    // definindo parâmetros para a busca.
                    Tb_processo processo = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                    Tb_itemservico foto = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                    // busca a capa do documento
                    Tb_capadocumento capa = db.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == foto.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                    // construindo o caminho do arquivo
                    string caminho = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto;

                    // A photo not compressed yet has no file in temp: nothing is rotated.
                    if (!File.Exists(caminho))
                    {
                        WaitingDialog.CloseDialog();
                        MessageBox.Show("Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los.");
                        return;
                    }

                    // rotacionar a foto
                    // The file is read into memory, so it is not held open while it is overwritten,
                    // and the waiting dialog is closed even if reading or writing fails.
                    try
                    {
                        using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(caminho))))
                        {
                            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            // The file is written as JPEG whatever format it was read in.
                            img.Save(caminho, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    finally
                    {
                        // finaliza o carregando
                        WaitingDialog.CloseDialog();
                    }

                    // Only photo items (Arquivopdf false) are reloaded, ordered by Numero_foto.
                    grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    // Reselects by position, so the same photo is selected only if the reloaded
                    // list keeps its order and length.
                    grdFotos.Rows[linhaatual].IsCurrent = true;
                }
            }
        }

        /// <summary>
        /// Turns the selected photo a quarter turn counter-clockwise (270° clockwise) and writes it
        /// back to the same path.
        /// </summary>
        private void radButton8_Click(object sender, EventArgs e)
        {
            // selecionar a linha atual na grid de fotos
            using (DADOS db = new DADOS())
            {
                int linhaatual = grdFotos.Rows.IndexOf(grdFotos.CurrentRow);

                // verifica se ha linhas na grid
                if (linhaatual >= 0)
                {
                    // inicia o carregando
                    WaitingDialog.ShowDialog("Rotacionando ...");

                    // The grid must have a column named Itemservico_id.
                    var valuefoto = grdFotos.Rows[linhaatual].Cells["Itemservico_id"].Value;

                    // definindo parâmetros para a busca.
                    Tb_processo processo = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();
                    Tb_itemservico foto = db.Tb_itemservicos.Where(fo => fo.Itemservico_id == Convert.ToInt64(valuefoto) && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                    // busca a capa do documento
                    Tb_capadocumento capa = db.Tb_capadocumentos.Where(fo => fo.Capadocumento_id == foto.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                    // construindo o caminho do arquivo
                    string caminho = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + foto.Nomefoto;

                    // A photo not compressed yet has no file in temp: nothing is rotated.
                    if (!File.Exists(caminho))
                    {
                        WaitingDialog.CloseDialog();
                        MessageBox.Show("Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los.");
                        return;
                    }

                    // rotacionar a foto
                    // The file is read into memory, so it is not held open while it is overwritten,
                    // and the waiting dialog is closed even if reading or writing fails.
                    try
                    {
                        using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(caminho))))
                        {
                            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            // The file is written as JPEG whatever format it was read in.
                            img.Save(caminho, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    finally
                    {
                        // finaliza o carregando
                        WaitingDialog.CloseDialog();
                    }

                    grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
                    // Reselects by position, so the same photo is selected only if the reloaded
                    // list keeps its order and length.
                    grdFotos.Rows[linhaatual].IsCurrent = true;
                }
            }
        }

        /// <summary>
        /// Turns every photo of the selected section a quarter turn clockwise.
        /// </summary>
        private void radButton10_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                // selecionar a linha atual na grid de capas
                int linhaatual = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);

                // verifica se ha linhas na grid
                if (linhaatual >= 0)
                {
                    // The section grid must have a column named Capadocumento_id.
                    var value = grdCapas.Rows[linhaatual].Cells["Capadocumento_id"].Value;

                    //busca os parâmetros.
                    // busca o processo
                    Tb_processo processo = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    // busca a capa.
                    Tb_capadocumento capa = db.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // When no section matches, nothing is rotated and only the photo grid is
                    // reloaded.
                    if (capa != null)
                    {
                        // encontra os itemservicos correspondentes.
                        List<Tb_itemservico> iservico = db.Tb_itemservicos.Where(fo => fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id).ToList();

                        // verificar se o arquivo selecionado é um arquivo PDF ou imagem
                        Tb_itemservico oncapadocumento = db.Tb_itemservicos.Where(fo => fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                        // String para verificação
                        string arquivosexistem = "sim";

                        // condição para arquivos do tipo Foto. A doc type with no item yet gets the
                        // images-only message.
                        if (oncapadocumento?.Arquivopdf == false)
                        {

                            // loop em cada um dos itens servico (Equivale ao nome da foto)

                            foreach (Tb_itemservico item in iservico)
                            {
                                string caminho = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + item.Nomefoto;

                                // A missing file does not stop the loop. The remaining photos are
                                // still rotated and the miss is only flagged.
                                if (File.Exists(caminho))
                                {
                                    //irá rotacionar a imagem com 90 graus
                                    // Read into memory, so the file is not held open while it is overwritten.
                                    using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(caminho))))
                                    {
                                        img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                        // Each photo is written as JPEG whatever format it was
                                        // read in.
                                        img.Save(caminho, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    }
                                }
                                else
                                {
                                    arquivosexistem = "nao";
                                }
                            }

                            if (arquivosexistem == "sim")
                            {
                                MessageBox.Show("As imagens foram rotacionadas com sucesso.");
                            }
                            else
                            {
                                // Shown when at least one photo file of the section was missing,
                                // even though the others were rotated.
                                MessageBox.Show("Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los.");
                            }

                        }
                        else
                        {
                            // mensagem de erro. Função disponível apenas para imagens

                            MessageBox.Show("Esta função está disponível apenas para imagens.");
                        }
                    }
                }

                // aplica o valor atualizado

                grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();
            }
        }

        /// <summary>
        /// Turns every photo of the selected section a quarter turn counter-clockwise.
        /// </summary>
        private void radButton9_Click(object sender, EventArgs e)
        {
            using (DADOS db = new DADOS())
            {
                // selecionar a linha atual na grid de capas
                int linhaatual = grdCapas.Rows.IndexOf(grdCapas.CurrentRow);

                // verifica se ha linhas na grid
                if (linhaatual >= 0)
                {
                    // The section grid must have a column named Capadocumento_id.
                    var value = grdCapas.Rows[linhaatual].Cells["Capadocumento_id"].Value;

                    //busca os parâmetros.
                    // busca o processo
                    Tb_processo processo = db.Tb_processos.Where(te => te.Processo_id == nprocesso).FirstOrDefault();

                    // busca a capa.
                    Tb_capadocumento capa = db.Tb_capadocumentos.Where(te => te.Capadocumento_id == Convert.ToInt32(value)).FirstOrDefault();

                    // When no section matches, nothing is rotated and only the photo grid is
                    // reloaded.
                    if (capa != null)
                    {
                        // encontra os itemservicos correspondentes.
                        List<Tb_itemservico> iservico = db.Tb_itemservicos.Where(fo => fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id).ToList();

                        // verificar se o arquivo selecionado é um arquivo PDF ou imagem
                        Tb_itemservico oncapadocumento = db.Tb_itemservicos.Where(fo => fo.Capadocumento_id == capa.Capadocumento_id && fo.Processo_id == processo.Processo_id).FirstOrDefault();

                        // String para verificação
                        string arquivosexistem = "sim";

                        // condição para arquivos do tipo Foto. A doc type with no item yet gets the
                        // images-only message.
                        if (oncapadocumento?.Arquivopdf == false)
                        {

                            // loop em cada um dos itens servico (Equivale ao nome da foto)

                            foreach (Tb_itemservico item in iservico)
                            {
                                string caminho = "C:/NORVEVEX/temp/" + processo.Nomeprocesso + "/" + capa.Nomecapa + "/" + item.Nomefoto;

                                // A missing file does not stop the loop. The remaining photos are
                                // still rotated and the miss is only flagged.
                                if (File.Exists(caminho))
                                {
                                    //irá rotacionar a imagem com 270 graus
                                    // Read into memory, so the file is not held open while it is overwritten.
                                    using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(caminho))))
                                    {
                                        img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                        // Each photo is written as JPEG whatever format it was
                                        // read in.
                                        img.Save(caminho, System.Drawing.Imaging.ImageFormat.Jpeg);
                                    }
                                }
                                else
                                {
                                    arquivosexistem = "nao";
                                }
                            }

                            if (arquivosexistem == "sim")
                            {
                                MessageBox.Show("As imagens foram rotacionadas com sucesso.");
                            }
                            else
                            {
                                // Shown when at least one photo file of the section was missing,
                                // even though the others were rotated.
                                MessageBox.Show("Existem pastas com arquivos que ainda não foram compactados. É preciso compactá-los.");
                            }

                        }
                        else
                        {
                            // mensagem de erro. Função disponível apenas para imagens

                            MessageBox.Show("Esta função está disponível apenas para imagens.");
                        }
                    }
                }

                // aplica o valor atualizado

                grdFotos.DataSource = db.Tb_itemservicos.Where(c => c.Processo_id == nprocesso && c.Arquivopdf == false).OrderBy(c => c.Numero_foto).ToList();

            }
        }
    }
}
