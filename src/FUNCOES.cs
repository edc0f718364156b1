using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
using Document = iTextSharp.text.Document;
using Image = System.Drawing.Image;

namespace NORVEVEX
{
    /// <summary>
    /// Funções de arquivo usadas por todas as janelas (PROCESSOS, PROCESSOSPT, WISARD, WISARDPT).
    /// </summary>
    public static class FUNCOES
    {
        /// <summary>
        /// FormD splits each accented letter into a base letter and a combining mark, and the loop
        /// drops the marks, e.g. "ação" becomes "acao".
        /// </summary>
        public static string RemoverAcentos(string texto)
        {
            string normalizedString = texto.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++)
            {
                UnicodeCategory unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(normalizedString[i]);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(normalizedString[i]);
                }
            }

            return stringBuilder.ToString();
        }

        // extrair um intervalo de páginas para um novo PDF
        public static void ExtractPages(string sourcePdfPath, string outputPdfPath, int startPage, int endPage)
        {
            // Copies pages startPage to endPage (1-based, inclusive) into a new file, overwriting
            // any file at outputPdfPath. The page box comes from startPage alone.
            PdfReader reader = null;
            Document sourceDocument = null;
            PdfCopy pdfCopyProvider = null;
            PdfImportedPage importedPage = null;

            try
            {
                // Intialize a new PdfReader instance with the contents of the source Pdf file:
                reader = new PdfReader(sourcePdfPath);

                // For simplicity, I am assuming all the pages share the same size
                // and rotation as the first page:
                sourceDocument = new Document(reader.GetPageSizeWithRotation(startPage));

                // Initialize an instance of the PdfCopyClass with the source
                // document and an output file stream:
                pdfCopyProvider = new PdfCopy(sourceDocument,
                    new System.IO.FileStream(outputPdfPath, System.IO.FileMode.Create));

                // The document must be open before pages can be imported and added.
                sourceDocument.Open();

                // Walk the specified range and add the page copies to the output file:
                for (int i = startPage; i <= endPage; i++)
                {
                    importedPage = pdfCopyProvider.GetImportedPage(reader, i);
                    pdfCopyProvider.AddPage(importedPage);
                }
                // Closing the document finishes the output file. Closing the reader releases the
                // source PDF.
                sourceDocument.Close();
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // fazer o merge de arquivos
        public static void MergeFiles(string destinationFile, string[] sourceFiles)
        {
            // colocar os arquivos dentro de um array. Se for formato diferente do PDF converter antes utilizando a função convert to pdf

            try
            {
                // contador inicial
                int f = 0;

                // intanciar o leitor do arquivo
                PdfReader reader = new PdfReader(sourceFiles[f]);
                //Create PdfReader instance.

                // pegar o número de páginas
                int n = reader.NumberOfPages;
                //Get the number of pages of pdf.

                // instanciar o documento de saída
                Document document = new Document(reader.GetPageSizeWithRotation(1));
                //Create a new docement.

                // criar um documento para saída
                PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(destinationFile, FileMode.Create));
                //Create a PDFWriter instance.

                // definir a versão do PDF
                writer.SetPdfVersion(PdfWriter.PdfVersion17);
                //Set the PDF version to 1.7 Acrobat 8.

                // setar o nivel de compressão do arquivo
                writer.CompressionLevel = 9;
                //Set the maximum compression.

                // maximizar a compressão
                writer.SetFullCompression();
                //Make full compression.

                document.Open();
                //Open document.

                // define a saida direta do arquivo
                PdfContentByte cb = writer.DirectContent;
                //Get content from the document.

                // enquanto o caminho for menor que a quantidade de arquivos
                while (f < sourceFiles.Length)
                {

                    // contador inicial de páginas
                    int p = 0;

                    //While the path less then count.
                    // while o contador de paginas for menor que o total de paginas dos arquivos
                    while (p < n)
                    {
                        // começando em 1
                        p++;
                        //The min num of page is 1 .

                        // ajustar o tamanho da página com o leitor do documento
                        document.SetPageSize(reader.GetPageSizeWithRotation(p));
                        //Set page size.

                        // cria uma nova página
                        document.NewPage();
                        // Create new page.

                        // adiciona uma página nova importando a página no leitor
                        PdfImportedPage page = writer.GetImportedPage(reader, p);
                        //Get PdfTemplate object.

                        // pega arotação da página do arquivo corrente
                        int rotation = reader.GetPageRotation(p);
                        //Get the rotation of current file page.

                        if (rotation == 90 || rotation == 270)
                        {
                            // se a rotação for de 90 ou 270 graus
                            cb.AddTemplate(page, 0, -1f, 1f, 0, 0, reader.GetPageSizeWithRotation(p).Height);
                        }
                        else
                        {
                            //Addthe page.
                            cb.AddTemplate(page, 1f, 0, 0, 1f, 0, 0);
                        }
                    }

                    // incrementa
                    f++;
                    //Add 1 to the path.

                    if (f < sourceFiles.Length)
                    {
                        // definir o arquivo corrente do leitor como o próximo file.
                        reader = new PdfReader(sourceFiles[f]);
                        //Create the new reader instance for next file.
                        
                        // definir a quantidade de páginas
                        n = reader.NumberOfPages;
                        //Get next file pages number.
                    }
                }
                //close the document.
                document.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including an empty sourceFiles, ends here with only the message
                // kept and nothing rethrown. The caller checks afterwards whether DOCUMENTO.pdf
                // exists.
                string erro = ex.Message;
            }
        }

        // fazer o merge de arquivos
        public static void MergeFilesPagina(string destinationFile, string[] sourceFiles)
        {
            // colocar os arquivos dentro de um array. Se for formato diferente do PDF converter antes utilizando a função convert to pdf

            try
            {
                // contador inicial
                int i = 0;

                // intanciar o leitor do arquivo
                PdfReader reader = new PdfReader(sourceFiles[i]);
                //Create PdfReader instance.

                // pegar o número de páginas
                int n = reader.NumberOfPages;
                //Get the number of pages of pdf.

                // instanciar o documento de saída
                Document document = new Document(reader.GetPageSizeWithRotation(1));
                //Create a new docement.

                // criar um documento para saída
                PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(destinationFile, FileMode.Create));
                //Create a PDFWriter instance.

                // definir a versão do PDF
                writer.SetPdfVersion(PdfWriter.PdfVersion17);
                //Set the PDF version to 1.7 Acrobat 8.

                // setar o nivel de compressão do arquivo
                writer.CompressionLevel = 9;
                //Set the maximum compression.

                // maximizar a compressão
                writer.SetFullCompression();
                //Make full compression.

                document.Open();
                //Open document.

                // define a saida direta do arquivo
                PdfContentByte cb = writer.DirectContent;
                //Get content from the document.

                // enquanto o caminho for menor que a quantidade de arquivos
                while (i < sourceFiles.Length)
                {

                    // contador inicial de páginas
                    int j = 0;

                    //While the path less then count.
                    // while o contador de paginas for menor que o total de paginas dos arquivos
                    while (j < n)
                    {
                        // começando em 1
                        j++;
                        //The min num of page is 1 .

                        // ajustar o tamanho da página com o leitor do documento
                        document.SetPageSize(reader.GetPageSizeWithRotation(j));
                        //Set page size.

                        // cria uma nova página
                        document.NewPage();
                        // Create new page.

                        // adiciona uma página nova importando a página no leitor
                        PdfImportedPage page = writer.GetImportedPage(reader, j);
                        //Get PdfTemplate object.

                        // pega arotação da página do arquivo corrente
                        int rotation = reader.GetPageRotation(j);
                        //Get the rotation of current file page.

                        if (rotation == 90 || rotation == 270)
                        {
                            // se a rotação for de 90 ou 270 graus
                            cb.AddTemplate(page, 0, -1f, 1f, 0, 0, reader.GetPageSizeWithRotation(j).Height);
                        }
                        else
                        {
                            //Addthe page.
                            cb.AddTemplate(page, 1f, 0, 0, 1f, 0, 0);
                        }
                    }

                    // incrementa
                    i++;
                    //Add 1 to the path.

                    if (i < sourceFiles.Length)
                    {
                        // definir o arquivo corrente do leitor como o próximo file.
                        reader = new PdfReader(sourceFiles[i]);
                        //Create the new reader instance for next file.

                        // definir a quantidade de páginas
                        n = reader.NumberOfPages;
                        //Get next file pages number.
                    }
                }
                //close the document.
                document.Close();
            }
            catch (Exception ex)
            {
                // As in MergeFiles, failures end here with only the message kept and nothing
                // rethrown.
                string erro = ex.Message;
            }
        }

        // reduzir a imagem (mantendo a proporção) só até o JPEG caber no tamanho pedido em Kbytes
        public static Image ScaleDownToKb(Image img, int kilobytes, int quality)
        {
            double escala = 1.0;
            while (true)
            {
                int largura = Math.Max(1, (int)(img.Width * escala));
                int altura = Math.Max(1, (int)(img.Height * escala));
                Bitmap reduzida = new Bitmap(largura, altura, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(reduzida))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, 0, 0, largura, altura);
                }
                long tamanho;
                using (MemoryStream jpeg = new MemoryStream())
                {
                    SaveJpeg(reduzida, jpeg, quality);
                    tamanho = jpeg.Length;
                }
                if (tamanho <= kilobytes * 1000L || (largura == 1 && altura == 1))
                {
                    return reduzida;
                }
                reduzida.Dispose();
                escala *= Math.Min(0.9, Math.Sqrt(kilobytes * 1000.0 / tamanho));
            }
        }

        // gravar a imagem como JPEG com a qualidade pedida
        public static void SaveJpeg(Image img, string path, int quality)
        {
            using (FileStream arquivo = new FileStream(path, FileMode.Create))
            {
                SaveJpeg(img, arquivo, quality);
            }
        }

        private static void SaveJpeg(Image img, Stream destino, int quality)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters parametros = new EncoderParameters(1);
            parametros.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            img.Save(destino, jpeg, parametros);
        }

        // abrir fora do programa, com o que o ambiente (xdg-open) associa ao arquivo ou à pasta: um só
        // argumento, o caminho guardado (relativo à pasta de trabalho) tornado absoluto
        public static Process AbrirFora(string caminho)
        {
            return Process.Start("xdg-open", "\"" + Path.GetFullPath(caminho) + "\"");
        }

        // gerar um JPEG por página (primeira a última) do PDF: <pdf sem .pdf>_1.jpg, _2.jpg ...
        public static void GetImages(int firstPage, int lastPage, string pdfPath, string outputPath)
        {
            string saida = outputPath.Substring(0, outputPath.Length - Path.GetExtension(outputPath).Length) + "_%d.jpg";
            ProcessStartInfo gs = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=jpeg -r150" +
                " -dFirstPage=" + firstPage + " -dLastPage=" + lastPage + " \"-sOutputFile=" + saida + "\" \"" + pdfPath + "\"");
            gs.UseShellExecute = false;
            using (Process processo = Process.Start(gs))
            {
                processo.WaitForExit();
            }
        }
    }
}
