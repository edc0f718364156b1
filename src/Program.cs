/*
 * Chooses and starts the program's main window according to licensing state. It first asks the
 * local DADOS context for any Tb_serials row marked Valido; if one exists, that context's first
 * row picks PROCESSOS when Lingua is "EN", or PROCESSOSPT when it is "PT", empty or null.
 * Otherwise it opens an Npgsql connection from the LicencasConnection string, reads the volume
 * serial of drive C through WMI and looks up the tb_clientes row whose senha equals it. An empty
 * value there leads to a language dialog and registration, a past date forces registration, and a
 * later date starts the main form directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using Telerik.OpenAccess;
using System.Management;
using AxAcroPDFLib;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Npgsql;

namespace NORVEVEX
{   
    //==========================================================================//
    //=========================PROCEDIMENTOS A EXECUTAR========================//
    //========================================================================//

    //INICIALIZAÇÃO DO SISTEMA//


    static class Program
    {

        /// <summary>
        /// Windows Forms dialogs and controls need a single-threaded apartment, so Main must keep
        /// this attribute.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both settings must be applied before the first form or dialog below is created;
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);


            //VERIFICA SE O SISTEMA PERTENCE AO CLIENTE BRINONO
            //VERIFICA SE EXISTE ALGUM SERIAL CADASTRADO COMO VALIDO PARA O CLIENTE
            string clienteavp = "nao";
            using (var x = new DADOS())
            {
                // Any one row with Valido true is enough to skip the online check; the serial
                // value itself is not compared.
                var getserial = x.Tb_serials.Where(t => t.Valido == true).FirstOrDefault();
                if (getserial != null)
                {
                    //CASO SIM, COLOCA O CONTROLE DE BRINONO EM SIM NA VARIAVEL
                    clienteavp = "sim";
                }
            }

            //CLIENTES GERAIS
            if (clienteavp == "nao")
            {
                string connectionString = ConfigurationManager.ConnectionStrings["LicencasConnection"].ConnectionString;
                NpgsqlConnection conn2 = new NpgsqlConnection(connectionString);
                conn2.Open();

                //REALIZA SELECT PARA VER SE ESTE COMPUTADOR JÁ ESTÁ CADASTRADO
                string drive = "";
                if (drive == "" || drive == null)
                {
                    drive = "C";
                }

                ManagementObject disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
                disk.Get();
                // This volume serial is the machine key passed as the query parameter below.
                string serialC = "" + disk["VolumeSerialNumber"].ToString();
                string computador = serialC;



                //IDENTIFICA DATA INICIAL
                DateTime datainicial = DateTime.Now;
                using (NpgsqlCommand cmd3 = new NpgsqlCommand("select * from tb_clientes where senha = :value1", conn2))
                {
                    cmd3.Parameters.Add(new NpgsqlParameter("value1", NpgsqlTypes.NpgsqlDbType.Text));
                    // Bound as a typed parameter rather than concatenated into the SQL text.
                    cmd3.Parameters[0].Value = computador;


                    string verificalingua = "";
                    using (NpgsqlDataReader dr = cmd3.ExecuteReader())
                    {
                        // Each row read overwrites both values, so with several matches the last
                        // row wins; with no match the value stays empty and datainicial keeps the
                        // current time.
                        while (dr.Read())
                        {
                            verificalingua = dr.GetValue(5).ToString();
                            // The column at index 6 must hold text that Convert.ToDateTime can
                            // parse, or this throws.
                            datainicial = Convert.ToDateTime(dr.GetValue(6).ToString());


                        }
                    }


                    //SE A VERIFICAÇÃO DE IDIOMA ESTIVER VAZIA, IRÁ PERGUNTAR
                    if (verificalingua == "")
                    {
                        var contendendo = new CULTURE();
                        //RESPOSTA: YES - INGLES, NO portugues
                        if (contendendo.ShowDialog() == DialogResult.Yes)
                        {


                            //ABRE O CADASTRO DO REGISTRO
                            var registrar = new REGISTRO();
                            // Application.Run is reached only when the dialog returns OK; any
                            // other result lets Main end, and the program exits.
                            if (registrar.ShowDialog() == DialogResult.OK)
                            {
                                //AO REGISTRAR, EXECUTA O PROCESSO
                                Application.Run(new PROCESSOS());
                            }
                        }
                        else
                        {
                            var registrarpt = new REGISTROPT();
                            if (registrarpt.ShowDialog() == DialogResult.OK)
                            {
                                Application.Run(new PROCESSOSPT());
                            }
                        }

                    }
                    else
                    {
                        // Strict comparison: a stored date one day before now takes the expired
                        // branch, while a date later than now starts the main form without
                        // registration.
                        if (datainicial < DateTime.Now)
                        {
                            using (var y = new DADOS())
                            {
                                var li = y.Tb_serials.Select(l => l).FirstOrDefault();
                                if (li.Lingua == "EN")
                                {
                                    MessageBox.Show("Trial version expired. Please insert your License Number");
                                    var registrar = new REGISTRO();
                                    // Marks this registration as coming from an expired trial
                                    // before the dialog is shown.
                                    registrar.expirou = true;
                                    if (registrar.ShowDialog() == DialogResult.OK)
                                    {
                                        //AO REGISTRAR, EXECUTA O PROCESSO
                                        Application.Run(new PROCESSOS());
                                    }
                                }
                                else if (li.Lingua == "PT" || li.Lingua == "" || li.Lingua == null)
                                {
                                    MessageBox.Show("O prazo de teste expirou. Favor adquirir uma licença.");
                                    var registrarpt = new REGISTROPT();
                                    registrarpt.expirou = true;
                                    if (registrarpt.ShowDialog() == DialogResult.OK)
                                    {
                                        Application.Run(new PROCESSOSPT());
                                    }
                                }
                            }
                            
                        }
                        else
                        {
                            using (var y = new DADOS())
                            {
                                var li = y.Tb_serials.Select(l => l).FirstOrDefault();
                                // The language for the main form comes from the local Tb_serials
                                // row, not from the remote column read above.
                                if (li.Lingua == "EN")
                                {
                                    Application.Run(new PROCESSOS());
                                }
                                else if (li.Lingua == "PT" || li.Lingua == "" || li.Lingua == null)
                                {
                                    Application.Run(new PROCESSOSPT());
                                }
                            }
                        }
                    }
                }

                // Closed only after the chosen form's Application.Run returns, so the connection
                // stays open for the whole run.
                conn2.Close();

            }
            else
            {
                using (var ii = new DADOS())
                {
                    // Same language choice as the trial paths, reached without contacting the
                    // license database.
                    var li = ii.Tb_serials.Select(l => l).FirstOrDefault();
                    if (li.Lingua == "EN")
                    {
                        Application.Run(new PROCESSOS());
                    }
                    else if (li.Lingua == "PT" || li.Lingua == "" || li.Lingua == null)
                    {
                        Application.Run(new PROCESSOSPT());
                    }
                }
            }
        }
    }
}
