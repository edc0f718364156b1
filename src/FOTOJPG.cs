using System;
using System.Linq;

namespace NORVEVEX
{
    /// <summary>
    /// Relatório de uma foto: uma página com a cópia reduzida (Caminho) do Tb_itemservico cujo id é
    /// o parâmetro Itemservico_id.
    /// </summary>
    public class FOTOJPG : Telerik.Reporting.Report
    {
        public FOTOJPG()
        {
            this.NeedDataSource += new EventHandler(this.FOTOJPG_NeedDataSource);
        }

        private void FOTOJPG_NeedDataSource(object sender, EventArgs e)
        {
            long item = Convert.ToInt64(this.ReportParameters["Itemservico_id"].Value);
            using (DADOS db = new DADOS())
            {
                this.DataSource = db.Tb_itemservicos.Where(i => i.Itemservico_id == item).Select(i => i.Caminho).ToList();
            }
        }
    }
}
