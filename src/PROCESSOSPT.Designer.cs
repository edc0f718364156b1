namespace NORVEVEX
{
    public partial class PROCESSOSPT
    {
        /// <summary>
        /// The doc list on the left; on the right, one tab per step of the work on the selected doc.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn4 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn5 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn6 = new Telerik.WinControls.UI.GridViewCommandColumn();
            this.radPanel3 = new Telerik.WinControls.UI.RadPanel();
            this.lblNomeProcesso = new Telerik.WinControls.UI.RadLabel();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.grdProcessos = new Telerik.WinControls.UI.RadGridView();
            this.radPageView2 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCapa = new Telerik.WinControls.UI.RadTextBox();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.radButton12 = new Telerik.WinControls.UI.RadButton();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.grdCapas = new Telerik.WinControls.UI.RadGridView();
            this.radPageViewPage3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.radButton8 = new Telerik.WinControls.UI.RadButton();
            this.radButton10 = new Telerik.WinControls.UI.RadButton();
            this.radButton9 = new Telerik.WinControls.UI.RadButton();
            this.grdFotos = new Telerik.WinControls.UI.RadGridView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.ddlMaximoPagina = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton13 = new Telerik.WinControls.UI.RadButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grdCapasReduzidos = new Telerik.WinControls.UI.RadGridView();
            this.radPageViewPage6 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.radButton11 = new Telerik.WinControls.UI.RadButton();
            this.grdPdf = new Telerik.WinControls.UI.RadGridView();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.ddlMaximoArquivo = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.grdArquivos = new Telerik.WinControls.UI.RadGridView();
            this.axAcroPDF2 = new AxAcroPDFLib.AxAcroPDF();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomeProcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoPagina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasReduzidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoArquivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF2)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel3
            // 
            this.radPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.radPanel3.Controls.Add(this.lblNomeProcesso);
            this.radPanel3.Name = "radPanel3";
            this.radPanel3.Size = new System.Drawing.Size(1200, 36);
            // 
            // lblNomeProcesso
            // 
            this.lblNomeProcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNomeProcesso.AutoSize = false;
            this.lblNomeProcesso.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblNomeProcesso.Name = "lblNomeProcesso";
            this.lblNomeProcesso.Text = "Nome do Documento";
            this.lblNomeProcesso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radPageView1
            // 
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Size = new System.Drawing.Size(300, 660);
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.grdProcessos);
            this.radPageViewPage1.Controls.Add(this.radButton1);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "DOCUMENTOS";
            // 
            // radButton1
            // 
            this.radButton1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(160, 30);
            this.radButton1.Text = "NOVO DOCUMENTO";
            this.radButton1.ThemeName = "Office2007Silver";
            this.radButton1.Click += new System.EventHandler(this.radButton1_Click_1);
            // 
            // grdProcessos
            // 
            this.grdProcessos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProcessos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdProcessos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdProcessos.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdProcessos.MasterTemplate.AllowAddNewRow = false;
            this.grdProcessos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.FieldName = "Processo_id";
            gridViewDecimalColumn1.HeaderText = "Processo_id";
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "Processo_id";
            gridViewTextBoxColumn1.FieldName = "Nomeprocesso";
            gridViewTextBoxColumn1.HeaderText = "DOCUMENTO";
            gridViewTextBoxColumn1.Name = "Nomeprocesso";
            gridViewTextBoxColumn1.ReadOnly = true;
            this.grdProcessos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1});
            this.grdProcessos.Name = "grdProcessos";
            this.grdProcessos.ShowGroupPanel = false;
            this.grdProcessos.Click += new System.EventHandler(this.grdProcessos_Click);
            this.grdProcessos.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdProcessos_UserDeletingRow);
            // 
            // radPageView2
            // 
            this.radPageView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView2.Controls.Add(this.radPageViewPage2);
            this.radPageView2.Controls.Add(this.radPageViewPage3);
            this.radPageView2.Controls.Add(this.radPageViewPage5);
            this.radPageView2.Controls.Add(this.radPageViewPage6);
            this.radPageView2.Controls.Add(this.radPageViewPage4);
            this.radPageView2.Name = "radPageView2";
            this.radPageView2.Size = new System.Drawing.Size(900, 660);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.grdCapas);
            this.radPageViewPage2.Controls.Add(this.tableLayoutPanel4);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Text = "TIPOS DE DOCUMENTO";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.Controls.Add(this.txtCapa, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.radButton2, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.radButton12, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.radButton3, 3, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(800, 36);
            // 
            // txtCapa
            // 
            this.txtCapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCapa.Name = "txtCapa";
            this.txtCapa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCapa_KeyPress);
            // 
            // radButton2
            // 
            this.radButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton2.Name = "radButton2";
            this.radButton2.Size = new System.Drawing.Size(160, 30);
            this.radButton2.Text = "INCLUIR";
            this.radButton2.ThemeName = "Office2007Silver";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // radButton12
            // 
            this.radButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton12.Name = "radButton12";
            this.radButton12.Size = new System.Drawing.Size(160, 30);
            this.radButton12.Text = "SUBIR";
            this.radButton12.ThemeName = "Office2007Silver";
            this.radButton12.Click += new System.EventHandler(this.radButton12_Click);
            // 
            // radButton3
            // 
            this.radButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton3.Name = "radButton3";
            this.radButton3.Size = new System.Drawing.Size(160, 30);
            this.radButton3.Text = "DESCER";
            this.radButton3.ThemeName = "Office2007Silver";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // grdCapas
            // 
            this.grdCapas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCapas.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCapas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdCapas.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdCapas.MasterTemplate.AllowAddNewRow = false;
            this.grdCapas.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "Processo_id";
            gridViewDecimalColumn2.HeaderText = "Processo_id";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "Processo_id";
            gridViewDecimalColumn2.Width = 103;
            gridViewDecimalColumn3.AllowGroup = false;
            gridViewDecimalColumn3.AllowSort = false;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "Indexar";
            gridViewDecimalColumn3.HeaderText = "ÍNDICE";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "Indexar";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn3.Width = 60;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Nomecapa";
            gridViewTextBoxColumn2.HeaderText = "TIPO DE DOCUMENTO";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "Nomecapa";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 517;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "Capadocumento_id";
            gridViewDecimalColumn4.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "Capadocumento_id";
            gridViewDecimalColumn4.Width = 120;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn1.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "Fotosincluidas";
            gridViewCheckBoxColumn1.Width = 170;
            gridViewDecimalColumn5.AllowGroup = false;
            gridViewDecimalColumn5.AllowSort = false;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "Quantasfotos";
            gridViewDecimalColumn5.HeaderText = "Nº DE ARQUIVOS";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "Quantasfotos";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn5.Width = 99;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.Name = "column1";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.Width = 66;
            gridViewCommandColumn1.HeaderText = "INSERIR";
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "Quantospdf";
            gridViewDecimalColumn6.HeaderText = "Nº PDF";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "Quantospdf";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn6.Width = 68;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "PDF";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "column2";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.Width = 77;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Caminho";
            gridViewTextBoxColumn3.HeaderText = "Caminho";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "Caminho";
            gridViewTextBoxColumn3.Width = 45;
            gridViewCheckBoxColumn2.AllowGroup = false;
            gridViewCheckBoxColumn2.AllowResize = false;
            gridViewCheckBoxColumn2.AllowSort = false;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn2.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "Fotosimportadas";
            gridViewCheckBoxColumn2.Width = 46;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn3.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn3.Width = 46;
            this.grdCapas.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn4,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn5,
            gridViewCommandColumn1,
            gridViewDecimalColumn6,
            gridViewCommandColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3});
            this.grdCapas.Name = "grdCapas";
            this.grdCapas.ShowGroupPanel = false;
            this.grdCapas.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdCapas_CommandCellClick);
            this.grdCapas.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdCapas_CellFormatting);
            this.grdCapas.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdCapas_UserDeletingRow);
            // 
            // radPageViewPage3
            // 
            this.radPageViewPage3.Controls.Add(this.pictureBox1);
            this.radPageViewPage3.Controls.Add(this.grdFotos);
            this.radPageViewPage3.Controls.Add(this.tableLayoutPanel5);
            this.radPageViewPage3.Name = "radPageViewPage3";
            this.radPageViewPage3.Text = "IMAGENS";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.radButton4, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.radButton5, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.radButton7, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.radButton8, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.radButton10, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.radButton9, 0, 5);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(190, 500);
            // 
            // radButton4
            // 
            this.radButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton4.Name = "radButton4";
            this.radButton4.Size = new System.Drawing.Size(160, 30);
            this.radButton4.Text = "SUBIR";
            this.radButton4.ThemeName = "Office2007Silver";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // radButton5
            // 
            this.radButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton5.Name = "radButton5";
            this.radButton5.Size = new System.Drawing.Size(160, 30);
            this.radButton5.Text = "DESCER";
            this.radButton5.ThemeName = "Office2007Silver";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // radButton7
            // 
            this.radButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton7.Name = "radButton7";
            this.radButton7.Size = new System.Drawing.Size(160, 30);
            this.radButton7.Text = "GIRAR À DIREITA";
            this.radButton7.ThemeName = "Office2007Silver";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // radButton8
            // 
            this.radButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton8.Name = "radButton8";
            this.radButton8.Size = new System.Drawing.Size(160, 30);
            this.radButton8.Text = "GIRAR À ESQUERDA";
            this.radButton8.ThemeName = "Office2007Silver";
            this.radButton8.Click += new System.EventHandler(this.radButton8_Click);
            // 
            // radButton10
            // 
            this.radButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton10.Name = "radButton10";
            this.radButton10.Size = new System.Drawing.Size(160, 30);
            this.radButton10.Text = "GIRAR TIPO À DIREITA";
            this.radButton10.ThemeName = "Office2007Silver";
            this.radButton10.Click += new System.EventHandler(this.radButton10_Click);
            // 
            // radButton9
            // 
            this.radButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton9.Name = "radButton9";
            this.radButton9.Size = new System.Drawing.Size(160, 30);
            this.radButton9.Text = "GIRAR TIPO À ESQUERDA";
            this.radButton9.ThemeName = "Office2007Silver";
            this.radButton9.Click += new System.EventHandler(this.radButton9_Click);
            // 
            // grdFotos
            // 
            this.grdFotos.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdFotos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdFotos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdFotos.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdFotos.MasterTemplate.AllowAddNewRow = false;
            this.grdFotos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "Itemservico_id";
            gridViewDecimalColumn7.HeaderText = "Itemservico_id";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "Itemservico_id";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Item";
            gridViewTextBoxColumn4.HeaderText = "Item";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "Item";
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "Tiposervico_id";
            gridViewDecimalColumn8.HeaderText = "Tiposervico_id";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "Tiposervico_id";
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "Processo_id";
            gridViewDecimalColumn9.HeaderText = "Processo_id";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "Processo_id";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Caminho";
            gridViewTextBoxColumn5.HeaderText = "Caminho";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "Caminho";
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Nomefoto";
            gridViewTextBoxColumn6.HeaderText = "IMAGEM";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "Nomefoto";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 165;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "Numero_foto";
            gridViewDecimalColumn10.HeaderText = "FOTO";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "Numero_foto";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "Capadocumento_id";
            gridViewDecimalColumn11.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "Capadocumento_id";
            gridViewDecimalColumn11.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Capa";
            gridViewTextBoxColumn7.HeaderText = "Capa";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "Capa";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Caminhopdf";
            gridViewTextBoxColumn8.HeaderText = "Caminhopdf";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "Caminhopdf";
            gridViewTextBoxColumn8.Width = 183;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "Indexar";
            gridViewDecimalColumn12.HeaderText = "Indexar";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "Indexar";
            gridViewDecimalColumn12.Width = 183;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "Arquivopdf";
            gridViewCheckBoxColumn4.HeaderText = "Arquivopdf";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "Arquivopdf";
            gridViewCheckBoxColumn4.Width = 133;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "Caminhooriginal";
            gridViewTextBoxColumn9.HeaderText = "Caminhooriginal";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "Caminhooriginal";
            gridViewTextBoxColumn9.Width = 231;
            this.grdFotos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn7,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn12,
            gridViewCheckBoxColumn4,
            gridViewTextBoxColumn9});
            this.grdFotos.Name = "grdFotos";
            this.grdFotos.ShowGroupPanel = false;
            this.grdFotos.Click += new System.EventHandler(this.grdFotos_Click);
            this.grdFotos.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.grdFotos_CurrentRowChanged);
            this.grdFotos.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdFotos_UserDeletingRow);
            this.grdFotos.Size = new System.Drawing.Size(300, 600);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // radPageViewPage5
            // 
            this.radPageViewPage5.Controls.Add(this.grdCapasReduzidos);
            this.radPageViewPage5.Controls.Add(this.tableLayoutPanel3);
            this.radPageViewPage5.Name = "radPageViewPage5";
            this.radPageViewPage5.Text = "COMPACTAR";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.radLabel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ddlMaximoPagina, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.radButton13, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.progressBar1, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(800, 36);
            // 
            // radLabel4
            // 
            this.radLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "TAMANHO MÁXIMO POR PÁGINA (Kbytes)";
            this.radLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddlMaximoPagina
            // 
            this.ddlMaximoPagina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlMaximoPagina.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "100";
            this.ddlMaximoPagina.Items.Add(radListDataItem1);
            radListDataItem2.Text = "200";
            this.ddlMaximoPagina.Items.Add(radListDataItem2);
            radListDataItem3.Text = "300";
            this.ddlMaximoPagina.Items.Add(radListDataItem3);
            radListDataItem4.Text = "400";
            this.ddlMaximoPagina.Items.Add(radListDataItem4);
            radListDataItem5.Text = "500";
            this.ddlMaximoPagina.Items.Add(radListDataItem5);
            radListDataItem6.Text = "1000";
            this.ddlMaximoPagina.Items.Add(radListDataItem6);
            this.ddlMaximoPagina.Name = "ddlMaximoPagina";
            // 
            // radButton13
            // 
            this.radButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton13.Name = "radButton13";
            this.radButton13.Size = new System.Drawing.Size(160, 30);
            this.radButton13.Text = "COMPACTAR";
            this.radButton13.ThemeName = "Office2007Silver";
            this.radButton13.Click += new System.EventHandler(this.radButton13_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Visible = false;
            // 
            // grdCapasReduzidos
            // 
            this.grdCapasReduzidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCapasReduzidos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCapasReduzidos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdCapasReduzidos.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdCapasReduzidos.MasterTemplate.AllowAddNewRow = false;
            this.grdCapasReduzidos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "Processo_id";
            gridViewDecimalColumn13.HeaderText = "Processo_id";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "Processo_id";
            gridViewDecimalColumn13.Width = 103;
            gridViewDecimalColumn14.AllowGroup = false;
            gridViewDecimalColumn14.AllowSort = false;
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "Indexar";
            gridViewDecimalColumn14.HeaderText = "ÍNDICE";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "Indexar";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn14.Width = 71;
            gridViewTextBoxColumn10.AllowGroup = false;
            gridViewTextBoxColumn10.AllowSort = false;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "Nomecapa";
            gridViewTextBoxColumn10.HeaderText = "TIPO DE DOCUMENTO";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "Nomecapa";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 613;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "Capadocumento_id";
            gridViewDecimalColumn15.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "Capadocumento_id";
            gridViewDecimalColumn15.Width = 120;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn5.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "Fotosincluidas";
            gridViewCheckBoxColumn5.Width = 170;
            gridViewDecimalColumn16.AllowGroup = false;
            gridViewDecimalColumn16.AllowSort = false;
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "Quantasfotos";
            gridViewDecimalColumn16.HeaderText = "Nº FOTOS/PDF";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "Quantasfotos";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn16.Width = 104;
            gridViewCommandColumn3.AllowSort = false;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "INSERIR";
            gridViewCommandColumn3.IsVisible = false;
            gridViewCommandColumn3.Name = "column1";
            gridViewCommandColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn3.Width = 64;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "Quantospdf";
            gridViewDecimalColumn17.HeaderText = "Nº PDF";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "Quantospdf";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn17.Width = 68;
            gridViewCommandColumn4.EnableExpressionEditor = false;
            gridViewCommandColumn4.HeaderText = "PDF";
            gridViewCommandColumn4.IsVisible = false;
            gridViewCommandColumn4.Name = "column2";
            gridViewCommandColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn4.Width = 77;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Caminho";
            gridViewTextBoxColumn11.HeaderText = "Caminho";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "Caminho";
            gridViewTextBoxColumn11.Width = 45;
            gridViewCheckBoxColumn6.AllowGroup = false;
            gridViewCheckBoxColumn6.AllowResize = false;
            gridViewCheckBoxColumn6.AllowSort = false;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn6.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "Fotosimportadas";
            gridViewCheckBoxColumn6.Width = 46;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn7.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn7.Width = 46;
            this.grdCapasReduzidos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn13,
            gridViewDecimalColumn14,
            gridViewTextBoxColumn10,
            gridViewDecimalColumn15,
            gridViewCheckBoxColumn5,
            gridViewDecimalColumn16,
            gridViewCommandColumn3,
            gridViewDecimalColumn17,
            gridViewCommandColumn4,
            gridViewTextBoxColumn11,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7});
            this.grdCapasReduzidos.Name = "grdCapasReduzidos";
            this.grdCapasReduzidos.ReadOnly = true;
            this.grdCapasReduzidos.ShowGroupPanel = false;
            // 
            // radPageViewPage6
            // 
            this.radPageViewPage6.Controls.Add(this.radSplitContainer1);
            this.radPageViewPage6.Name = "radPageViewPage6";
            this.radPageViewPage6.Text = "PDF";
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Name = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.grdPdf);
            this.splitPanel1.Controls.Add(this.radButton11);
            this.splitPanel1.Name = "splitPanel1";
            // 
            // radButton11
            // 
            this.radButton11.Dock = System.Windows.Forms.DockStyle.Top;
            this.radButton11.Name = "radButton11";
            this.radButton11.Size = new System.Drawing.Size(160, 30);
            this.radButton11.Text = "CONVERTER JPG EM PDF";
            this.radButton11.ThemeName = "Office2007Silver";
            this.radButton11.Click += new System.EventHandler(this.radButton11_Click_1);
            // 
            // grdPdf
            // 
            this.grdPdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPdf.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdPdf.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdPdf.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdPdf.MasterTemplate.AllowAddNewRow = false;
            this.grdPdf.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "Capadocumento_id";
            gridViewDecimalColumn18.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "Capadocumento_id";
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "Processo_id";
            gridViewDecimalColumn19.HeaderText = "Processo_id";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "Processo_id";
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "Indexar";
            gridViewDecimalColumn20.HeaderText = "ÍNDICE";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "Indexar";
            gridViewDecimalColumn20.Width = 134;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "Nomecapa";
            gridViewTextBoxColumn12.HeaderText = "TIPO DE DOCUMENTO";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.Name = "Nomecapa";
            gridViewTextBoxColumn12.Width = 181;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn8.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "Fotosincluidas";
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "Quantasfotos";
            gridViewDecimalColumn21.HeaderText = "Quantasfotos";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "Quantasfotos";
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "Quantospdf";
            gridViewDecimalColumn22.HeaderText = "Quantospdf";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "Quantospdf";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "Caminho";
            gridViewTextBoxColumn13.HeaderText = "Caminho";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "Caminho";
            gridViewCommandColumn5.EnableExpressionEditor = false;
            gridViewCommandColumn5.FieldName = "column1";
            gridViewCommandColumn5.HeaderText = "PDF";
            gridViewCommandColumn5.Name = "column1";
            gridViewCommandColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn5.Width = 64;
            gridViewCommandColumn5.UseDefaultText = true;
            gridViewCommandColumn5.DefaultText = "PDF";
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn9.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "Fotosimportadas";
            gridViewCheckBoxColumn9.Width = 128;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn10.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn10.Width = 128;
            this.grdPdf.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn18,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewTextBoxColumn12,
            gridViewCheckBoxColumn8,
            gridViewDecimalColumn21,
            gridViewDecimalColumn22,
            gridViewTextBoxColumn13,
            gridViewCommandColumn5,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10});
            this.grdPdf.Name = "grdPdf";
            this.grdPdf.ReadOnly = true;
            this.grdPdf.ShowGroupPanel = false;
            this.grdPdf.Click += new System.EventHandler(this.grdPdf_Click);
            this.grdPdf.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdPdf_CommandCellClick);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.axAcroPDF1);
            this.splitPanel2.Name = "splitPanel2";
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Name = "axAcroPDF1";
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.axAcroPDF2);
            this.radPageViewPage4.Controls.Add(this.grdArquivos);
            this.radPageViewPage4.Controls.Add(this.tableLayoutPanel7);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Text = "ARQUIVO FINAL";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel7.Controls.Add(this.radLabel6, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.ddlMaximoArquivo, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.radButton6, 2, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(800, 36);
            // 
            // radLabel6
            // 
            this.radLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "Tamanho máximo do arquivo final (Kb)";
            this.radLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddlMaximoArquivo
            // 
            this.ddlMaximoArquivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddlMaximoArquivo.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem7.Text = "500";
            this.ddlMaximoArquivo.Items.Add(radListDataItem7);
            radListDataItem8.Text = "1.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem8);
            radListDataItem9.Text = "1.500";
            this.ddlMaximoArquivo.Items.Add(radListDataItem9);
            radListDataItem10.Text = "2.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem10);
            radListDataItem11.Text = "2.500";
            this.ddlMaximoArquivo.Items.Add(radListDataItem11);
            radListDataItem12.Text = "3.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem12);
            radListDataItem13.Text = "3.500";
            this.ddlMaximoArquivo.Items.Add(radListDataItem13);
            radListDataItem14.Text = "4.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem14);
            radListDataItem15.Text = "4.500";
            this.ddlMaximoArquivo.Items.Add(radListDataItem15);
            radListDataItem16.Text = "5.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem16);
            radListDataItem17.Text = "10.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem17);
            radListDataItem18.Text = "15.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem18);
            radListDataItem19.Text = "20.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem19);
            radListDataItem20.Text = "30.000";
            this.ddlMaximoArquivo.Items.Add(radListDataItem20);
            radListDataItem21.Text = "SEM LIMITE";
            this.ddlMaximoArquivo.Items.Add(radListDataItem21);
            this.ddlMaximoArquivo.Name = "ddlMaximoArquivo";
            // 
            // radButton6
            // 
            this.radButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radButton6.Name = "radButton6";
            this.radButton6.Size = new System.Drawing.Size(160, 30);
            this.radButton6.Text = "UNIR";
            this.radButton6.ThemeName = "Office2007Silver";
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click_1);
            // 
            // grdArquivos
            // 
            this.grdArquivos.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdArquivos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdArquivos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdArquivos.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdArquivos.MasterTemplate.AllowAddNewRow = false;
            this.grdArquivos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "Arquivo_id";
            gridViewDecimalColumn23.HeaderText = "Arquivo_id";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "Arquivo_id";
            gridViewDecimalColumn23.Width = 103;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "Caminho";
            gridViewTextBoxColumn14.HeaderText = "Caminho";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "Caminho";
            gridViewTextBoxColumn14.Width = 120;
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "Processo_id";
            gridViewDecimalColumn24.HeaderText = "Processo_id";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "Processo_id";
            gridViewDecimalColumn24.Width = 144;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "Nome";
            gridViewTextBoxColumn15.HeaderText = "ARQUIVO";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.Name = "Nome";
            gridViewTextBoxColumn15.Width = 185;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "Tamanho";
            gridViewTextBoxColumn16.HeaderText = "TAMANHO";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "Tamanho";
            gridViewTextBoxColumn16.Width = 178;
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "Capadocumento_id";
            gridViewDecimalColumn25.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "Capadocumento_id";
            gridViewDecimalColumn25.Width = 180;
            gridViewDecimalColumn26.EnableExpressionEditor = false;
            gridViewDecimalColumn26.FieldName = "Itemservico_id";
            gridViewDecimalColumn26.HeaderText = "Itemservico_id";
            gridViewDecimalColumn26.IsAutoGenerated = true;
            gridViewDecimalColumn26.IsVisible = false;
            gridViewDecimalColumn26.Name = "Itemservico_id";
            gridViewDecimalColumn26.Width = 236;
            gridViewCommandColumn6.EnableExpressionEditor = false;
            gridViewCommandColumn6.HeaderText = "PDF";
            gridViewCommandColumn6.Name = "column1";
            gridViewCommandColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn6.Width = 42;
            gridViewCommandColumn6.IsVisible = false;
            this.grdArquivos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn23,
            gridViewTextBoxColumn14,
            gridViewDecimalColumn24,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewDecimalColumn25,
            gridViewDecimalColumn26,
            gridViewCommandColumn6});
            this.grdArquivos.Name = "grdArquivos";
            this.grdArquivos.ReadOnly = true;
            this.grdArquivos.ShowGroupPanel = false;
            this.grdArquivos.Size = new System.Drawing.Size(400, 600);
            // 
            // axAcroPDF2
            // 
            this.axAcroPDF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF2.Name = "axAcroPDF2";
            // 
            // PROCESSOSPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.radPageView2);
            this.Controls.Add(this.radPageView1);
            this.Controls.Add(this.radPanel3);
            this.Name = "PROCESSOSPT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAST DOCUMENT MANAGER";
            this.Load += new System.EventHandler(this.PROCESSOS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoArquivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasReduzidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoPagina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProcessos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomeProcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
