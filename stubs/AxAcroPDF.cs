// Stand-in for Adobe's ActiveX PDF viewer (AxAcroPDFLib.AxAcroPDF): src shows that PDF's first
// page, rendered by Ghostscript. OcxState from a .resx is accepted and ignored.
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    /// <summary>
    /// Setting src blocks until Ghostscript renders page one at 72 dpi into a temporary PNG, which
    /// is read, deleted and shown zoomed.
    /// </summary>
    public class AxAcroPDF : PictureBox, ISupportInitialize
    {
        private string document;

        public AxAcroPDF()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public AxHost.State OcxState { get; set; }

        public string src
        {
            get { return document; }
            set
            {
                document = value;
                string page = Path.GetTempFileName();
                var gs = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=png16m -r72 -dFirstPage=1 -dLastPage=1 \"-sOutputFile=" + page + "\" \"" + value + "\"");
                gs.UseShellExecute = false;
                using (var process = Process.Start(gs))
                    process.WaitForExit();
                var bytes = File.ReadAllBytes(page);
                File.Delete(page);
                Image = bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
