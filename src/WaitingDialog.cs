using System.Drawing;
using System.Windows.Forms;

namespace NORVEVEX
{
    /// <summary>
    /// Janela de espera sem modo: ShowDialog mostra a mensagem e volta logo (o trabalho segue na
    /// mesma thread); CloseDialog fecha a janela, e não faz nada quando nenhuma está aberta.
    /// </summary>
    public static class WaitingDialog
    {
        private static Form janela;

        public static void ShowDialog(string message)
        {
            CloseDialog();
            janela = new Form();
            janela.Text = "FAST DOCUMENT MANAGER";
            janela.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            janela.ControlBox = false;
            janela.ShowInTaskbar = false;
            janela.StartPosition = FormStartPosition.CenterScreen;
            janela.Size = new Size(320, 100);
            Label texto = new Label();
            texto.Text = message;
            texto.Dock = DockStyle.Fill;
            texto.TextAlign = ContentAlignment.MiddleCenter;
            janela.Controls.Add(texto);
            janela.Show();
            janela.Refresh();
        }

        public static void CloseDialog()
        {
            if (janela != null)
            {
                janela.Close();
                janela = null;
            }
        }
    }
}
