using System;
using System.Linq;

namespace NORVEVEX
{
    /// <summary>
    /// Relatório de um PDF refeito: uma página por Tb_itempdf do Itemservico_id, na ordem das
    /// páginas (Itempdf_id), cada uma com a imagem do seu Caminho.
    /// </summary>
    public class FOTOPDF : Telerik.Reporting.Report
    {
        public FOTOPDF()
        {
            this.NeedDataSource += new EventHandler(this.FOTOPDF_NeedDataSource);
        }

        private void FOTOPDF_NeedDataSource(object sender, EventArgs e)
        {
            long item = Convert.ToInt64(this.ReportParameters["Itemservico_id"].Value);
            using (DADOS db = new DADOS())
            {
                this.DataSource = db.Tb_itempdfs.Where(i => i.Itemservico_id == item).OrderBy(i => i.Itempdf_id).Select(i => i.Caminho).ToList();
            }
        }
    }
}
