namespace Centrale5
{
    public partial class Living_Codici : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Codici));
            this.udTastiFunzione = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udTastiInterni = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udTerminali = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAbilitazioni = new System.Windows.Forms.TabPage();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceTimers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCodici = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTeleassistenzaNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCheckEditor26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabMacro = new System.Windows.Forms.TabPage();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucmacro_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabOpzioni = new System.Windows.Forms.TabPage();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor36 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabUtente = new System.Windows.Forms.TabPage();
            this.password = new System.Windows.Forms.Button();
            this.txtNuovoPin = new System.Windows.Forms.MaskedTextBox();
            this.txtVecchioPin = new System.Windows.Forms.MaskedTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblNuovoPin = new System.Windows.Forms.Label();
            this.btnModificaPin = new System.Windows.Forms.Button();
            this.rbPinUtentePrincipale = new System.Windows.Forms.RadioButton();
            this.rbVecchioPin = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor32 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor33 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor34 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor35 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucTipoUtente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipo = new System.Windows.Forms.Label();
            this.ucbCodLungFissa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAbilitazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.tabMacro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).BeginInit();
            this.tabOpzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.tabUtente.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 566);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAbilitazioni);
            this.tabControl1.Controls.Add(this.tabMacro);
            this.tabControl1.Controls.Add(this.tabOpzioni);
            this.tabControl1.Controls.Add(this.tabUtente);
            this.tabControl1.Location = new System.Drawing.Point(6, 153);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(798, 407);
            this.tabControl1.TabIndex = 14;
            // 
            // tabAbilitazioni
            // 
            this.tabAbilitazioni.AutoScroll = true;
            this.tabAbilitazioni.BackColor = System.Drawing.Color.Transparent;
            this.tabAbilitazioni.Controls.Add(this.ultraGroupBox5);
            this.tabAbilitazioni.Location = new System.Drawing.Point(4, 22);
            this.tabAbilitazioni.Name = "tabAbilitazioni";
            this.tabAbilitazioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbilitazioni.Size = new System.Drawing.Size(790, 381);
            this.tabAbilitazioni.TabIndex = 0;
            this.tabAbilitazioni.Text = "_Dettaglio abilitazioni";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.uceTimers);
            this.ultraGroupBox5.Controls.Add(this.uceCodici);
            this.ultraGroupBox5.Controls.Add(this.uceTeleassistenzaNexus);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor26);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor27);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor28);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor21);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor22);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor23);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor24);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor17);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor18);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor19);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor20);
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(785, 303);
            this.ultraGroupBox5.SupportThemes = false;
            this.ultraGroupBox5.TabIndex = 6;
            this.ultraGroupBox5.Text = "ultraGroupBox5";
            // 
            // uceTimers
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Top;
            this.uceTimers.Appearance = appearance1;
            this.uceTimers.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uceTimers.Location = new System.Drawing.Point(6, 283);
            this.uceTimers.Name = "uceTimers";
            this.uceTimers.Size = new System.Drawing.Size(342, 20);
            this.uceTimers.TabIndex = 21;
            this.uceTimers.Tag = "1";
            this.uceTimers.Text = "_Timers";
            // 
            // uceCodici
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Top;
            this.uceCodici.Appearance = appearance2;
            this.uceCodici.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uceCodici.Location = new System.Drawing.Point(6, 263);
            this.uceCodici.Name = "uceCodici";
            this.uceCodici.Size = new System.Drawing.Size(342, 20);
            this.uceCodici.TabIndex = 20;
            this.uceCodici.Tag = "1";
            this.uceCodici.Text = "_Codici";
            // 
            // uceTeleassistenzaNexus
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Top;
            this.uceTeleassistenzaNexus.Appearance = appearance3;
            this.uceTeleassistenzaNexus.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uceTeleassistenzaNexus.Location = new System.Drawing.Point(6, 244);
            this.uceTeleassistenzaNexus.Name = "uceTeleassistenzaNexus";
            this.uceTeleassistenzaNexus.Size = new System.Drawing.Size(342, 20);
            this.uceTeleassistenzaNexus.TabIndex = 19;
            this.uceTeleassistenzaNexus.Tag = "1";
            this.uceTeleassistenzaNexus.Text = "_Teleassistenza Nexus (solo FW 4.02 e successivi)";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(6, 223);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor3.TabIndex = 18;
            this.ultraCheckEditor3.Tag = "0";
            this.ultraCheckEditor3.Text = "ultraCheckEditor3";
            this.ultraCheckEditor3.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 172);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor1.TabIndex = 21;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "ultraCheckEditor1";
            this.ultraCheckEditor1.Visible = false;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox8.Location = new System.Drawing.Point(414, 13);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(364, 265);
            this.ultraGroupBox8.SupportThemes = false;
            this.ultraGroupBox8.TabIndex = 21;
            this.ultraGroupBox8.Text = "ultraGroupBox8";
            // 
            // ultraGrid1
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance9;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Location = new System.Drawing.Point(11, 19);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(346, 240);
            this.ultraGrid1.TabIndex = 21;
            this.ultraGrid1.Text = "ultraGrid1";
            // 
            // ultraCheckEditor26
            // 
            this.ultraCheckEditor26.Location = new System.Drawing.Point(6, 206);
            this.ultraCheckEditor26.Name = "ultraCheckEditor26";
            this.ultraCheckEditor26.Size = new System.Drawing.Size(185, 20);
            this.ultraCheckEditor26.TabIndex = 17;
            this.ultraCheckEditor26.Tag = "0";
            this.ultraCheckEditor26.Text = "ultraCheckEditor26";
            // 
            // ultraCheckEditor27
            // 
            this.ultraCheckEditor27.Location = new System.Drawing.Point(6, 189);
            this.ultraCheckEditor27.Name = "ultraCheckEditor27";
            this.ultraCheckEditor27.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor27.TabIndex = 16;
            this.ultraCheckEditor27.Tag = "1";
            this.ultraCheckEditor27.Text = "ultraCheckEditor27";
            // 
            // ultraCheckEditor28
            // 
            this.ultraCheckEditor28.Location = new System.Drawing.Point(6, 155);
            this.ultraCheckEditor28.Name = "ultraCheckEditor28";
            this.ultraCheckEditor28.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor28.TabIndex = 15;
            this.ultraCheckEditor28.Tag = "0";
            this.ultraCheckEditor28.Text = "ultraCheckEditor28";
            // 
            // ultraCheckEditor21
            // 
            this.ultraCheckEditor21.Location = new System.Drawing.Point(6, 138);
            this.ultraCheckEditor21.Name = "ultraCheckEditor21";
            this.ultraCheckEditor21.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor21.TabIndex = 14;
            this.ultraCheckEditor21.Tag = "1";
            this.ultraCheckEditor21.Text = "ultraCheckEditor21";
            // 
            // ultraCheckEditor22
            // 
            this.ultraCheckEditor22.Location = new System.Drawing.Point(6, 121);
            this.ultraCheckEditor22.Name = "ultraCheckEditor22";
            this.ultraCheckEditor22.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor22.TabIndex = 13;
            this.ultraCheckEditor22.Tag = "0";
            this.ultraCheckEditor22.Text = "ultraCheckEditor22";
            // 
            // ultraCheckEditor23
            // 
            this.ultraCheckEditor23.Location = new System.Drawing.Point(6, 104);
            this.ultraCheckEditor23.Name = "ultraCheckEditor23";
            this.ultraCheckEditor23.Size = new System.Drawing.Size(187, 20);
            this.ultraCheckEditor23.TabIndex = 12;
            this.ultraCheckEditor23.Tag = "1";
            this.ultraCheckEditor23.Text = "ultraCheckEditor23";
            // 
            // ultraCheckEditor24
            // 
            this.ultraCheckEditor24.Location = new System.Drawing.Point(6, 87);
            this.ultraCheckEditor24.Name = "ultraCheckEditor24";
            this.ultraCheckEditor24.Size = new System.Drawing.Size(279, 20);
            this.ultraCheckEditor24.TabIndex = 11;
            this.ultraCheckEditor24.Tag = "0";
            this.ultraCheckEditor24.Text = "ultraCheckEditor24";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(6, 70);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(279, 20);
            this.ultraCheckEditor17.TabIndex = 10;
            this.ultraCheckEditor17.Tag = "1";
            this.ultraCheckEditor17.Text = "ultraCheckEditor17";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(6, 53);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(279, 20);
            this.ultraCheckEditor18.TabIndex = 9;
            this.ultraCheckEditor18.Tag = "0";
            this.ultraCheckEditor18.Text = "ultraCheckEditor18";
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.Location = new System.Drawing.Point(6, 36);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(279, 20);
            this.ultraCheckEditor19.TabIndex = 8;
            this.ultraCheckEditor19.Tag = "1";
            this.ultraCheckEditor19.Text = "ultraCheckEditor19";
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.Location = new System.Drawing.Point(6, 19);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(279, 20);
            this.ultraCheckEditor20.TabIndex = 7;
            this.ultraCheckEditor20.Tag = "0";
            this.ultraCheckEditor20.Text = "ultraCheckEditor20";
            // 
            // tabMacro
            // 
            this.tabMacro.BackColor = System.Drawing.Color.Transparent;
            this.tabMacro.Controls.Add(this.ultraGroupBox6);
            this.tabMacro.Controls.Add(this.ultraGroupBox7);
            this.tabMacro.Location = new System.Drawing.Point(4, 22);
            this.tabMacro.Name = "tabMacro";
            this.tabMacro.Size = new System.Drawing.Size(790, 381);
            this.tabMacro.TabIndex = 2;
            this.tabMacro.Text = "_Dettaglio macro";
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox6.Controls.Add(this.ucpar12);
            this.ultraGroupBox6.Controls.Add(this.ucmacro12);
            this.ultraGroupBox6.Controls.Add(this.ucpar11);
            this.ultraGroupBox6.Controls.Add(this.ucmacro11);
            this.ultraGroupBox6.Controls.Add(this.ucpar10);
            this.ultraGroupBox6.Controls.Add(this.ucmacro10);
            this.ultraGroupBox6.Controls.Add(this.ucpar9);
            this.ultraGroupBox6.Controls.Add(this.ucmacro9);
            this.ultraGroupBox6.Controls.Add(this.ucpar8);
            this.ultraGroupBox6.Controls.Add(this.ucmacro8);
            this.ultraGroupBox6.Controls.Add(this.ucpar7);
            this.ultraGroupBox6.Controls.Add(this.ucmacro7);
            this.ultraGroupBox6.Controls.Add(this.ucpar6);
            this.ultraGroupBox6.Controls.Add(this.ucmacro6);
            this.ultraGroupBox6.Controls.Add(this.ucpar5);
            this.ultraGroupBox6.Controls.Add(this.ucmacro5);
            this.ultraGroupBox6.Controls.Add(this.ucpar4);
            this.ultraGroupBox6.Controls.Add(this.ucmacro4);
            this.ultraGroupBox6.Controls.Add(this.ucpar3);
            this.ultraGroupBox6.Controls.Add(this.ucmacro3);
            this.ultraGroupBox6.Controls.Add(this.ucpar2);
            this.ultraGroupBox6.Controls.Add(this.ucmacro2);
            this.ultraGroupBox6.Controls.Add(this.ucpar1);
            this.ultraGroupBox6.Controls.Add(this.ucmacro1);
            this.ultraGroupBox6.Location = new System.Drawing.Point(14, 6);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(380, 367);
            this.ultraGroupBox6.SupportThemes = false;
            this.ultraGroupBox6.TabIndex = 12;
            this.ultraGroupBox6.Text = "ultraGroupBox6";
            // 
            // ultraLabel4
            // 
            appearance4.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(244, 21);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel4.TabIndex = 137;
            this.ultraLabel4.Text = "F1";
            // 
            // ultraLabel2
            // 
            appearance5.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(37, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel2.TabIndex = 136;
            this.ultraLabel2.Text = "F1";
            // 
            // ultraLabel17
            // 
            appearance6.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel17.Appearance = appearance6;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(4, 340);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel17.TabIndex = 135;
            this.ultraLabel17.Text = "F12";
            // 
            // ultraLabel16
            // 
            appearance7.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel16.Appearance = appearance7;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(4, 313);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel16.TabIndex = 134;
            this.ultraLabel16.Text = "F11";
            // 
            // ultraLabel15
            // 
            appearance8.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel15.Appearance = appearance8;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(4, 258);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel15.TabIndex = 132;
            this.ultraLabel15.Text = "F9";
            // 
            // ultraLabel14
            // 
            appearance21.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel14.Appearance = appearance21;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(4, 287);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel14.TabIndex = 133;
            this.ultraLabel14.Text = "F10";
            // 
            // ultraLabel13
            // 
            appearance22.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel13.Appearance = appearance22;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(4, 232);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel13.TabIndex = 131;
            this.ultraLabel13.Text = "F8";
            // 
            // ultraLabel12
            // 
            appearance23.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel12.Appearance = appearance23;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(4, 205);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel12.TabIndex = 130;
            this.ultraLabel12.Text = "F7";
            // 
            // ultraLabel11
            // 
            appearance24.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel11.Appearance = appearance24;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(4, 178);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel11.TabIndex = 129;
            this.ultraLabel11.Text = "F6";
            // 
            // ultraLabel10
            // 
            appearance25.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel10.Appearance = appearance25;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(4, 149);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel10.TabIndex = 128;
            this.ultraLabel10.Text = "F5";
            // 
            // ultraLabel9
            // 
            appearance26.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel9.Appearance = appearance26;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(4, 123);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel9.TabIndex = 127;
            this.ultraLabel9.Text = "F4";
            // 
            // ultraLabel8
            // 
            appearance27.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel8.Appearance = appearance27;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(4, 97);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel8.TabIndex = 126;
            this.ultraLabel8.Text = "F3";
            // 
            // ultraLabel7
            // 
            appearance28.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel7.Appearance = appearance28;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(4, 69);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel7.TabIndex = 125;
            this.ultraLabel7.Text = "F2";
            // 
            // ultraLabel6
            // 
            appearance29.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel6.Appearance = appearance29;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(4, 42);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel6.TabIndex = 124;
            this.ultraLabel6.Text = "F1";
            // 
            // ucpar12
            // 
            this.ucpar12.AutoSize = true;
            this.ucpar12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar12.Location = new System.Drawing.Point(244, 336);
            this.ucpar12.Name = "ucpar12";
            this.ucpar12.Size = new System.Drawing.Size(130, 21);
            this.ucpar12.TabIndex = 123;
            // 
            // ucmacro12
            // 
            this.ucmacro12.AutoSize = true;
            this.ucmacro12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro12.Location = new System.Drawing.Point(37, 336);
            this.ucmacro12.Name = "ucmacro12";
            this.ucmacro12.Size = new System.Drawing.Size(201, 21);
            this.ucmacro12.TabIndex = 122;
            this.ucmacro12.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar11
            // 
            this.ucpar11.AutoSize = true;
            this.ucpar11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar11.Location = new System.Drawing.Point(244, 309);
            this.ucpar11.Name = "ucpar11";
            this.ucpar11.Size = new System.Drawing.Size(130, 21);
            this.ucpar11.TabIndex = 121;
            // 
            // ucmacro11
            // 
            this.ucmacro11.AutoSize = true;
            this.ucmacro11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro11.Location = new System.Drawing.Point(37, 309);
            this.ucmacro11.Name = "ucmacro11";
            this.ucmacro11.Size = new System.Drawing.Size(201, 21);
            this.ucmacro11.TabIndex = 120;
            this.ucmacro11.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar10
            // 
            this.ucpar10.AutoSize = true;
            this.ucpar10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar10.Location = new System.Drawing.Point(244, 282);
            this.ucpar10.Name = "ucpar10";
            this.ucpar10.Size = new System.Drawing.Size(130, 21);
            this.ucpar10.TabIndex = 119;
            // 
            // ucmacro10
            // 
            this.ucmacro10.AutoSize = true;
            this.ucmacro10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro10.Location = new System.Drawing.Point(37, 282);
            this.ucmacro10.Name = "ucmacro10";
            this.ucmacro10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro10.TabIndex = 118;
            this.ucmacro10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar9
            // 
            this.ucpar9.AutoSize = true;
            this.ucpar9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar9.Location = new System.Drawing.Point(244, 255);
            this.ucpar9.Name = "ucpar9";
            this.ucpar9.Size = new System.Drawing.Size(130, 21);
            this.ucpar9.TabIndex = 117;
            // 
            // ucmacro9
            // 
            this.ucmacro9.AutoSize = true;
            this.ucmacro9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro9.Location = new System.Drawing.Point(37, 255);
            this.ucmacro9.Name = "ucmacro9";
            this.ucmacro9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro9.TabIndex = 116;
            this.ucmacro9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar8
            // 
            this.ucpar8.AutoSize = true;
            this.ucpar8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar8.Location = new System.Drawing.Point(244, 228);
            this.ucpar8.Name = "ucpar8";
            this.ucpar8.Size = new System.Drawing.Size(130, 21);
            this.ucpar8.TabIndex = 115;
            // 
            // ucmacro8
            // 
            this.ucmacro8.AutoSize = true;
            this.ucmacro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro8.Location = new System.Drawing.Point(37, 228);
            this.ucmacro8.Name = "ucmacro8";
            this.ucmacro8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro8.TabIndex = 114;
            this.ucmacro8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar7
            // 
            this.ucpar7.AutoSize = true;
            this.ucpar7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar7.Location = new System.Drawing.Point(244, 201);
            this.ucpar7.Name = "ucpar7";
            this.ucpar7.Size = new System.Drawing.Size(130, 21);
            this.ucpar7.TabIndex = 113;
            // 
            // ucmacro7
            // 
            this.ucmacro7.AutoSize = true;
            this.ucmacro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro7.Location = new System.Drawing.Point(37, 201);
            this.ucmacro7.Name = "ucmacro7";
            this.ucmacro7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro7.TabIndex = 112;
            this.ucmacro7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar6
            // 
            this.ucpar6.AutoSize = true;
            this.ucpar6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar6.Location = new System.Drawing.Point(244, 174);
            this.ucpar6.Name = "ucpar6";
            this.ucpar6.Size = new System.Drawing.Size(130, 21);
            this.ucpar6.TabIndex = 111;
            // 
            // ucmacro6
            // 
            this.ucmacro6.AutoSize = true;
            this.ucmacro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro6.Location = new System.Drawing.Point(37, 174);
            this.ucmacro6.Name = "ucmacro6";
            this.ucmacro6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro6.TabIndex = 110;
            this.ucmacro6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar5
            // 
            this.ucpar5.AutoSize = true;
            this.ucpar5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar5.Location = new System.Drawing.Point(244, 146);
            this.ucpar5.Name = "ucpar5";
            this.ucpar5.Size = new System.Drawing.Size(130, 21);
            this.ucpar5.TabIndex = 109;
            // 
            // ucmacro5
            // 
            this.ucmacro5.AutoSize = true;
            this.ucmacro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro5.Location = new System.Drawing.Point(37, 146);
            this.ucmacro5.Name = "ucmacro5";
            this.ucmacro5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro5.TabIndex = 108;
            this.ucmacro5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar4
            // 
            this.ucpar4.AutoSize = true;
            this.ucpar4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar4.Location = new System.Drawing.Point(244, 119);
            this.ucpar4.Name = "ucpar4";
            this.ucpar4.Size = new System.Drawing.Size(130, 21);
            this.ucpar4.TabIndex = 107;
            // 
            // ucmacro4
            // 
            this.ucmacro4.AutoSize = true;
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro4.Location = new System.Drawing.Point(37, 119);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro4.TabIndex = 106;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar3
            // 
            this.ucpar3.AutoSize = true;
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar3.Location = new System.Drawing.Point(244, 92);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(130, 21);
            this.ucpar3.TabIndex = 105;
            // 
            // ucmacro3
            // 
            this.ucmacro3.AutoSize = true;
            this.ucmacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro3.Location = new System.Drawing.Point(37, 92);
            this.ucmacro3.Name = "ucmacro3";
            this.ucmacro3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro3.TabIndex = 104;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar2
            // 
            this.ucpar2.AutoSize = true;
            this.ucpar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar2.Location = new System.Drawing.Point(244, 65);
            this.ucpar2.Name = "ucpar2";
            this.ucpar2.Size = new System.Drawing.Size(130, 21);
            this.ucpar2.TabIndex = 103;
            // 
            // ucmacro2
            // 
            this.ucmacro2.AutoSize = true;
            this.ucmacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro2.Location = new System.Drawing.Point(37, 65);
            this.ucmacro2.Name = "ucmacro2";
            this.ucmacro2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro2.TabIndex = 102;
            this.ucmacro2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar1
            // 
            this.ucpar1.AutoSize = true;
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar1.Location = new System.Drawing.Point(244, 38);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(130, 21);
            this.ucpar1.TabIndex = 101;
            // 
            // ucmacro1
            // 
            this.ucmacro1.AutoSize = true;
            this.ucmacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro1.Location = new System.Drawing.Point(37, 38);
            this.ucmacro1.Name = "ucmacro1";
            this.ucmacro1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro1.TabIndex = 100;
            this.ucmacro1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Controls.Add(this.ucmacro_10);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_9);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_8);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_7);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_6);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_5);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_4);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_3);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_2);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox7.Controls.Add(this.ucpar_10);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox7.Controls.Add(this.ucpar_9);
            this.ultraGroupBox7.Controls.Add(this.ucpar_8);
            this.ultraGroupBox7.Controls.Add(this.ucpar_7);
            this.ultraGroupBox7.Controls.Add(this.ucpar_6);
            this.ultraGroupBox7.Controls.Add(this.ucpar_5);
            this.ultraGroupBox7.Controls.Add(this.ucpar_4);
            this.ultraGroupBox7.Controls.Add(this.ucpar_3);
            this.ultraGroupBox7.Controls.Add(this.ucpar_2);
            this.ultraGroupBox7.Controls.Add(this.ucpar_1);
            this.ultraGroupBox7.Location = new System.Drawing.Point(405, 6);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(370, 367);
            this.ultraGroupBox7.SupportThemes = false;
            this.ultraGroupBox7.TabIndex = 13;
            this.ultraGroupBox7.Text = "ultraGroupBox7";
            // 
            // ucmacro_10
            // 
            this.ucmacro_10.AutoSize = true;
            this.ucmacro_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_10.Location = new System.Drawing.Point(27, 281);
            this.ucmacro_10.Name = "ucmacro_10";
            this.ucmacro_10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_10.TabIndex = 134;
            this.ucmacro_10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_9
            // 
            this.ucmacro_9.AutoSize = true;
            this.ucmacro_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_9.Location = new System.Drawing.Point(27, 253);
            this.ucmacro_9.Name = "ucmacro_9";
            this.ucmacro_9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_9.TabIndex = 116;
            this.ucmacro_9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_8
            // 
            this.ucmacro_8.AutoSize = true;
            this.ucmacro_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_8.Location = new System.Drawing.Point(27, 226);
            this.ucmacro_8.Name = "ucmacro_8";
            this.ucmacro_8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_8.TabIndex = 114;
            this.ucmacro_8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_7
            // 
            this.ucmacro_7.AutoSize = true;
            this.ucmacro_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_7.Location = new System.Drawing.Point(27, 199);
            this.ucmacro_7.Name = "ucmacro_7";
            this.ucmacro_7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_7.TabIndex = 112;
            this.ucmacro_7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_6
            // 
            this.ucmacro_6.AutoSize = true;
            this.ucmacro_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_6.Location = new System.Drawing.Point(27, 172);
            this.ucmacro_6.Name = "ucmacro_6";
            this.ucmacro_6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_6.TabIndex = 110;
            this.ucmacro_6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_5
            // 
            this.ucmacro_5.AutoSize = true;
            this.ucmacro_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_5.Location = new System.Drawing.Point(27, 145);
            this.ucmacro_5.Name = "ucmacro_5";
            this.ucmacro_5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_5.TabIndex = 108;
            this.ucmacro_5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_4
            // 
            this.ucmacro_4.AutoSize = true;
            this.ucmacro_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_4.Location = new System.Drawing.Point(27, 118);
            this.ucmacro_4.Name = "ucmacro_4";
            this.ucmacro_4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_4.TabIndex = 106;
            this.ucmacro_4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_3
            // 
            this.ucmacro_3.AutoSize = true;
            this.ucmacro_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_3.Location = new System.Drawing.Point(27, 91);
            this.ucmacro_3.Name = "ucmacro_3";
            this.ucmacro_3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_3.TabIndex = 104;
            this.ucmacro_3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_2
            // 
            this.ucmacro_2.AutoSize = true;
            this.ucmacro_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_2.Location = new System.Drawing.Point(27, 64);
            this.ucmacro_2.Name = "ucmacro_2";
            this.ucmacro_2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_2.TabIndex = 102;
            this.ucmacro_2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_1
            // 
            this.ucmacro_1.AutoSize = true;
            this.ucmacro_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_1.Location = new System.Drawing.Point(27, 37);
            this.ucmacro_1.Name = "ucmacro_1";
            this.ucmacro_1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_1.TabIndex = 100;
            this.ucmacro_1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel26
            // 
            appearance30.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel26.Appearance = appearance30;
            this.ultraLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel26.Location = new System.Drawing.Point(236, 20);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel26.TabIndex = 139;
            this.ultraLabel26.Text = "F1";
            // 
            // ultraLabel25
            // 
            appearance31.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel25.Appearance = appearance31;
            this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel25.Location = new System.Drawing.Point(27, 20);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel25.TabIndex = 138;
            this.ultraLabel25.Text = "F1";
            // 
            // ucpar_10
            // 
            this.ucpar_10.AutoSize = true;
            this.ucpar_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_10.Location = new System.Drawing.Point(234, 281);
            this.ucpar_10.Name = "ucpar_10";
            this.ucpar_10.Size = new System.Drawing.Size(130, 21);
            this.ucpar_10.TabIndex = 135;
            // 
            // ultraLabel1
            // 
            appearance32.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel1.Appearance = appearance32;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(6, 288);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel1.TabIndex = 133;
            this.ultraLabel1.Text = "9";
            // 
            // ultraLabel3
            // 
            appearance33.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel3.Appearance = appearance33;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 256);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel3.TabIndex = 132;
            this.ultraLabel3.Text = "8";
            // 
            // ultraLabel5
            // 
            appearance34.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel5.Appearance = appearance34;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(6, 230);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel5.TabIndex = 131;
            this.ultraLabel5.Text = "7";
            // 
            // ultraLabel18
            // 
            appearance35.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel18.Appearance = appearance35;
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(6, 203);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel18.TabIndex = 130;
            this.ultraLabel18.Text = "6";
            // 
            // ultraLabel19
            // 
            appearance36.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel19.Appearance = appearance36;
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(6, 176);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel19.TabIndex = 129;
            this.ultraLabel19.Text = "5";
            // 
            // ultraLabel20
            // 
            appearance37.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel20.Appearance = appearance37;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(6, 148);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel20.TabIndex = 128;
            this.ultraLabel20.Text = "4";
            // 
            // ultraLabel21
            // 
            appearance38.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel21.Appearance = appearance38;
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(6, 122);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel21.TabIndex = 127;
            this.ultraLabel21.Text = "3";
            // 
            // ultraLabel22
            // 
            appearance39.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel22.Appearance = appearance39;
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(6, 96);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel22.TabIndex = 126;
            this.ultraLabel22.Text = "2";
            // 
            // ultraLabel23
            // 
            appearance40.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel23.Appearance = appearance40;
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.Location = new System.Drawing.Point(6, 68);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel23.TabIndex = 125;
            this.ultraLabel23.Text = "1";
            // 
            // ultraLabel24
            // 
            appearance41.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel24.Appearance = appearance41;
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(6, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel24.TabIndex = 124;
            this.ultraLabel24.Text = "0";
            // 
            // ucpar_9
            // 
            this.ucpar_9.AutoSize = true;
            this.ucpar_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_9.Location = new System.Drawing.Point(234, 253);
            this.ucpar_9.Name = "ucpar_9";
            this.ucpar_9.Size = new System.Drawing.Size(130, 21);
            this.ucpar_9.TabIndex = 117;
            // 
            // ucpar_8
            // 
            this.ucpar_8.AutoSize = true;
            this.ucpar_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_8.Location = new System.Drawing.Point(234, 226);
            this.ucpar_8.Name = "ucpar_8";
            this.ucpar_8.Size = new System.Drawing.Size(130, 21);
            this.ucpar_8.TabIndex = 115;
            // 
            // ucpar_7
            // 
            this.ucpar_7.AutoSize = true;
            this.ucpar_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_7.Location = new System.Drawing.Point(234, 199);
            this.ucpar_7.Name = "ucpar_7";
            this.ucpar_7.Size = new System.Drawing.Size(130, 21);
            this.ucpar_7.TabIndex = 113;
            // 
            // ucpar_6
            // 
            this.ucpar_6.AutoSize = true;
            this.ucpar_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_6.Location = new System.Drawing.Point(234, 172);
            this.ucpar_6.Name = "ucpar_6";
            this.ucpar_6.Size = new System.Drawing.Size(130, 21);
            this.ucpar_6.TabIndex = 111;
            // 
            // ucpar_5
            // 
            this.ucpar_5.AutoSize = true;
            this.ucpar_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_5.Location = new System.Drawing.Point(234, 145);
            this.ucpar_5.Name = "ucpar_5";
            this.ucpar_5.Size = new System.Drawing.Size(130, 21);
            this.ucpar_5.TabIndex = 109;
            // 
            // ucpar_4
            // 
            this.ucpar_4.AutoSize = true;
            this.ucpar_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_4.Location = new System.Drawing.Point(234, 118);
            this.ucpar_4.Name = "ucpar_4";
            this.ucpar_4.Size = new System.Drawing.Size(130, 21);
            this.ucpar_4.TabIndex = 107;
            // 
            // ucpar_3
            // 
            this.ucpar_3.AutoSize = true;
            this.ucpar_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_3.Location = new System.Drawing.Point(234, 91);
            this.ucpar_3.Name = "ucpar_3";
            this.ucpar_3.Size = new System.Drawing.Size(130, 21);
            this.ucpar_3.TabIndex = 105;
            // 
            // ucpar_2
            // 
            this.ucpar_2.AutoSize = true;
            this.ucpar_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_2.Location = new System.Drawing.Point(234, 64);
            this.ucpar_2.Name = "ucpar_2";
            this.ucpar_2.Size = new System.Drawing.Size(130, 21);
            this.ucpar_2.TabIndex = 103;
            // 
            // ucpar_1
            // 
            this.ucpar_1.AutoSize = true;
            this.ucpar_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_1.Location = new System.Drawing.Point(234, 37);
            this.ucpar_1.Name = "ucpar_1";
            this.ucpar_1.Size = new System.Drawing.Size(130, 21);
            this.ucpar_1.TabIndex = 101;
            // 
            // tabOpzioni
            // 
            this.tabOpzioni.BackColor = System.Drawing.Color.Transparent;
            this.tabOpzioni.Controls.Add(this.ultraGroupBox3);
            this.tabOpzioni.Controls.Add(this.ultraGroupBox2);
            this.tabOpzioni.Location = new System.Drawing.Point(4, 22);
            this.tabOpzioni.Name = "tabOpzioni";
            this.tabOpzioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpzioni.Size = new System.Drawing.Size(790, 381);
            this.tabOpzioni.TabIndex = 1;
            this.tabOpzioni.Text = "_Dettaglio opzioni";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraComboEditor1);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(400, 15);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(206, 53);
            this.ultraGroupBox3.SupportThemes = false;
            this.ultraGroupBox3.TabIndex = 7;
            this.ultraGroupBox3.Text = "ultraGroupBox3";
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.AutoSize = true;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(7, 17);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(162, 21);
            this.ultraComboEditor1.TabIndex = 3;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor36);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor15);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor16);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 15);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(359, 53);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "ultraGroupBox2";
            // 
            // ultraCheckEditor36
            // 
            this.ultraCheckEditor36.Location = new System.Drawing.Point(185, 14);
            this.ultraCheckEditor36.Name = "ultraCheckEditor36";
            this.ultraCheckEditor36.Size = new System.Drawing.Size(161, 20);
            this.ultraCheckEditor36.TabIndex = 11;
            this.ultraCheckEditor36.Tag = "1";
            this.ultraCheckEditor36.Text = "ultraCheckEditor36";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(6, 30);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(173, 20);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "1";
            this.ultraCheckEditor15.Text = "ultraCheckEditor15";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 14);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor16.TabIndex = 9;
            this.ultraCheckEditor16.Tag = "0";
            this.ultraCheckEditor16.Text = "ultraCheckEditor16";
            // 
            // tabUtente
            // 
            this.tabUtente.BackColor = System.Drawing.Color.Transparent;
            this.tabUtente.Controls.Add(this.password);
            this.tabUtente.Controls.Add(this.txtNuovoPin);
            this.tabUtente.Controls.Add(this.txtVecchioPin);
            this.tabUtente.Controls.Add(this.progressBar1);
            this.tabUtente.Controls.Add(this.lblNuovoPin);
            this.tabUtente.Controls.Add(this.btnModificaPin);
            this.tabUtente.Controls.Add(this.rbPinUtentePrincipale);
            this.tabUtente.Controls.Add(this.rbVecchioPin);
            this.tabUtente.Location = new System.Drawing.Point(4, 22);
            this.tabUtente.Name = "tabUtente";
            this.tabUtente.Size = new System.Drawing.Size(790, 381);
            this.tabUtente.TabIndex = 3;
            this.tabUtente.Text = "_Modifica PIN utente";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(495, 97);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(97, 23);
            this.password.TabIndex = 8;
            this.password.Text = "_Mostra";
            this.password.UseVisualStyleBackColor = true;
            this.password.Click += new System.EventHandler(this.password_Click);
            // 
            // txtNuovoPin
            // 
            this.txtNuovoPin.Location = new System.Drawing.Point(362, 67);
            this.txtNuovoPin.Mask = "999999";
            this.txtNuovoPin.Name = "txtNuovoPin";
            this.txtNuovoPin.PasswordChar = '*';
            this.txtNuovoPin.Size = new System.Drawing.Size(99, 20);
            this.txtNuovoPin.TabIndex = 4;
            // 
            // txtVecchioPin
            // 
            this.txtVecchioPin.Location = new System.Drawing.Point(362, 21);
            this.txtVecchioPin.Mask = "999999";
            this.txtVecchioPin.Name = "txtVecchioPin";
            this.txtVecchioPin.PasswordChar = '*';
            this.txtVecchioPin.Size = new System.Drawing.Size(99, 20);
            this.txtVecchioPin.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(362, 107);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(99, 12);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // lblNuovoPin
            // 
            this.lblNuovoPin.Location = new System.Drawing.Point(159, 72);
            this.lblNuovoPin.Name = "lblNuovoPin";
            this.lblNuovoPin.Size = new System.Drawing.Size(206, 19);
            this.lblNuovoPin.TabIndex = 6;
            this.lblNuovoPin.Text = "_Nuovo Pin";
            // 
            // btnModificaPin
            // 
            this.btnModificaPin.Location = new System.Drawing.Point(495, 68);
            this.btnModificaPin.Name = "btnModificaPin";
            this.btnModificaPin.Size = new System.Drawing.Size(97, 23);
            this.btnModificaPin.TabIndex = 5;
            this.btnModificaPin.Text = "_Modifica Pin";
            this.btnModificaPin.UseVisualStyleBackColor = true;
            this.btnModificaPin.Click += new System.EventHandler(this.btnModificaPin_Click);
            // 
            // rbPinUtentePrincipale
            // 
            this.rbPinUtentePrincipale.Location = new System.Drawing.Point(159, 23);
            this.rbPinUtentePrincipale.Name = "rbPinUtentePrincipale";
            this.rbPinUtentePrincipale.Size = new System.Drawing.Size(206, 17);
            this.rbPinUtentePrincipale.TabIndex = 2;
            this.rbPinUtentePrincipale.TabStop = true;
            this.rbPinUtentePrincipale.Text = "_ Pin Utente Principale";
            this.rbPinUtentePrincipale.UseVisualStyleBackColor = true;
            // 
            // rbVecchioPin
            // 
            this.rbVecchioPin.Checked = true;
            this.rbVecchioPin.Location = new System.Drawing.Point(23, 24);
            this.rbVecchioPin.Name = "rbVecchioPin";
            this.rbVecchioPin.Size = new System.Drawing.Size(130, 17);
            this.rbVecchioPin.TabIndex = 1;
            this.rbVecchioPin.TabStop = true;
            this.rbVecchioPin.Text = "_Vecchio Pin";
            this.rbVecchioPin.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tbDescr);
            this.panel2.Controls.Add(this.lbDescr);
            this.panel2.Controls.Add(this.ultraGroupBox9);
            this.panel2.Controls.Add(this.ultraGroupBox4);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(807, 151);
            this.panel2.TabIndex = 12;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(106, 6);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged_1);
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(12, 7);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(95, 18);
            this.lbDescr.TabIndex = 45;
            this.lbDescr.Text = "lbDescr";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.ultraComboEditor2);
            this.ultraGroupBox9.Location = new System.Drawing.Point(597, 106);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(178, 42);
            this.ultraGroupBox9.SupportThemes = false;
            this.ultraGroupBox9.TabIndex = 13;
            this.ultraGroupBox9.Text = "ultraGroupBox9";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.AutoSize = true;
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(5, 16);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(168, 21);
            this.ultraComboEditor2.TabIndex = 4;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor29);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor32);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor33);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor34);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor35);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor13);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor12);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor11);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor10);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor9);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor8);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor7);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor6);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor5);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor4);
            this.ultraGroupBox4.Location = new System.Drawing.Point(8, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(574, 121);
            this.ultraGroupBox4.SupportThemes = false;
            this.ultraGroupBox4.TabIndex = 11;
            this.ultraGroupBox4.Text = "ultraGroupBox4";
            // 
            // ultraCheckEditor29
            // 
            this.ultraCheckEditor29.Location = new System.Drawing.Point(412, 82);
            this.ultraCheckEditor29.Name = "ultraCheckEditor29";
            this.ultraCheckEditor29.Size = new System.Drawing.Size(156, 20);
            this.ultraCheckEditor29.TabIndex = 19;
            this.ultraCheckEditor29.Tag = "14";
            this.ultraCheckEditor29.Text = "ultraCheckEditor29";
            // 
            // ultraCheckEditor32
            // 
            this.ultraCheckEditor32.Location = new System.Drawing.Point(412, 65);
            this.ultraCheckEditor32.Name = "ultraCheckEditor32";
            this.ultraCheckEditor32.Size = new System.Drawing.Size(160, 20);
            this.ultraCheckEditor32.TabIndex = 18;
            this.ultraCheckEditor32.Tag = "13";
            this.ultraCheckEditor32.Text = "ultraCheckEditor32";
            // 
            // ultraCheckEditor33
            // 
            this.ultraCheckEditor33.Location = new System.Drawing.Point(412, 48);
            this.ultraCheckEditor33.Name = "ultraCheckEditor33";
            this.ultraCheckEditor33.Size = new System.Drawing.Size(156, 20);
            this.ultraCheckEditor33.TabIndex = 17;
            this.ultraCheckEditor33.Tag = "12";
            this.ultraCheckEditor33.Text = "ultraCheckEditor33";
            // 
            // ultraCheckEditor34
            // 
            this.ultraCheckEditor34.Location = new System.Drawing.Point(412, 31);
            this.ultraCheckEditor34.Name = "ultraCheckEditor34";
            this.ultraCheckEditor34.Size = new System.Drawing.Size(160, 20);
            this.ultraCheckEditor34.TabIndex = 16;
            this.ultraCheckEditor34.Tag = "11";
            this.ultraCheckEditor34.Text = "ultraCheckEditor34";
            // 
            // ultraCheckEditor35
            // 
            this.ultraCheckEditor35.Location = new System.Drawing.Point(412, 14);
            this.ultraCheckEditor35.Name = "ultraCheckEditor35";
            this.ultraCheckEditor35.Size = new System.Drawing.Size(156, 20);
            this.ultraCheckEditor35.TabIndex = 15;
            this.ultraCheckEditor35.Tag = "10";
            this.ultraCheckEditor35.Text = "ultraCheckEditor35";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.Location = new System.Drawing.Point(210, 82);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor13.TabIndex = 14;
            this.ultraCheckEditor13.Tag = "9";
            this.ultraCheckEditor13.Text = "ultraCheckEditor13";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.Location = new System.Drawing.Point(210, 65);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor12.TabIndex = 13;
            this.ultraCheckEditor12.Tag = "8";
            this.ultraCheckEditor12.Text = "ultraCheckEditor12";
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.Location = new System.Drawing.Point(210, 48);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor11.TabIndex = 12;
            this.ultraCheckEditor11.Tag = "7";
            this.ultraCheckEditor11.Text = "ultraCheckEditor11";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.Location = new System.Drawing.Point(210, 31);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor10.TabIndex = 11;
            this.ultraCheckEditor10.Tag = "6";
            this.ultraCheckEditor10.Text = "ultraCheckEditor10";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.Location = new System.Drawing.Point(210, 14);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor9.TabIndex = 10;
            this.ultraCheckEditor9.Tag = "5";
            this.ultraCheckEditor9.Text = "ultraCheckEditor9";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(6, 82);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(198, 20);
            this.ultraCheckEditor8.TabIndex = 9;
            this.ultraCheckEditor8.Tag = "4";
            this.ultraCheckEditor8.Text = "ultraCheckEditor8";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(198, 20);
            this.ultraCheckEditor7.TabIndex = 8;
            this.ultraCheckEditor7.Tag = "3";
            this.ultraCheckEditor7.Text = "ultraCheckEditor7";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(6, 48);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(198, 20);
            this.ultraCheckEditor6.TabIndex = 7;
            this.ultraCheckEditor6.Tag = "2";
            this.ultraCheckEditor6.Text = "ultraCheckEditor6";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.Location = new System.Drawing.Point(6, 31);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(198, 20);
            this.ultraCheckEditor5.TabIndex = 6;
            this.ultraCheckEditor5.Tag = "1";
            this.ultraCheckEditor5.Text = "ultraCheckEditor5";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(6, 14);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(198, 20);
            this.ultraCheckEditor4.TabIndex = 5;
            this.ultraCheckEditor4.Tag = "0";
            this.ultraCheckEditor4.Text = "ultraCheckEditor4";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ucTipoUtente);
            this.ultraGroupBox1.Controls.Add(this.lblTipo);
            this.ultraGroupBox1.Controls.Add(this.ucbCodLungFissa);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor14);
            this.ultraGroupBox1.Location = new System.Drawing.Point(597, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(178, 93);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 12;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // ucTipoUtente
            // 
            this.ucTipoUtente.AutoSize = true;
            this.ucTipoUtente.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipoUtente.Location = new System.Drawing.Point(68, 21);
            this.ucTipoUtente.Name = "ucTipoUtente";
            this.ucTipoUtente.Size = new System.Drawing.Size(105, 21);
            this.ucTipoUtente.TabIndex = 5;
            this.ucTipoUtente.Visible = false;
            this.ucTipoUtente.ValueChanged += new System.EventHandler(this.ucTipoUtente_ValueChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(3, 23);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(82, 18);
            this.lblTipo.TabIndex = 46;
            this.lblTipo.Text = "_Tipo";
            this.lblTipo.Visible = false;
            // 
            // ucbCodLungFissa
            // 
            this.ucbCodLungFissa.Location = new System.Drawing.Point(6, 63);
            this.ucbCodLungFissa.Name = "ucbCodLungFissa";
            this.ucbCodLungFissa.Size = new System.Drawing.Size(166, 20);
            this.ucbCodLungFissa.TabIndex = 2;
            this.ucbCodLungFissa.Tag = "0";
            this.ucbCodLungFissa.Text = "_Codice a lunghezza fissa";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 24);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(112, 20);
            this.ultraCheckEditor2.TabIndex = 0;
            this.ultraCheckEditor2.Tag = "0";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(6, 44);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditor14.TabIndex = 1;
            this.ultraCheckEditor14.Tag = "0";
            this.ultraCheckEditor14.Text = "ultraCheckEditor14";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(813, 25);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Codici
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(813, 596);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Codici";
            this.Text = "Living_Codici";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Codici_FormClosing);
            this.Load += new System.EventHandler(this.Living_Codici_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAbilitazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.tabMacro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).EndInit();
            this.tabOpzioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.tabUtente.ResumeLayout(false);
            this.tabUtente.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
