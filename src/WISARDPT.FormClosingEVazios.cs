/*
 * Part of the WISARDPT form: on closing, it refills the PROCESSOSPT window from queries keyed on
 * the nprocesso field, and the other handlers here do nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;

namespace NORVEVEX
{
    public partial class WISARDPT : Form
    {


        /// <summary>
        /// On close, rebuilds every grid of the open PROCESSOSPT window for the doc nprocesso from the
        /// same DADOS context. If no Tb_processo has that id, nothing is refreshed.
        /// </summary>
        private void WISARD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The context is disposed at the end of this block, so each query is turned into a
            // list with ToList before the grids receive it.
            using (DADOS dc = new DADOS())
            {
                var processo = dc.Tb_processos.Where(p => p.Processo_id == nprocesso).FirstOrDefault();
                
                if (processo != null)
                {
                    PROCESSOSPT processos = (PROCESSOSPT)Application.OpenForms["PROCESSOSPT"];
                    // This grid is not filtered by nprocesso: it lists every process, highest id
                    // first.
                    processos.grdProcessos.DataSource = dc.Tb_processos.OrderByDescending(d => d.Processo_id).ToList();

                    processos.lblNomeProcesso.Text = processo.Nomeprocesso;


                    processos.grdCapas.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso).OrderBy(c=>c.Indexar).ToList();
                    // Only covers with at least one photo or PDF are kept; for example, 0 photos
                    // and 2 PDFs is kept, while 0 and 0 is dropped.
                    processos.grdCapasReduzidos.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso&&(c.Quantasfotos>0 ||c.Quantospdf>0)).OrderBy(c => c.Indexar).ToList();

                    // Photo rows are the items whose Arquivopdf is false, ordered by photo number.
                    processos.grdFotos.DataSource = dc.Tb_itemservicos.Where(c => c.Processo_id == nprocesso&&c.Arquivopdf==false).OrderBy(c => c.Numero_foto).ToList();
                    processos.grdPdf.DataSource = dc.Tb_capadocumentos.Where(c => c.Processo_id == nprocesso&&c.Fotosimportadas==true).OrderBy(c=>c.Indexar).ToList();

                    // No OrderBy is applied, so files appear in the order the query returns them.
                    processos.grdArquivos.DataSource = dc.Tb_arquivos.Where(c => c.Processo_id == nprocesso).ToList();
                    // Keeps the main window's doc id in step with the lists just loaded.
                    processos.nprocesso = nprocesso;
                }
            }
        }



        private void radLabel3_Click(object sender, EventArgs e)
        {

        }

        private void radLabel4_Click(object sender, EventArgs e)
        {

        }

        private void radLabel7_Click(object sender, EventArgs e)
        {

        }

        private void radLabel9_Click(object sender, EventArgs e)
        {

        }



        private void panel16_Paint(object sender, PaintEventArgs e)
        {

        }





    }
}
