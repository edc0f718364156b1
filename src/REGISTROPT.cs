using System;
using System.Windows.Forms;

namespace NORVEVEX
{
    /// <summary>
    /// Registra este computador com um número de licença (português), como REGISTRO.
    /// </summary>
    public partial class REGISTROPT : Form
    {
        /// <summary>
        /// Verdadeiro quando o prazo de teste expirou; o diálogo então o diz.
        /// </summary>
        public bool expirou = false;

        public REGISTROPT()
        {
            InitializeComponent();
        }

        private void REGISTRO_Load(object sender, EventArgs e)
        {
            if (expirou)
            {
                radLabel1.Text = "O prazo de teste expirou. Favor adquirir uma licença.";
            }
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            if (txtNumero.Text == "")
            {
                MessageBox.Show("Por favor informe o número da sua licença.");
            }
            else if (REGISTRO.Registrar(txtNumero.Text, "PT"))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Este número de licença não é válido.");
            }
        }
    }
}
