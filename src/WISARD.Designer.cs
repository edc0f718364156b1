using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using System.Drawing.Imaging;
using NpgsqlTypes;
using Npgsql;
using System.Net.Mail;

namespace NORVEVEX
{
    public partial class WISARD : Form
    {
        private Telerik.WinControls.UI.RadWizard radWizard1;
        private Telerik.WinControls.UI.WizardCompletionPage wizardCompletionPage1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.WizardWelcomePage wizardWelcomePage1;
        private Telerik.WinControls.UI.WizardPage wizardPage1;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.WizardPage wizardPage2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadTextBox txtCapa;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadGridView grdCapas;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.WizardPage wizardPage3;
        private Telerik.WinControls.UI.RadGridView grdCapasOrdem;
        private Telerik.WinControls.UI.RadButton radButton12;
        private Telerik.WinControls.UI.RadButton radButton3;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.WizardPage wizardPage4;
        private System.Windows.Forms.Panel panel7;
        public Telerik.WinControls.UI.RadDropDownList ddlMaximoPagina;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Telerik.WinControls.UI.WizardPage wizardPage5;
        private Telerik.WinControls.UI.RadGridView grdCapasEscolher;
        private System.Windows.Forms.Panel panel8;
        private Telerik.WinControls.UI.WizardPage wizardPage6;
        private Telerik.WinControls.UI.RadGridView grdFotos;
        private Telerik.WinControls.UI.RadButton radButton8;
        private Telerik.WinControls.UI.RadButton radButton7;
        private Telerik.WinControls.UI.RadButton radButton4;
        private Telerik.WinControls.UI.RadButton radButton5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.WizardPage wizardPage7;
        private Telerik.WinControls.UI.WizardPage wizardPage8;
        private Telerik.WinControls.UI.RadGridView grdPdf;
        private Telerik.WinControls.UI.RadButton radButton14;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private Telerik.WinControls.UI.RadGridView grdArquivos;
        private Telerik.WinControls.UI.RadButton radButton15;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private Telerik.WinControls.UI.RadButton radButton6;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadDropDownList ddlMaximoArquivo;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel12;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        public Telerik.WinControls.UI.RadTextBox txtNomeProcesso;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.PictureBox pictureBox3;

        /// <summary>
        /// Designer-generated layout: ten pages share one wizard, each page's ContentArea panel is
        /// sized 634x358 or 784x333 to fit its Wizard97 area.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WISARD));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn4 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn5 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn6 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor3 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor4 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn7 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn8 = new Telerik.WinControls.UI.GridViewCommandColumn();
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
            this.radWizard1 = new Telerik.WinControls.UI.RadWizard();
            this.wizardCompletionPage1 = new Telerik.WinControls.UI.WizardCompletionPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtNomeProcesso = new Telerik.WinControls.UI.RadTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.grdCapas = new Telerik.WinControls.UI.RadGridView();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtCapa = new Telerik.WinControls.UI.RadTextBox();
            this.radButton2 = new Telerik.WinControls.UI.RadButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.radButton12 = new Telerik.WinControls.UI.RadButton();
            this.grdCapasOrdem = new Telerik.WinControls.UI.RadGridView();
            this.radButton3 = new Telerik.WinControls.UI.RadButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.grdCapasEscolher = new Telerik.WinControls.UI.RadGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ddlMaximoPagina = new Telerik.WinControls.UI.RadDropDownList();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.radButton8 = new Telerik.WinControls.UI.RadButton();
            this.radButton4 = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radButton5 = new Telerik.WinControls.UI.RadButton();
            this.grdFotos = new Telerik.WinControls.UI.RadGridView();
            this.radButton7 = new Telerik.WinControls.UI.RadButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            this.grdPdf = new Telerik.WinControls.UI.RadGridView();
            this.radButton14 = new Telerik.WinControls.UI.RadButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.axAcroPDF2 = new AxAcroPDFLib.AxAcroPDF();
            this.radButton6 = new Telerik.WinControls.UI.RadButton();
            this.grdArquivos = new Telerik.WinControls.UI.RadGridView();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.ddlMaximoArquivo = new Telerik.WinControls.UI.RadDropDownList();
            this.radButton15 = new Telerik.WinControls.UI.RadButton();
            this.wizardWelcomePage1 = new Telerik.WinControls.UI.WizardWelcomePage();
            this.wizardPage1 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage2 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage3 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage4 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage5 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage6 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage7 = new Telerik.WinControls.UI.WizardPage();
            this.wizardPage8 = new Telerik.WinControls.UI.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.radWizard1)).BeginInit();
            this.radWizard1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProcesso)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasOrdem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasOrdem.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasEscolher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasEscolher.MasterTemplate)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoPagina)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton14)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoArquivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton15)).BeginInit();
            this.SuspendLayout();
            // 
            // radWizard1
            // 
            this.radWizard1.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.radWizard1.CompletionPage = this.wizardCompletionPage1;
            this.radWizard1.Controls.Add(this.panel1);
            this.radWizard1.Controls.Add(this.panel2);
            this.radWizard1.Controls.Add(this.panel3);
            this.radWizard1.Controls.Add(this.panel4);
            this.radWizard1.Controls.Add(this.panel5);
            this.radWizard1.Controls.Add(this.panel6);
            this.radWizard1.Controls.Add(this.panel7);
            this.radWizard1.Controls.Add(this.panel8);
            this.radWizard1.Controls.Add(this.panel9);
            this.radWizard1.Controls.Add(this.panel10);
            this.radWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radWizard1.Location = new System.Drawing.Point(0, 0);
            this.radWizard1.Mode = Telerik.WinControls.UI.WizardMode.Wizard97;
            this.radWizard1.Name = "radWizard1";
            this.radWizard1.PageHeaderIcon = ((System.Drawing.Image)(resources.GetObject("radWizard1.PageHeaderIcon")));
            this.radWizard1.Pages.Add(this.wizardWelcomePage1);
            this.radWizard1.Pages.Add(this.wizardPage1);
            this.radWizard1.Pages.Add(this.wizardPage2);
            this.radWizard1.Pages.Add(this.wizardPage3);
            this.radWizard1.Pages.Add(this.wizardPage4);
            this.radWizard1.Pages.Add(this.wizardPage5);
            this.radWizard1.Pages.Add(this.wizardPage6);
            this.radWizard1.Pages.Add(this.wizardPage7);
            this.radWizard1.Pages.Add(this.wizardPage8);
            this.radWizard1.Pages.Add(this.wizardCompletionPage1);
            this.radWizard1.Size = new System.Drawing.Size(784, 462);
            this.radWizard1.TabIndex = 0;
            this.radWizard1.Text = "radWizard1";
            this.radWizard1.WelcomePage = this.wizardWelcomePage1;
            this.radWizard1.Next += new Telerik.WinControls.UI.WizardCancelEventHandler(this.radWizard1_Next);
            this.radWizard1.Previous += new Telerik.WinControls.UI.WizardCancelEventHandler(this.radWizard1_Previous);
            this.radWizard1.Finish += new System.EventHandler(this.radWizard1_Finish);
            this.radWizard1.Cancel += new System.EventHandler(this.radWizard1_Cancel);
            // 
            // wizardCompletionPage1
            // 
            this.wizardCompletionPage1.ContentArea = this.panel3;
            this.wizardCompletionPage1.Header = "Obrigado por utilizar o Processo Ajato.";
            this.wizardCompletionPage1.Name = "wizardCompletionPage1";
            this.wizardCompletionPage1.Title = "We are done! Your doc was succesfully created!";
            this.wizardCompletionPage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel20);
            this.panel3.Location = new System.Drawing.Point(150, 56);
            this.panel3.MaximumSize = new System.Drawing.Size(634, 358);
            this.panel3.MinimumSize = new System.Drawing.Size(634, 358);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(634, 358);
            this.panel3.TabIndex = 2;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel20.Controls.Add(this.pictureBox3);
            this.panel20.Controls.Add(this.radLabel6);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(634, 358);
            this.panel20.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(130, 108);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(374, 179);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 56;
            this.pictureBox3.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel6.ForeColor = System.Drawing.Color.White;
            this.radLabel6.Location = new System.Drawing.Point(53, 45);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(536, 16);
            this.radLabel6.TabIndex = 55;
            this.radLabel6.Text = "The created doc is now available for view and update in the Main Window of the Fast Document Manager.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel11);
            this.panel1.Location = new System.Drawing.Point(150, 56);
            this.panel1.MaximumSize = new System.Drawing.Size(634, 358);
            this.panel1.MinimumSize = new System.Drawing.Size(634, 358);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 358);
            this.panel1.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel11.Controls.Add(this.pictureBox2);
            this.panel11.Controls.Add(this.radLabel1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(634, 358);
            this.panel11.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(128, 107);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(374, 179);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 54;
            this.pictureBox2.TabStop = false;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.ForeColor = System.Drawing.Color.White;
            this.radLabel1.Location = new System.Drawing.Point(115, 44);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(399, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "This Wizard will help you to create docs in the Fast Document Manager.";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Location = new System.Drawing.Point(0, 81);
            this.panel2.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 333);
            this.panel2.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel12.Controls.Add(this.radLabel2);
            this.panel12.Controls.Add(this.txtNomeProcesso);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(784, 333);
            this.panel12.TabIndex = 10;
            // 
            // radLabel2
            // 
            this.radLabel2.ForeColor = System.Drawing.Color.White;
            this.radLabel2.Location = new System.Drawing.Point(351, 108);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(103, 16);
            this.radLabel2.TabIndex = 10;
            this.radLabel2.Text = "Fill in your doc title.";
            // 
            // txtNomeProcesso
            // 
            this.txtNomeProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeProcesso.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProcesso.Location = new System.Drawing.Point(148, 143);
            this.txtNomeProcesso.Name = "txtNomeProcesso";
            this.txtNomeProcesso.Size = new System.Drawing.Size(504, 23);
            this.txtNomeProcesso.TabIndex = 9;
            this.txtNomeProcesso.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.panel13);
            this.panel4.Location = new System.Drawing.Point(0, 81);
            this.panel4.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel4.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(784, 333);
            this.panel4.TabIndex = 3;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel13.Controls.Add(this.radLabel7);
            this.panel13.Controls.Add(this.grdCapas);
            this.panel13.Controls.Add(this.radLabel3);
            this.panel13.Controls.Add(this.txtCapa);
            this.panel13.Controls.Add(this.radButton2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(784, 333);
            this.panel13.TabIndex = 28;
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel7.ForeColor = System.Drawing.Color.White;
            this.radLabel7.Location = new System.Drawing.Point(9, 40);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(776, 16);
            this.radLabel7.TabIndex = 28;
            this.radLabel7.Text = "Each doc type must de defined accordingly to your logical criteria and by file extension. It's not possible to mix different file types under the same doc type.";
            this.radLabel7.Click += new System.EventHandler(this.radLabel7_Click);
            // 
            // grdCapas
            // 
            this.grdCapas.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCapas.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdCapas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdCapas.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdCapas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdCapas.Location = new System.Drawing.Point(9, 111);
            // 
            // 
            // 
            this.grdCapas.MasterTemplate.AllowAddNewRow = false;
            this.grdCapas.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Processo_id";
            gridViewDecimalColumn1.HeaderText = "Processo_id";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "Processo_id";
            gridViewDecimalColumn1.Width = 103;
            gridViewDecimalColumn2.AllowGroup = false;
            gridViewDecimalColumn2.AllowSort = false;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "Indexar";
            gridViewDecimalColumn2.HeaderText = "INDEX";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "Indexar";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn2.Width = 77;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Nomecapa";
            gridViewTextBoxColumn1.HeaderText = "DOC TYPE";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "Nomecapa";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 666;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "Capadocumento_id";
            gridViewDecimalColumn3.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "Capadocumento_id";
            gridViewDecimalColumn3.Width = 120;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn1.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "Fotosincluidas";
            gridViewCheckBoxColumn1.Width = 170;
            gridViewDecimalColumn4.AllowGroup = false;
            gridViewDecimalColumn4.AllowSort = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "Quantasfotos";
            gridViewDecimalColumn4.HeaderText = "Nº FOTOS/PDF";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "Quantasfotos";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn4.Width = 104;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "INSERIR";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "column1";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.Width = 64;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "Quantospdf";
            gridViewDecimalColumn5.HeaderText = "Nº PDF";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "Quantospdf";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn5.Width = 68;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "PDF";
            gridViewCommandColumn2.IsVisible = false;
            gridViewCommandColumn2.Name = "column2";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.Width = 77;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Caminho";
            gridViewTextBoxColumn2.HeaderText = "Caminho";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "Caminho";
            gridViewTextBoxColumn2.Width = 45;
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
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn3,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn4,
            gridViewCommandColumn1,
            gridViewDecimalColumn5,
            gridViewCommandColumn2,
            gridViewTextBoxColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3});
            this.grdCapas.Name = "grdCapas";
            this.grdCapas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdCapas.ShowGroupPanel = false;
            this.grdCapas.Size = new System.Drawing.Size(763, 204);
            this.grdCapas.TabIndex = 27;
            this.grdCapas.Text = "radGridView1";
            this.grdCapas.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdCapas_UserDeletingRow);
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel3.ForeColor = System.Drawing.Color.White;
            this.radLabel3.Location = new System.Drawing.Point(9, 12);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(588, 16);
            this.radLabel3.TabIndex = 8;
            this.radLabel3.Text = "Fill in, one by one, each title of the doc types that you want to include in your doc, and then click the \"Include\" button.";
            this.radLabel3.Click += new System.EventHandler(this.radLabel3_Click);
            // 
            // txtCapa
            // 
            this.txtCapa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCapa.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapa.Location = new System.Drawing.Point(9, 72);
            this.txtCapa.Name = "txtCapa";
            this.txtCapa.Size = new System.Drawing.Size(655, 23);
            this.txtCapa.TabIndex = 7;
            this.txtCapa.TabStop = false;
            this.txtCapa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCapa_KeyPress);
            // 
            // radButton2
            // 
            this.radButton2.Image = ((System.Drawing.Image)(resources.GetObject("radButton2.Image")));
            this.radButton2.Location = new System.Drawing.Point(673, 72);
            this.radButton2.Name = "radButton2";
            this.radButton2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            // 
            // 
            // 
            this.radButton2.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.radButton2.Size = new System.Drawing.Size(99, 23);
            this.radButton2.TabIndex = 9;
            this.radButton2.Text = "INCLUDE";
            this.radButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton2.ThemeName = "Office2007Silver";
            this.radButton2.Click += new System.EventHandler(this.radButton2_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Location = new System.Drawing.Point(0, 81);
            this.panel5.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel5.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(784, 333);
            this.panel5.TabIndex = 4;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel14.Controls.Add(this.radButton12);
            this.panel14.Controls.Add(this.grdCapasOrdem);
            this.panel14.Controls.Add(this.radButton3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(784, 333);
            this.panel14.TabIndex = 31;
            // 
            // radButton12
            // 
            this.radButton12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton12.Image = ((System.Drawing.Image)(resources.GetObject("radButton12.Image")));
            this.radButton12.Location = new System.Drawing.Point(12, 14);
            this.radButton12.Name = "radButton12";
            this.radButton12.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton12.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton12.Size = new System.Drawing.Size(44, 37);
            this.radButton12.TabIndex = 29;
            this.radButton12.ThemeName = "ControlDefault";
            this.radButton12.Click += new System.EventHandler(this.radButton12_Click);
            // 
            // grdCapasOrdem
            // 
            this.grdCapasOrdem.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCapasOrdem.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdCapasOrdem.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdCapasOrdem.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdCapasOrdem.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdCapasOrdem.Location = new System.Drawing.Point(68, 16);
            // 
            // 
            // 
            this.grdCapasOrdem.MasterTemplate.AllowAddNewRow = false;
            this.grdCapasOrdem.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "Processo_id";
            gridViewDecimalColumn6.HeaderText = "Processo_id";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "Processo_id";
            gridViewDecimalColumn6.Width = 103;
            gridViewDecimalColumn7.AllowGroup = false;
            gridViewDecimalColumn7.AllowSort = false;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "Indexar";
            gridViewDecimalColumn7.HeaderText = "INDEX";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "Indexar";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn7.Width = 71;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Nomecapa";
            gridViewTextBoxColumn3.HeaderText = "DOC TYPE";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "Nomecapa";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 613;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "Capadocumento_id";
            gridViewDecimalColumn8.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "Capadocumento_id";
            gridViewDecimalColumn8.Width = 120;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn4.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "Fotosincluidas";
            gridViewCheckBoxColumn4.Width = 170;
            gridViewDecimalColumn9.AllowGroup = false;
            gridViewDecimalColumn9.AllowSort = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "Quantasfotos";
            gridViewDecimalColumn9.HeaderText = "Nº FOTOS/PDF";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "Quantasfotos";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn9.Width = 104;
            gridViewCommandColumn3.AllowSort = false;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "INSERIR";
            gridViewCommandColumn3.IsVisible = false;
            gridViewCommandColumn3.Name = "column1";
            gridViewCommandColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn3.Width = 64;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "Quantospdf";
            gridViewDecimalColumn10.HeaderText = "Nº PDF";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "Quantospdf";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn10.Width = 68;
            gridViewCommandColumn4.EnableExpressionEditor = false;
            gridViewCommandColumn4.HeaderText = "PDF";
            gridViewCommandColumn4.IsVisible = false;
            gridViewCommandColumn4.Name = "column2";
            gridViewCommandColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn4.Width = 77;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Caminho";
            gridViewTextBoxColumn4.HeaderText = "Caminho";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "Caminho";
            gridViewTextBoxColumn4.Width = 45;
            gridViewCheckBoxColumn5.AllowGroup = false;
            gridViewCheckBoxColumn5.AllowResize = false;
            gridViewCheckBoxColumn5.AllowSort = false;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn5.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "Fotosimportadas";
            gridViewCheckBoxColumn5.Width = 46;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn6.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn6.Width = 46;
            this.grdCapasOrdem.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn8,
            gridViewCheckBoxColumn4,
            gridViewDecimalColumn9,
            gridViewCommandColumn3,
            gridViewDecimalColumn10,
            gridViewCommandColumn4,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6});
            this.grdCapasOrdem.Name = "grdCapasOrdem";
            this.grdCapasOrdem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdCapasOrdem.ShowGroupPanel = false;
            this.grdCapasOrdem.Size = new System.Drawing.Size(704, 305);
            this.grdCapasOrdem.TabIndex = 28;
            this.grdCapasOrdem.Text = "radGridView1";
            // 
            // radButton3
            // 
            this.radButton3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton3.Image = ((System.Drawing.Image)(resources.GetObject("radButton3.Image")));
            this.radButton3.Location = new System.Drawing.Point(12, 61);
            this.radButton3.Name = "radButton3";
            this.radButton3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton3.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton3.Size = new System.Drawing.Size(44, 38);
            this.radButton3.TabIndex = 30;
            this.radButton3.ThemeName = "Office2007Silver";
            this.radButton3.Click += new System.EventHandler(this.radButton3_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.panel15);
            this.panel6.Location = new System.Drawing.Point(0, 81);
            this.panel6.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel6.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(784, 333);
            this.panel6.TabIndex = 5;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel15.Controls.Add(this.grdCapasEscolher);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(784, 333);
            this.panel15.TabIndex = 28;
            // 
            // grdCapasEscolher
            // 
            this.grdCapasEscolher.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdCapasEscolher.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdCapasEscolher.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdCapasEscolher.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdCapasEscolher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdCapasEscolher.Location = new System.Drawing.Point(12, 14);
            // 
            // 
            // 
            this.grdCapasEscolher.MasterTemplate.AllowAddNewRow = false;
            this.grdCapasEscolher.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "Processo_id";
            gridViewDecimalColumn11.HeaderText = "Processo_id";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "Processo_id";
            gridViewDecimalColumn11.Width = 103;
            gridViewDecimalColumn12.AllowGroup = false;
            gridViewDecimalColumn12.AllowSort = false;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "Indexar";
            gridViewDecimalColumn12.HeaderText = "INDEX";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "Indexar";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn12.Width = 60;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Nomecapa";
            gridViewTextBoxColumn5.HeaderText = "DOC TYPE";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "Nomecapa";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 517;
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "Capadocumento_id";
            gridViewDecimalColumn13.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "Capadocumento_id";
            gridViewDecimalColumn13.Width = 120;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn7.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "Fotosincluidas";
            gridViewCheckBoxColumn7.Width = 170;
            gridViewDecimalColumn14.AllowGroup = false;
            gridViewDecimalColumn14.AllowSort = false;
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "Quantasfotos";
            gridViewDecimalColumn14.HeaderText = "NUMBER OF FILES";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "Quantasfotos";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn14.Width = 99;
            gridViewCommandColumn5.AllowSort = false;
            gridViewCommandColumn5.EnableExpressionEditor = false;
            gridViewCommandColumn5.Name = "column1";
            gridViewCommandColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn5.Width = 66;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "Quantospdf";
            gridViewDecimalColumn15.HeaderText = "Nº PDF";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "Quantospdf";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewDecimalColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn15.Width = 68;
            gridViewCommandColumn6.EnableExpressionEditor = false;
            gridViewCommandColumn6.HeaderText = "PDF";
            gridViewCommandColumn6.IsVisible = false;
            gridViewCommandColumn6.Name = "column2";
            gridViewCommandColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn6.Width = 77;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Caminho";
            gridViewTextBoxColumn6.HeaderText = "Caminho";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "Caminho";
            gridViewTextBoxColumn6.Width = 45;
            gridViewCheckBoxColumn8.AllowGroup = false;
            gridViewCheckBoxColumn8.AllowResize = false;
            gridViewCheckBoxColumn8.AllowSort = false;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn8.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "Fotosimportadas";
            gridViewCheckBoxColumn8.Width = 46;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn9.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn9.Width = 46;
            this.grdCapasEscolher.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn11,
            gridViewDecimalColumn12,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn13,
            gridViewCheckBoxColumn7,
            gridViewDecimalColumn14,
            gridViewCommandColumn5,
            gridViewDecimalColumn15,
            gridViewCommandColumn6,
            gridViewTextBoxColumn6,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9});
            this.grdCapasEscolher.Name = "grdCapasEscolher";
            this.grdCapasEscolher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdCapasEscolher.ShowGroupPanel = false;
            this.grdCapasEscolher.Size = new System.Drawing.Size(760, 304);
            this.grdCapasEscolher.TabIndex = 27;
            this.grdCapasEscolher.Text = "radGridView1";
            this.grdCapasEscolher.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdCapasEscolher_CellFormatting);
            this.grdCapasEscolher.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdCapasEscolher_CommandCellClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.panel16);
            this.panel7.Location = new System.Drawing.Point(0, 81);
            this.panel7.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel7.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(784, 333);
            this.panel7.TabIndex = 6;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel16.Controls.Add(this.radLabel9);
            this.panel16.Controls.Add(this.radLabel8);
            this.panel16.Controls.Add(this.radLabel4);
            this.panel16.Controls.Add(this.progressBar1);
            this.panel16.Controls.Add(this.ddlMaximoPagina);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(784, 333);
            this.panel16.TabIndex = 37;
            this.panel16.Paint += new System.Windows.Forms.PaintEventHandler(this.panel16_Paint);
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel9.ForeColor = System.Drawing.Color.White;
            this.radLabel9.Location = new System.Drawing.Point(89, 65);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(609, 16);
            this.radLabel9.TabIndex = 38;
            this.radLabel9.Text = "Note that compressing your files also per page basis allows to keep your individual files at a low size without lose quality.";
            this.radLabel9.Click += new System.EventHandler(this.radLabel9_Click);
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel8.ForeColor = System.Drawing.Color.White;
            this.radLabel8.Location = new System.Drawing.Point(36, 38);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(724, 16);
            this.radLabel8.TabIndex = 37;
            this.radLabel8.Text = "If you want to set only the max file size of the merged final doc, instead of set also per page basis, just select \"None\" and click the \"Next\" button.";
            // 
            // radLabel4
            // 
            this.radLabel4.ForeColor = System.Drawing.Color.White;
            this.radLabel4.Location = new System.Drawing.Point(222, 125);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(192, 16);
            this.radLabel4.TabIndex = 34;
            this.radLabel4.Text = "MAX FILE SIZE PER PAGE (Kbytes)";
            this.radLabel4.Click += new System.EventHandler(this.radLabel4_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(156, 189);
            this.progressBar1.Maximum = 1000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(458, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 36;
            this.progressBar1.Visible = false;
            // 
            // ddlMaximoPagina
            // 
            this.ddlMaximoPagina.DropDownAnimationEnabled = true;
            this.ddlMaximoPagina.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "100";
            radListDataItem1.TextWrap = true;
            radListDataItem2.Text = "200";
            radListDataItem2.TextWrap = true;
            radListDataItem3.Text = "300";
            radListDataItem3.TextWrap = true;
            radListDataItem4.Text = "400";
            radListDataItem4.TextWrap = true;
            radListDataItem5.Text = "500";
            radListDataItem5.TextWrap = true;
            radListDataItem6.Text = "1000";
            radListDataItem6.TextWrap = true;
            this.ddlMaximoPagina.Items.Add(radListDataItem1);
            this.ddlMaximoPagina.Items.Add(radListDataItem2);
            this.ddlMaximoPagina.Items.Add(radListDataItem3);
            this.ddlMaximoPagina.Items.Add(radListDataItem4);
            this.ddlMaximoPagina.Items.Add(radListDataItem5);
            this.ddlMaximoPagina.Items.Add(radListDataItem6);
            this.ddlMaximoPagina.Location = new System.Drawing.Point(414, 125);
            this.ddlMaximoPagina.Name = "ddlMaximoPagina";
            this.ddlMaximoPagina.ShowImageInEditorArea = true;
            this.ddlMaximoPagina.Size = new System.Drawing.Size(132, 20);
            this.ddlMaximoPagina.TabIndex = 33;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.panel17);
            this.panel8.Location = new System.Drawing.Point(0, 81);
            this.panel8.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel8.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(784, 333);
            this.panel8.TabIndex = 7;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel17.Controls.Add(this.radButton8);
            this.panel17.Controls.Add(this.radButton4);
            this.panel17.Controls.Add(this.pictureBox1);
            this.panel17.Controls.Add(this.radButton5);
            this.panel17.Controls.Add(this.grdFotos);
            this.panel17.Controls.Add(this.radButton7);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(784, 333);
            this.panel17.TabIndex = 27;
            // 
            // radButton8
            // 
            this.radButton8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton8.Image = ((System.Drawing.Image)(resources.GetObject("radButton8.Image")));
            this.radButton8.Location = new System.Drawing.Point(12, 145);
            this.radButton8.Name = "radButton8";
            this.radButton8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton8.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton8.Size = new System.Drawing.Size(44, 37);
            this.radButton8.TabIndex = 25;
            this.radButton8.ThemeName = "Office2007Silver";
            this.radButton8.Click += new System.EventHandler(this.radButton8_Click);
            // 
            // radButton4
            // 
            this.radButton4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton4.Image = ((System.Drawing.Image)(resources.GetObject("radButton4.Image")));
            this.radButton4.Location = new System.Drawing.Point(12, 14);
            this.radButton4.Name = "radButton4";
            this.radButton4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton4.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton4.Size = new System.Drawing.Size(44, 37);
            this.radButton4.TabIndex = 22;
            this.radButton4.ThemeName = "ControlDefault";
            this.radButton4.Click += new System.EventHandler(this.radButton4_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(283, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(489, 305);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // radButton5
            // 
            this.radButton5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton5.Image = ((System.Drawing.Image)(resources.GetObject("radButton5.Image")));
            this.radButton5.Location = new System.Drawing.Point(12, 57);
            this.radButton5.Name = "radButton5";
            this.radButton5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton5.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton5.Size = new System.Drawing.Size(44, 37);
            this.radButton5.TabIndex = 23;
            this.radButton5.ThemeName = "Office2007Silver";
            this.radButton5.Click += new System.EventHandler(this.radButton5_Click);
            // 
            // grdFotos
            // 
            this.grdFotos.AllowDrop = true;
            this.grdFotos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdFotos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdFotos.EnableFastScrolling = true;
            this.grdFotos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdFotos.ForeColor = System.Drawing.Color.FromArgb(74, 72, 58);
            this.grdFotos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdFotos.Location = new System.Drawing.Point(65, 14);
            // 
            // 
            // 
            this.grdFotos.MasterTemplate.AllowAddNewRow = false;
            this.grdFotos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "Itemservico_id";
            gridViewDecimalColumn16.HeaderText = "Itemservico_id";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "Itemservico_id";
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Item";
            gridViewTextBoxColumn7.HeaderText = "Item";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "Item";
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "Tiposervico_id";
            gridViewDecimalColumn17.HeaderText = "Tiposervico_id";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "Tiposervico_id";
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "Processo_id";
            gridViewDecimalColumn18.HeaderText = "Processo_id";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "Processo_id";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Caminho";
            gridViewTextBoxColumn8.HeaderText = "Caminho";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "Caminho";
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "Nomefoto";
            gridViewTextBoxColumn9.HeaderText = "IMAGE";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "Nomefoto";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 165;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "Numero_foto";
            gridViewDecimalColumn19.HeaderText = "FOTO";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "Numero_foto";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "Capadocumento_id";
            gridViewDecimalColumn20.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "Capadocumento_id";
            gridViewDecimalColumn20.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "Capa";
            gridViewTextBoxColumn10.HeaderText = "Capa";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "Capa";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "Caminhopdf";
            gridViewTextBoxColumn11.HeaderText = "Caminhopdf";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "Caminhopdf";
            gridViewTextBoxColumn11.Width = 183;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "Indexar";
            gridViewDecimalColumn21.HeaderText = "Indexar";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "Indexar";
            gridViewDecimalColumn21.Width = 183;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "Arquivopdf";
            gridViewCheckBoxColumn10.HeaderText = "Arquivopdf";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "Arquivopdf";
            gridViewCheckBoxColumn10.Width = 133;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "Caminhooriginal";
            gridViewTextBoxColumn12.HeaderText = "Caminhooriginal";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "Caminhooriginal";
            gridViewTextBoxColumn12.Width = 231;
            this.grdFotos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn16,
            gridViewTextBoxColumn7,
            gridViewDecimalColumn17,
            gridViewDecimalColumn18,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewDecimalColumn21,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn12});
            this.grdFotos.MasterTemplate.EnableAlternatingRowColor = true;
            groupDescriptor1.Format = "{1}";
            sortDescriptor1.PropertyName = "Indexar";
            sortDescriptor2.PropertyName = "Capa";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1,
            sortDescriptor2});
            this.grdFotos.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            sortDescriptor3.PropertyName = "Numero_foto";
            sortDescriptor4.PropertyName = "Capadocumento_id";
            this.grdFotos.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor3,
            sortDescriptor4});
            this.grdFotos.Name = "grdFotos";
            this.grdFotos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdFotos.ShowGroupPanel = false;
            this.grdFotos.Size = new System.Drawing.Size(207, 306);
            this.grdFotos.StandardTab = true;
            this.grdFotos.TabIndex = 1;
            this.grdFotos.Text = "radGridView1";
            this.grdFotos.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.grdFotos_CurrentRowChanged);
            this.grdFotos.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.grdFotos_UserDeletingRow);
            this.grdFotos.Click += new System.EventHandler(this.grdFotos_Click);
            // 
            // radButton7
            // 
            this.radButton7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radButton7.Image = ((System.Drawing.Image)(resources.GetObject("radButton7.Image")));
            this.radButton7.Location = new System.Drawing.Point(12, 103);
            this.radButton7.Name = "radButton7";
            this.radButton7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            // 
            // 
            // 
            this.radButton7.RootElement.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radButton7.Size = new System.Drawing.Size(44, 36);
            this.radButton7.TabIndex = 24;
            this.radButton7.ThemeName = "Office2007Silver";
            this.radButton7.Click += new System.EventHandler(this.radButton7_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.panel18);
            this.panel9.Location = new System.Drawing.Point(0, 81);
            this.panel9.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel9.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(784, 333);
            this.panel9.TabIndex = 8;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel18.Controls.Add(this.radPanel1);
            this.panel18.Controls.Add(this.grdPdf);
            this.panel18.Controls.Add(this.radButton14);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(784, 333);
            this.panel18.TabIndex = 8;
            // 
            // radPanel1
            // 
            this.radPanel1.Controls.Add(this.axAcroPDF1);
            this.radPanel1.Location = new System.Drawing.Point(278, 10);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(495, 315);
            this.radPanel1.TabIndex = 8;
            this.radPanel1.Text = "radPanel1";
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDF1.Name = "axAcroPDF1";
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(495, 315);
            this.axAcroPDF1.TabIndex = 1;
            // 
            // grdPdf
            // 
            this.grdPdf.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdPdf.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPdf.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdPdf.ForeColor = System.Drawing.Color.Black;
            this.grdPdf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdPdf.Location = new System.Drawing.Point(7, 47);
            // 
            // 
            // 
            this.grdPdf.MasterTemplate.AllowAddNewRow = false;
            this.grdPdf.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "Capadocumento_id";
            gridViewDecimalColumn22.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "Capadocumento_id";
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "Processo_id";
            gridViewDecimalColumn23.HeaderText = "Processo_id";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "Processo_id";
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "Indexar";
            gridViewDecimalColumn24.HeaderText = "INDEX";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "Indexar";
            gridViewDecimalColumn24.Width = 134;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "Nomecapa";
            gridViewTextBoxColumn13.HeaderText = "DOC TYPE";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "Nomecapa";
            gridViewTextBoxColumn13.Width = 181;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "Fotosincluidas";
            gridViewCheckBoxColumn11.HeaderText = "Fotosincluidas";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "Fotosincluidas";
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "Quantasfotos";
            gridViewDecimalColumn25.HeaderText = "Quantasfotos";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "Quantasfotos";
            gridViewDecimalColumn26.EnableExpressionEditor = false;
            gridViewDecimalColumn26.FieldName = "Quantospdf";
            gridViewDecimalColumn26.HeaderText = "Quantospdf";
            gridViewDecimalColumn26.IsAutoGenerated = true;
            gridViewDecimalColumn26.IsVisible = false;
            gridViewDecimalColumn26.Name = "Quantospdf";
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "Caminho";
            gridViewTextBoxColumn14.HeaderText = "Caminho";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "Caminho";
            gridViewCommandColumn7.EnableExpressionEditor = false;
            gridViewCommandColumn7.FieldName = "column1";
            gridViewCommandColumn7.HeaderText = "PDF";
            gridViewCommandColumn7.Name = "column1";
            gridViewCommandColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn7.Width = 64;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "Fotosimportadas";
            gridViewCheckBoxColumn12.HeaderText = "Fotosimportadas";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "Fotosimportadas";
            gridViewCheckBoxColumn12.Width = 128;
            gridViewCheckBoxColumn13.EnableExpressionEditor = false;
            gridViewCheckBoxColumn13.FieldName = "Arquivojpgcriado";
            gridViewCheckBoxColumn13.HeaderText = "Arquivojpgcriado";
            gridViewCheckBoxColumn13.IsAutoGenerated = true;
            gridViewCheckBoxColumn13.IsVisible = false;
            gridViewCheckBoxColumn13.MinWidth = 20;
            gridViewCheckBoxColumn13.Name = "Arquivojpgcriado";
            gridViewCheckBoxColumn13.Width = 128;
            this.grdPdf.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn22,
            gridViewDecimalColumn23,
            gridViewDecimalColumn24,
            gridViewTextBoxColumn13,
            gridViewCheckBoxColumn11,
            gridViewDecimalColumn25,
            gridViewDecimalColumn26,
            gridViewTextBoxColumn14,
            gridViewCommandColumn7,
            gridViewCheckBoxColumn12,
            gridViewCheckBoxColumn13});
            this.grdPdf.Name = "grdPdf";
            this.grdPdf.ReadOnly = true;
            this.grdPdf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdPdf.ShowGroupPanel = false;
            this.grdPdf.Size = new System.Drawing.Size(265, 278);
            this.grdPdf.TabIndex = 1;
            this.grdPdf.Text = "radGridView1";
            this.grdPdf.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdPdf_CellFormatting);
            this.grdPdf.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdPdf_CommandCellClick);
            this.grdPdf.Click += new System.EventHandler(this.grdPdf_Click);
            // 
            // radButton14
            // 
            this.radButton14.Image = ((System.Drawing.Image)(resources.GetObject("radButton14.Image")));
            this.radButton14.Location = new System.Drawing.Point(7, 6);
            this.radButton14.Name = "radButton14";
            this.radButton14.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            // 
            // 
            // 
            this.radButton14.RootElement.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.radButton14.Size = new System.Drawing.Size(82, 35);
            this.radButton14.TabIndex = 7;
            this.radButton14.Text = "FILES";
            this.radButton14.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton14.ThemeName = "Office2007Silver";
            this.radButton14.Click += new System.EventHandler(this.radButton14_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.panel19);
            this.panel10.Location = new System.Drawing.Point(0, 81);
            this.panel10.MaximumSize = new System.Drawing.Size(784, 333);
            this.panel10.MinimumSize = new System.Drawing.Size(784, 333);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(784, 333);
            this.panel10.TabIndex = 9;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(28, 33, 61);
            this.panel19.Controls.Add(this.radPanel2);
            this.panel19.Controls.Add(this.radButton6);
            this.panel19.Controls.Add(this.grdArquivos);
            this.panel19.Controls.Add(this.radLabel5);
            this.panel19.Controls.Add(this.ddlMaximoArquivo);
            this.panel19.Controls.Add(this.radButton15);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(784, 333);
            this.panel19.TabIndex = 30;
            // 
            // radPanel2
            // 
            this.radPanel2.Controls.Add(this.axAcroPDF2);
            this.radPanel2.Location = new System.Drawing.Point(265, 7);
            this.radPanel2.Name = "radPanel2";
            this.radPanel2.Size = new System.Drawing.Size(511, 317);
            this.radPanel2.TabIndex = 30;
            this.radPanel2.Text = "radPanel2";
            // 
            // axAcroPDF2
            // 
            this.axAcroPDF2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF2.Enabled = true;
            this.axAcroPDF2.Location = new System.Drawing.Point(0, 0);
            this.axAcroPDF2.Name = "axAcroPDF2";
            this.axAcroPDF2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF2.OcxState")));
            this.axAcroPDF2.Size = new System.Drawing.Size(511, 317);
            this.axAcroPDF2.TabIndex = 6;
            // 
            // radButton6
            // 
            this.radButton6.Location = new System.Drawing.Point(95, 32);
            this.radButton6.Name = "radButton6";
            // 
            // 
            // 
            this.radButton6.RootElement.Padding = new System.Windows.Forms.Padding(0);
            this.radButton6.Size = new System.Drawing.Size(46, 20);
            this.radButton6.TabIndex = 27;
            this.radButton6.Text = "MERGE";
            this.radButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radButton6.Click += new System.EventHandler(this.radButton6_Click);
            // 
            // grdArquivos
            // 
            this.grdArquivos.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.grdArquivos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdArquivos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.grdArquivos.ForeColor = System.Drawing.Color.Black;
            this.grdArquivos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdArquivos.Location = new System.Drawing.Point(12, 64);
            // 
            // 
            // 
            this.grdArquivos.MasterTemplate.AllowAddNewRow = false;
            this.grdArquivos.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn27.EnableExpressionEditor = false;
            gridViewDecimalColumn27.FieldName = "Arquivo_id";
            gridViewDecimalColumn27.HeaderText = "Arquivo_id";
            gridViewDecimalColumn27.IsAutoGenerated = true;
            gridViewDecimalColumn27.IsVisible = false;
            gridViewDecimalColumn27.Name = "Arquivo_id";
            gridViewDecimalColumn27.Width = 103;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "Caminho";
            gridViewTextBoxColumn15.HeaderText = "Caminho";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "Caminho";
            gridViewTextBoxColumn15.Width = 120;
            gridViewDecimalColumn28.EnableExpressionEditor = false;
            gridViewDecimalColumn28.FieldName = "Processo_id";
            gridViewDecimalColumn28.HeaderText = "Processo_id";
            gridViewDecimalColumn28.IsAutoGenerated = true;
            gridViewDecimalColumn28.IsVisible = false;
            gridViewDecimalColumn28.Name = "Processo_id";
            gridViewDecimalColumn28.Width = 144;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "Nome";
            gridViewTextBoxColumn16.HeaderText = "FILE";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.Name = "Nome";
            gridViewTextBoxColumn16.Width = 185;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "Tamanho";
            gridViewTextBoxColumn17.HeaderText = "TAMANHO";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "Tamanho";
            gridViewTextBoxColumn17.Width = 178;
            gridViewDecimalColumn29.EnableExpressionEditor = false;
            gridViewDecimalColumn29.FieldName = "Capadocumento_id";
            gridViewDecimalColumn29.HeaderText = "Capadocumento_id";
            gridViewDecimalColumn29.IsAutoGenerated = true;
            gridViewDecimalColumn29.IsVisible = false;
            gridViewDecimalColumn29.Name = "Capadocumento_id";
            gridViewDecimalColumn29.Width = 180;
            gridViewDecimalColumn30.EnableExpressionEditor = false;
            gridViewDecimalColumn30.FieldName = "Itemservico_id";
            gridViewDecimalColumn30.HeaderText = "Itemservico_id";
            gridViewDecimalColumn30.IsAutoGenerated = true;
            gridViewDecimalColumn30.IsVisible = false;
            gridViewDecimalColumn30.Name = "Itemservico_id";
            gridViewDecimalColumn30.Width = 236;
            gridViewCommandColumn8.EnableExpressionEditor = false;
            gridViewCommandColumn8.HeaderText = "PDF";
            gridViewCommandColumn8.Name = "column1";
            gridViewCommandColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn8.Width = 42;
            this.grdArquivos.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn27,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn28,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewDecimalColumn29,
            gridViewDecimalColumn30,
            gridViewCommandColumn8});
            this.grdArquivos.Name = "grdArquivos";
            this.grdArquivos.ReadOnly = true;
            this.grdArquivos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdArquivos.ShowGroupPanel = false;
            this.grdArquivos.Size = new System.Drawing.Size(247, 260);
            this.grdArquivos.TabIndex = 25;
            this.grdArquivos.Text = "radGridView1";
            this.grdArquivos.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.grdArquivos_CellFormatting);
            this.grdArquivos.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.grdArquivos_CommandCellClick);
            this.grdArquivos.Click += new System.EventHandler(this.grdArquivos_Click);
            // 
            // radLabel5
            // 
            this.radLabel5.ForeColor = System.Drawing.Color.White;
            this.radLabel5.Location = new System.Drawing.Point(11, 10);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(134, 16);
            this.radLabel5.TabIndex = 28;
            this.radLabel5.Text = "Max merged file size (Kb)";
            // 
            // ddlMaximoArquivo
            // 
            this.ddlMaximoArquivo.DropDownAnimationEnabled = true;
            this.ddlMaximoArquivo.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem7.Text = "500";
            radListDataItem7.TextWrap = true;
            radListDataItem8.Text = "1.000";
            radListDataItem8.TextWrap = true;
            radListDataItem9.Text = "1.500";
            radListDataItem9.TextWrap = true;
            radListDataItem10.Text = "2.000";
            radListDataItem10.TextWrap = true;
            radListDataItem11.Text = "2.500";
            radListDataItem11.TextWrap = true;
            radListDataItem12.Text = "3.000";
            radListDataItem12.TextWrap = true;
            radListDataItem13.Text = "3.500";
            radListDataItem13.TextWrap = true;
            radListDataItem14.Text = "4.000";
            radListDataItem14.TextWrap = true;
            radListDataItem15.Text = "4.500";
            radListDataItem15.TextWrap = true;
            radListDataItem16.Text = "5.000";
            radListDataItem16.TextWrap = true;
            radListDataItem17.Text = "10.000";
            radListDataItem17.TextWrap = true;
            radListDataItem18.Text = "15.000";
            radListDataItem18.TextWrap = true;
            radListDataItem19.Text = "20.000";
            radListDataItem19.TextWrap = true;
            radListDataItem20.Text = "30.000";
            radListDataItem20.TextWrap = true;
            radListDataItem21.Text = "SEM LIMITE";
            radListDataItem21.TextWrap = true;
            this.ddlMaximoArquivo.Items.Add(radListDataItem7);
            this.ddlMaximoArquivo.Items.Add(radListDataItem8);
            this.ddlMaximoArquivo.Items.Add(radListDataItem9);
            this.ddlMaximoArquivo.Items.Add(radListDataItem10);
            this.ddlMaximoArquivo.Items.Add(radListDataItem11);
            this.ddlMaximoArquivo.Items.Add(radListDataItem12);
            this.ddlMaximoArquivo.Items.Add(radListDataItem13);
            this.ddlMaximoArquivo.Items.Add(radListDataItem14);
            this.ddlMaximoArquivo.Items.Add(radListDataItem15);
            this.ddlMaximoArquivo.Items.Add(radListDataItem16);
            this.ddlMaximoArquivo.Items.Add(radListDataItem17);
            this.ddlMaximoArquivo.Items.Add(radListDataItem18);
            this.ddlMaximoArquivo.Items.Add(radListDataItem19);
            this.ddlMaximoArquivo.Items.Add(radListDataItem20);
            this.ddlMaximoArquivo.Items.Add(radListDataItem21);
            this.ddlMaximoArquivo.Location = new System.Drawing.Point(12, 32);
            this.ddlMaximoArquivo.Name = "ddlMaximoArquivo";
            this.ddlMaximoArquivo.ShowImageInEditorArea = true;
            this.ddlMaximoArquivo.Size = new System.Drawing.Size(77, 20);
            this.ddlMaximoArquivo.TabIndex = 29;
            // 
            // radButton15
            // 
            this.radButton15.Image = ((System.Drawing.Image)(resources.GetObject("radButton15.Image")));
            this.radButton15.Location = new System.Drawing.Point(174, 15);
            this.radButton15.Name = "radButton15";
            this.radButton15.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            // 
            // 
            // 
            this.radButton15.RootElement.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.radButton15.Size = new System.Drawing.Size(86, 35);
            this.radButton15.TabIndex = 26;
            this.radButton15.Text = "FILES";
            this.radButton15.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.radButton15.ThemeName = "Office2007Silver";
            this.radButton15.Click += new System.EventHandler(this.radButton15_Click);
            // 
            // wizardWelcomePage1
            // 
            this.wizardWelcomePage1.ContentArea = this.panel1;
            this.wizardWelcomePage1.Header = "Page header";
            this.wizardWelcomePage1.Name = "wizardWelcomePage1";
            this.wizardWelcomePage1.Title = "CREATE DOC WIZARD";
            this.wizardWelcomePage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage1
            // 
            this.wizardPage1.ContentArea = this.panel2;
            this.wizardPage1.Header = "In this step you need to fill in your doc title.";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Title = "CREATE YOUR DOC";
            this.wizardPage1.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage2
            // 
            this.wizardPage2.ContentArea = this.panel4;
            this.wizardPage2.Header = "Example: Pages 1 to 10, Pages 11 to 20, Pictures, Appendix A, Appendix B.";
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Title = "FILL IN THE TITLES OF THE DOC TYPES THAT YOU WANT TO INCLUDE IN YOUR DOC";
            this.wizardPage2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage3
            // 
            this.wizardPage3.ContentArea = this.panel5;
            this.wizardPage3.Header = "Click the arrows below to change the doc types order.";
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Title = "IF YOU WANT, CHANGE THE ORDER OF THE DOC TYPES";
            this.wizardPage3.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage4
            // 
            this.wizardPage4.ContentArea = this.panel6;
            this.wizardPage4.Header = "Each doc type must contain only files with the same extension (.JPG or .PDF).";
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Title = "SELECT THE FILES THAT EACH DOC TYPES WILL CONTAIN";
            this.wizardPage4.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage5
            // 
            this.wizardPage5.ContentArea = this.panel7;
            this.wizardPage5.Header = "Select the max file size that you want per doc page, click the \"Compress\" button and then wait for the process to complete.";
            this.wizardPage5.Name = "wizardPage5";
            this.wizardPage5.Title = "COMPRESS YOUR FILES";
            this.wizardPage5.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage6
            // 
            this.wizardPage6.ContentArea = this.panel8;
            this.wizardPage6.Header = "If you included images in your doc, in this step you can spin or change the order of the included images.";
            this.wizardPage6.Name = "wizardPage6";
            this.wizardPage6.Title = "ADJUST YOUR IMAGES";
            this.wizardPage6.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage7
            // 
            this.wizardPage7.ContentArea = this.panel9;
            this.wizardPage7.Header = "In this step you can view the doc files or can manipulate them directly in the destination folder.";
            this.wizardPage7.Name = "wizardPage7";
            this.wizardPage7.Title = "VIEW OR MANIPULATE YOUR FILES";
            this.wizardPage7.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // wizardPage8
            // 
            this.wizardPage8.ContentArea = this.panel10;
            this.wizardPage8.Header = "Select the final file size that you want for the final merged doc, and then click the \"Merge\" button to merge the files.";
            this.wizardPage8.Name = "wizardPage8";
            this.wizardPage8.Title = "MERGE YOUR FILES";
            this.wizardPage8.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // WISARD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.radWizard1);
            this.MaximumSize = new System.Drawing.Size(800, 500);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "WISARD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FAST DOCUMENT MANAGER";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WISARD_FormClosing);
            this.Load += new System.EventHandler(this.WISARD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radWizard1)).EndInit();
            this.radWizard1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeProcesso)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasOrdem.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasOrdem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasEscolher.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapasEscolher)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoPagina)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radButton8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFotos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton7)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton14)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlMaximoArquivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton15)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
