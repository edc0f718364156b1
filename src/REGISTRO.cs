using System;
using System.Configuration;
using System.Windows.Forms;
using Npgsql;

namespace NORVEVEX
{
    /// <summary>
    /// Registers this computer with a licence number (English). The licence server must know the
    /// number; only then is a valid local serial saved and the dialog closed with OK.
    /// </summary>
    public partial class REGISTRO : Form
    {
        /// <summary>
        /// True when the trial has expired; the dialog then says so.
        /// </summary>
        public bool expirou = false;

        public REGISTRO()
        {
            InitializeComponent();
        }

        private void REGISTRO_Load(object sender, EventArgs e)
        {
            if (expirou)
            {
                radLabel1.Text = "Trial version expired. Please insert your License Number";
            }
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            if (txtNumero.Text == "")
            {
                MessageBox.Show("Please insert your License Number");
            }
            else if (Registrar(txtNumero.Text, "EN"))
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("This License Number is not valid.");
            }
        }

        /// <summary>
        /// Asks the licence server for the number; when it knows it, saves a valid local serial in
        /// that language.
        /// </summary>
        public static bool Registrar(string numero, string lingua)
        {
            using (NpgsqlConnection conexao = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LicencasConnection"].ConnectionString))
            {
                conexao.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("select * from tb_clientes where numero = :value1", conexao))
                {
                    cmd.Parameters.Add(new NpgsqlParameter("value1", NpgsqlTypes.NpgsqlDbType.Text));
                    cmd.Parameters[0].Value = numero;
                    using (NpgsqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.Read())
                        {
                            return false;
                        }
                    }
                }
            }
            using (DADOS dados = new DADOS())
            {
                Tb_serial serial = new Tb_serial();
                serial.Numero = numero;
                serial.Valido = true;
                serial.Lingua = lingua;
                dados.Add(serial);
                dados.SaveChanges();
            }
            return true;
        }
    }
}
