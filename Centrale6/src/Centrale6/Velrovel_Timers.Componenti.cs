using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale6 {
    public partial class Velrovel_Timers {
        private void InitializeComponent() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Timers));
            panel1 = new System.Windows.Forms.Panel();
            gbGiovedi = new Infragistics.Win.Misc.UltraGroupBox();
            gioOff2 = new UltraMaskedEdit();
            lblgioOff2 = new System.Windows.Forms.Label();
            gioOn2 = new UltraMaskedEdit();
            lblgioOn2 = new System.Windows.Forms.Label();
            gioOff1 = new UltraMaskedEdit();
            gioOn1 = new UltraMaskedEdit();
            lblgioOff1 = new System.Windows.Forms.Label();
            lblgioOn1 = new System.Windows.Forms.Label();
            gbMercoledi = new Infragistics.Win.Misc.UltraGroupBox();
            merOff2 = new UltraMaskedEdit();
            lblmerOff2 = new System.Windows.Forms.Label();
            merOn2 = new UltraMaskedEdit();
            lblmerOn2 = new System.Windows.Forms.Label();
            merOff1 = new UltraMaskedEdit();
            merOn1 = new UltraMaskedEdit();
            lblmerOff1 = new System.Windows.Forms.Label();
            lblmerOn1 = new System.Windows.Forms.Label();
            gbMartedi = new Infragistics.Win.Misc.UltraGroupBox();
            marOff2 = new UltraMaskedEdit();
            lblmarOff2 = new System.Windows.Forms.Label();
            marOn2 = new UltraMaskedEdit();
            lblmarOn2 = new System.Windows.Forms.Label();
            marOff1 = new UltraMaskedEdit();
            marOn1 = new UltraMaskedEdit();
            lblmarOff1 = new System.Windows.Forms.Label();
            lblmarOn1 = new System.Windows.Forms.Label();
            gbLunedi = new Infragistics.Win.Misc.UltraGroupBox();
            lunOff2 = new UltraMaskedEdit();
            lbllunOff2 = new System.Windows.Forms.Label();
            lunOn2 = new UltraMaskedEdit();
            lbllunOn2 = new System.Windows.Forms.Label();
            lunOff1 = new UltraMaskedEdit();
            lunOn1 = new UltraMaskedEdit();
            lbllunOff1 = new System.Windows.Forms.Label();
            lbllunOn1 = new System.Windows.Forms.Label();
            gbVenerdi = new Infragistics.Win.Misc.UltraGroupBox();
            venOff2 = new UltraMaskedEdit();
            lblvenOff2 = new System.Windows.Forms.Label();
            venOn2 = new UltraMaskedEdit();
            lblvenOn2 = new System.Windows.Forms.Label();
            venOff1 = new UltraMaskedEdit();
            venOn1 = new UltraMaskedEdit();
            lblvenOff1 = new System.Windows.Forms.Label();
            lblvenOn1 = new System.Windows.Forms.Label();
            tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lbDescr = new System.Windows.Forms.Label();
            gbSabato = new Infragistics.Win.Misc.UltraGroupBox();
            sabOff2 = new UltraMaskedEdit();
            lblsabOff2 = new System.Windows.Forms.Label();
            sabOn2 = new UltraMaskedEdit();
            lblsabOn2 = new System.Windows.Forms.Label();
            sabOff1 = new UltraMaskedEdit();
            sabOn1 = new UltraMaskedEdit();
            lblsabOff1 = new System.Windows.Forms.Label();
            lblsabOn1 = new System.Windows.Forms.Label();
            gbDomenica = new Infragistics.Win.Misc.UltraGroupBox();
            domOff2 = new UltraMaskedEdit();
            lbldomOff2 = new System.Windows.Forms.Label();
            domOn2 = new UltraMaskedEdit();
            lbldomOn2 = new System.Windows.Forms.Label();
            domOff1 = new UltraMaskedEdit();
            domOn1 = new UltraMaskedEdit();
            lbldomOff1 = new System.Windows.Forms.Label();
            lbldomOn1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            ugbEccezioni = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            gbExc15 = new Infragistics.Win.Misc.UltraGroupBox();
            exc15disORA = new UltraMaskedEdit();
            exc15attORA = new UltraMaskedEdit();
            lblOraOff15 = new System.Windows.Forms.Label();
            lblOraOn15 = new System.Windows.Forms.Label();
            lblPeriodoA15 = new System.Windows.Forms.Label();
            exc15disDATA = new UltraMaskedEdit();
            exc15attDATA = new UltraMaskedEdit();
            lblPeriodoDa15 = new System.Windows.Forms.Label();
            gbExc14 = new Infragistics.Win.Misc.UltraGroupBox();
            exc14disORA = new UltraMaskedEdit();
            exc14attORA = new UltraMaskedEdit();
            lblOraOff14 = new System.Windows.Forms.Label();
            lblOraOn14 = new System.Windows.Forms.Label();
            lblPeriodoA14 = new System.Windows.Forms.Label();
            exc14disDATA = new UltraMaskedEdit();
            exc14attDATA = new UltraMaskedEdit();
            lblPeriodoDa14 = new System.Windows.Forms.Label();
            gbExc13 = new Infragistics.Win.Misc.UltraGroupBox();
            exc13disORA = new UltraMaskedEdit();
            exc13attORA = new UltraMaskedEdit();
            lblOraOff13 = new System.Windows.Forms.Label();
            lblOraOn13 = new System.Windows.Forms.Label();
            lblPeriodoA13 = new System.Windows.Forms.Label();
            exc13disDATA = new UltraMaskedEdit();
            exc13attDATA = new UltraMaskedEdit();
            lblPeriodoDa13 = new System.Windows.Forms.Label();
            gbExc12 = new Infragistics.Win.Misc.UltraGroupBox();
            exc12disORA = new UltraMaskedEdit();
            exc12attORA = new UltraMaskedEdit();
            lblOraOff12 = new System.Windows.Forms.Label();
            lblOraOn12 = new System.Windows.Forms.Label();
            lblPeriodoA12 = new System.Windows.Forms.Label();
            exc12disDATA = new UltraMaskedEdit();
            exc12attDATA = new UltraMaskedEdit();
            lblPeriodoDa12 = new System.Windows.Forms.Label();
            gbExc11 = new Infragistics.Win.Misc.UltraGroupBox();
            exc11disORA = new UltraMaskedEdit();
            exc11attORA = new UltraMaskedEdit();
            lblOraOff11 = new System.Windows.Forms.Label();
            lblOraOn11 = new System.Windows.Forms.Label();
            lblPeriodoA11 = new System.Windows.Forms.Label();
            exc11disDATA = new UltraMaskedEdit();
            exc11attDATA = new UltraMaskedEdit();
            lblPeriodoDa11 = new System.Windows.Forms.Label();
            gbExc10 = new Infragistics.Win.Misc.UltraGroupBox();
            exc10disORA = new UltraMaskedEdit();
            exc10attORA = new UltraMaskedEdit();
            lblOraOff10 = new System.Windows.Forms.Label();
            lblOraOn10 = new System.Windows.Forms.Label();
            lblPeriodoA10 = new System.Windows.Forms.Label();
            exc10disDATA = new UltraMaskedEdit();
            exc10attDATA = new UltraMaskedEdit();
            lblPeriodoDa10 = new System.Windows.Forms.Label();
            gbExc9 = new Infragistics.Win.Misc.UltraGroupBox();
            exc9disORA = new UltraMaskedEdit();
            exc9attORA = new UltraMaskedEdit();
            lblOraOff9 = new System.Windows.Forms.Label();
            lblOraOn9 = new System.Windows.Forms.Label();
            lblPeriodoA9 = new System.Windows.Forms.Label();
            exc9disDATA = new UltraMaskedEdit();
            exc9attDATA = new UltraMaskedEdit();
            lblPeriodoDa9 = new System.Windows.Forms.Label();
            gbExc8 = new Infragistics.Win.Misc.UltraGroupBox();
            exc8disORA = new UltraMaskedEdit();
            exc8attORA = new UltraMaskedEdit();
            lblOraOff8 = new System.Windows.Forms.Label();
            lblOraOn8 = new System.Windows.Forms.Label();
            lblPeriodoA8 = new System.Windows.Forms.Label();
            exc8disDATA = new UltraMaskedEdit();
            exc8attDATA = new UltraMaskedEdit();
            lblPeriodoDa8 = new System.Windows.Forms.Label();
            gbExc7 = new Infragistics.Win.Misc.UltraGroupBox();
            exc7disORA = new UltraMaskedEdit();
            exc7attORA = new UltraMaskedEdit();
            lblOraOff7 = new System.Windows.Forms.Label();
            lblOraOn7 = new System.Windows.Forms.Label();
            lblPeriodoA7 = new System.Windows.Forms.Label();
            exc7disDATA = new UltraMaskedEdit();
            exc7attDATA = new UltraMaskedEdit();
            lblPeriodoDa7 = new System.Windows.Forms.Label();
            gbExc6 = new Infragistics.Win.Misc.UltraGroupBox();
            exc6disORA = new UltraMaskedEdit();
            exc6attORA = new UltraMaskedEdit();
            lblOraOff6 = new System.Windows.Forms.Label();
            lblOraOn6 = new System.Windows.Forms.Label();
            lblPeriodoA6 = new System.Windows.Forms.Label();
            exc6disDATA = new UltraMaskedEdit();
            exc6attDATA = new UltraMaskedEdit();
            lblPeriodoDa6 = new System.Windows.Forms.Label();
            gbExc5 = new Infragistics.Win.Misc.UltraGroupBox();
            exc5disORA = new UltraMaskedEdit();
            exc5attORA = new UltraMaskedEdit();
            lblOraOff5 = new System.Windows.Forms.Label();
            lblOraOn5 = new System.Windows.Forms.Label();
            lblPeriodoA5 = new System.Windows.Forms.Label();
            exc5disDATA = new UltraMaskedEdit();
            exc5attDATA = new UltraMaskedEdit();
            lblPeriodoDa5 = new System.Windows.Forms.Label();
            gbExc4 = new Infragistics.Win.Misc.UltraGroupBox();
            exc4disORA = new UltraMaskedEdit();
            exc4attORA = new UltraMaskedEdit();
            lblOraOff4 = new System.Windows.Forms.Label();
            lblOraOn4 = new System.Windows.Forms.Label();
            lblPeriodoA4 = new System.Windows.Forms.Label();
            exc4disDATA = new UltraMaskedEdit();
            exc4attDATA = new UltraMaskedEdit();
            lblPeriodoDa4 = new System.Windows.Forms.Label();
            gbExc3 = new Infragistics.Win.Misc.UltraGroupBox();
            exc3disORA = new UltraMaskedEdit();
            exc3attORA = new UltraMaskedEdit();
            lblOraOff3 = new System.Windows.Forms.Label();
            lblOraOn3 = new System.Windows.Forms.Label();
            lblPeriodoA3 = new System.Windows.Forms.Label();
            exc3disDATA = new UltraMaskedEdit();
            exc3attDATA = new UltraMaskedEdit();
            lblPeriodoDa3 = new System.Windows.Forms.Label();
            gbExc2 = new Infragistics.Win.Misc.UltraGroupBox();
            exc2disORA = new UltraMaskedEdit();
            exc2attORA = new UltraMaskedEdit();
            lblOraOff2 = new System.Windows.Forms.Label();
            lblOraOn2 = new System.Windows.Forms.Label();
            lblPeriodoA2 = new System.Windows.Forms.Label();
            exc2disDATA = new UltraMaskedEdit();
            exc2attDATA = new UltraMaskedEdit();
            lblPeriodoDa2 = new System.Windows.Forms.Label();
            gbExc1 = new Infragistics.Win.Misc.UltraGroupBox();
            lblPeriodoA1 = new System.Windows.Forms.Label();
            exc1disORA = new UltraMaskedEdit();
            exc1attORA = new UltraMaskedEdit();
            lblOraOff1 = new System.Windows.Forms.Label();
            exc1disDATA = new UltraMaskedEdit();
            exc1attDATA = new UltraMaskedEdit();
            lblOraOn1 = new System.Windows.Forms.Label();
            lblPeriodoDa1 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbGiovedi)).BeginInit();
            gbGiovedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbMercoledi)).BeginInit();
            gbMercoledi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbMartedi)).BeginInit();
            gbMartedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbLunedi)).BeginInit();
            gbLunedi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbVenerdi)).BeginInit();
            gbVenerdi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbSabato)).BeginInit();
            gbSabato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbDomenica)).BeginInit();
            gbDomenica.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ugbEccezioni)).BeginInit();
            ugbEccezioni.SuspendLayout();
            ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc15)).BeginInit();
            gbExc15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc14)).BeginInit();
            gbExc14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc13)).BeginInit();
            gbExc13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc12)).BeginInit();
            gbExc12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc11)).BeginInit();
            gbExc11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc10)).BeginInit();
            gbExc10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc9)).BeginInit();
            gbExc9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc8)).BeginInit();
            gbExc8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc7)).BeginInit();
            gbExc7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc6)).BeginInit();
            gbExc6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc5)).BeginInit();
            gbExc5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc4)).BeginInit();
            gbExc4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc3)).BeginInit();
            gbExc3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc2)).BeginInit();
            gbExc2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc1)).BeginInit();
            gbExc1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(gbGiovedi);
            panel1.Controls.Add(gbMercoledi);
            panel1.Controls.Add(gbMartedi);
            panel1.Controls.Add(gbLunedi);
            panel1.Controls.Add(gbVenerdi);
            panel1.Controls.Add(tbDescr);
            panel1.Controls.Add(lbDescr);
            panel1.Controls.Add(gbSabato);
            panel1.Controls.Add(gbDomenica);
            panel1.Location = new System.Drawing.Point(0, 25);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(655, 245);
            panel1.TabIndex = 1;
            // 
            // gbGiovedi
            // 
            gbGiovedi.Controls.Add(gioOff2);
            gbGiovedi.Controls.Add(lblgioOff2);
            gbGiovedi.Controls.Add(gioOn2);
            gbGiovedi.Controls.Add(lblgioOn2);
            gbGiovedi.Controls.Add(gioOff1);
            gbGiovedi.Controls.Add(gioOn1);
            gbGiovedi.Controls.Add(lblgioOff1);
            gbGiovedi.Controls.Add(lblgioOn1);
            gbGiovedi.Location = new System.Drawing.Point(486, 36);
            gbGiovedi.Name = "gbGiovedi";
            gbGiovedi.Size = new System.Drawing.Size(150, 100);
            gbGiovedi.SupportThemes = false;
            gbGiovedi.TabIndex = 4;
            gbGiovedi.Text = "_Giovedì";
            // 
            // gioOff2
            // 
            gioOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            gioOff2.InputMask = "hh.mm";
            gioOff2.Location = new System.Drawing.Point(104, 70);
            gioOff2.Name = "gioOff2";
            gioOff2.Size = new System.Drawing.Size(35, 20);
            gioOff2.TabIndex = 4;
            gioOff2.Text = "ultraMaskedEdit1";
            // 
            // lblgioOff2
            // 
            lblgioOff2.AutoSize = true;
            lblgioOff2.Location = new System.Drawing.Point(78, 56);
            lblgioOff2.Name = "lblgioOff2";
            lblgioOff2.Size = new System.Drawing.Size(45, 13);
            lblgioOff2.TabIndex = 8;
            lblgioOff2.Text = "_Ora off";
            // 
            // gioOn2
            // 
            gioOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            gioOn2.InputMask = "hh.mm";
            gioOn2.Location = new System.Drawing.Point(31, 70);
            gioOn2.Name = "gioOn2";
            gioOn2.Size = new System.Drawing.Size(35, 20);
            gioOn2.TabIndex = 3;
            gioOn2.Text = "ultraMaskedEdit10";
            // 
            // lblgioOn2
            // 
            lblgioOn2.AutoSize = true;
            lblgioOn2.Location = new System.Drawing.Point(6, 56);
            lblgioOn2.Name = "lblgioOn2";
            lblgioOn2.Size = new System.Drawing.Size(45, 13);
            lblgioOn2.TabIndex = 7;
            lblgioOn2.Text = "_Ora on";
            // 
            // gioOff1
            // 
            gioOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            gioOff1.InputMask = "hh.mm";
            gioOff1.Location = new System.Drawing.Point(104, 33);
            gioOff1.Name = "gioOff1";
            gioOff1.Size = new System.Drawing.Size(35, 20);
            gioOff1.TabIndex = 2;
            gioOff1.Text = "ultraMaskedEdit1";
            // 
            // gioOn1
            // 
            gioOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            gioOn1.InputMask = "hh.mm";
            gioOn1.Location = new System.Drawing.Point(32, 33);
            gioOn1.Name = "gioOn1";
            gioOn1.Size = new System.Drawing.Size(35, 20);
            gioOn1.TabIndex = 1;
            gioOn1.Text = "ultraMaskedEdit1";
            // 
            // lblgioOff1
            // 
            lblgioOff1.AutoSize = true;
            lblgioOff1.Location = new System.Drawing.Point(78, 19);
            lblgioOff1.Name = "lblgioOff1";
            lblgioOff1.Size = new System.Drawing.Size(45, 13);
            lblgioOff1.TabIndex = 6;
            lblgioOff1.Text = "_Ora off";
            // 
            // lblgioOn1
            // 
            lblgioOn1.AutoSize = true;
            lblgioOn1.Location = new System.Drawing.Point(6, 19);
            lblgioOn1.Name = "lblgioOn1";
            lblgioOn1.Size = new System.Drawing.Size(45, 13);
            lblgioOn1.TabIndex = 5;
            lblgioOn1.Text = "_Ora on";
            // 
            // gbMercoledi
            // 
            gbMercoledi.Controls.Add(merOff2);
            gbMercoledi.Controls.Add(lblmerOff2);
            gbMercoledi.Controls.Add(merOn2);
            gbMercoledi.Controls.Add(lblmerOn2);
            gbMercoledi.Controls.Add(merOff1);
            gbMercoledi.Controls.Add(merOn1);
            gbMercoledi.Controls.Add(lblmerOff1);
            gbMercoledi.Controls.Add(lblmerOn1);
            gbMercoledi.Location = new System.Drawing.Point(328, 36);
            gbMercoledi.Name = "gbMercoledi";
            gbMercoledi.Size = new System.Drawing.Size(150, 100);
            gbMercoledi.SupportThemes = false;
            gbMercoledi.TabIndex = 3;
            gbMercoledi.Text = "_Mercoledì";
            // 
            // merOff2
            // 
            merOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            merOff2.InputMask = "hh.mm";
            merOff2.Location = new System.Drawing.Point(104, 70);
            merOff2.Name = "merOff2";
            merOff2.Size = new System.Drawing.Size(35, 20);
            merOff2.TabIndex = 4;
            merOff2.Text = "ultraMaskedEdit1";
            // 
            // lblmerOff2
            // 
            lblmerOff2.AutoSize = true;
            lblmerOff2.Location = new System.Drawing.Point(78, 56);
            lblmerOff2.Name = "lblmerOff2";
            lblmerOff2.Size = new System.Drawing.Size(45, 13);
            lblmerOff2.TabIndex = 8;
            lblmerOff2.Text = "_Ora off";
            // 
            // merOn2
            // 
            merOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            merOn2.InputMask = "hh.mm";
            merOn2.Location = new System.Drawing.Point(31, 70);
            merOn2.Name = "merOn2";
            merOn2.Size = new System.Drawing.Size(35, 20);
            merOn2.TabIndex = 3;
            merOn2.Text = "ultraMaskedEdit8";
            // 
            // lblmerOn2
            // 
            lblmerOn2.AutoSize = true;
            lblmerOn2.Location = new System.Drawing.Point(6, 56);
            lblmerOn2.Name = "lblmerOn2";
            lblmerOn2.Size = new System.Drawing.Size(45, 13);
            lblmerOn2.TabIndex = 7;
            lblmerOn2.Text = "_Ora on";
            // 
            // merOff1
            // 
            merOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            merOff1.InputMask = "hh.mm";
            merOff1.Location = new System.Drawing.Point(104, 33);
            merOff1.Name = "merOff1";
            merOff1.Size = new System.Drawing.Size(35, 20);
            merOff1.TabIndex = 2;
            merOff1.Text = "ultraMaskedEdit1";
            // 
            // merOn1
            // 
            merOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            merOn1.InputMask = "hh.mm";
            merOn1.Location = new System.Drawing.Point(32, 33);
            merOn1.Name = "merOn1";
            merOn1.Size = new System.Drawing.Size(35, 20);
            merOn1.TabIndex = 1;
            merOn1.Text = "ultraMaskedEdit1";
            // 
            // lblmerOff1
            // 
            lblmerOff1.AutoSize = true;
            lblmerOff1.Location = new System.Drawing.Point(78, 19);
            lblmerOff1.Name = "lblmerOff1";
            lblmerOff1.Size = new System.Drawing.Size(45, 13);
            lblmerOff1.TabIndex = 6;
            lblmerOff1.Text = "_Ora off";
            // 
            // lblmerOn1
            // 
            lblmerOn1.AutoSize = true;
            lblmerOn1.Location = new System.Drawing.Point(6, 19);
            lblmerOn1.Name = "lblmerOn1";
            lblmerOn1.Size = new System.Drawing.Size(45, 13);
            lblmerOn1.TabIndex = 5;
            lblmerOn1.Text = "_Ora on";
            // 
            // gbMartedi
            // 
            gbMartedi.Controls.Add(marOff2);
            gbMartedi.Controls.Add(lblmarOff2);
            gbMartedi.Controls.Add(marOn2);
            gbMartedi.Controls.Add(lblmarOn2);
            gbMartedi.Controls.Add(marOff1);
            gbMartedi.Controls.Add(marOn1);
            gbMartedi.Controls.Add(lblmarOff1);
            gbMartedi.Controls.Add(lblmarOn1);
            gbMartedi.Location = new System.Drawing.Point(170, 36);
            gbMartedi.Name = "gbMartedi";
            gbMartedi.Size = new System.Drawing.Size(150, 100);
            gbMartedi.SupportThemes = false;
            gbMartedi.TabIndex = 2;
            gbMartedi.Text = "_Martedì";
            // 
            // marOff2
            // 
            marOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            marOff2.InputMask = "hh.mm";
            marOff2.Location = new System.Drawing.Point(104, 70);
            marOff2.Name = "marOff2";
            marOff2.Size = new System.Drawing.Size(35, 20);
            marOff2.TabIndex = 4;
            marOff2.Text = "ultraMaskedEdit1";
            // 
            // lblmarOff2
            // 
            lblmarOff2.AutoSize = true;
            lblmarOff2.Location = new System.Drawing.Point(78, 56);
            lblmarOff2.Name = "lblmarOff2";
            lblmarOff2.Size = new System.Drawing.Size(45, 13);
            lblmarOff2.TabIndex = 8;
            lblmarOff2.Text = "_Ora off";
            // 
            // marOn2
            // 
            marOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            marOn2.InputMask = "hh.mm";
            marOn2.Location = new System.Drawing.Point(31, 70);
            marOn2.Name = "marOn2";
            marOn2.Size = new System.Drawing.Size(35, 20);
            marOn2.TabIndex = 3;
            marOn2.Text = "ultraMaskedEdit6";
            // 
            // lblmarOn2
            // 
            lblmarOn2.AutoSize = true;
            lblmarOn2.Location = new System.Drawing.Point(6, 56);
            lblmarOn2.Name = "lblmarOn2";
            lblmarOn2.Size = new System.Drawing.Size(45, 13);
            lblmarOn2.TabIndex = 7;
            lblmarOn2.Text = "_Ora on";
            // 
            // marOff1
            // 
            marOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            marOff1.InputMask = "hh.mm";
            marOff1.Location = new System.Drawing.Point(104, 33);
            marOff1.Name = "marOff1";
            marOff1.Size = new System.Drawing.Size(35, 20);
            marOff1.TabIndex = 2;
            marOff1.Text = "ultraMaskedEdit1";
            // 
            // marOn1
            // 
            marOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            marOn1.InputMask = "hh.mm";
            marOn1.Location = new System.Drawing.Point(32, 33);
            marOn1.Name = "marOn1";
            marOn1.Size = new System.Drawing.Size(35, 20);
            marOn1.TabIndex = 1;
            marOn1.Text = "ultraMaskedEdit1";
            // 
            // lblmarOff1
            // 
            lblmarOff1.AutoSize = true;
            lblmarOff1.Location = new System.Drawing.Point(78, 19);
            lblmarOff1.Name = "lblmarOff1";
            lblmarOff1.Size = new System.Drawing.Size(45, 13);
            lblmarOff1.TabIndex = 6;
            lblmarOff1.Text = "_Ora off";
            // 
            // lblmarOn1
            // 
            lblmarOn1.AutoSize = true;
            lblmarOn1.Location = new System.Drawing.Point(6, 19);
            lblmarOn1.Name = "lblmarOn1";
            lblmarOn1.Size = new System.Drawing.Size(45, 13);
            lblmarOn1.TabIndex = 5;
            lblmarOn1.Text = "_Ora on";
            // 
            // gbLunedi
            // 
            gbLunedi.Controls.Add(lunOff2);
            gbLunedi.Controls.Add(lbllunOff2);
            gbLunedi.Controls.Add(lunOn2);
            gbLunedi.Controls.Add(lbllunOn2);
            gbLunedi.Controls.Add(lunOff1);
            gbLunedi.Controls.Add(lunOn1);
            gbLunedi.Controls.Add(lbllunOff1);
            gbLunedi.Controls.Add(lbllunOn1);
            gbLunedi.Location = new System.Drawing.Point(12, 36);
            gbLunedi.Name = "gbLunedi";
            gbLunedi.Size = new System.Drawing.Size(150, 100);
            gbLunedi.SupportThemes = false;
            gbLunedi.TabIndex = 1;
            gbLunedi.Text = "_Lunedì";
            // 
            // lunOff2
            // 
            lunOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            lunOff2.InputMask = "hh.mm";
            lunOff2.Location = new System.Drawing.Point(104, 70);
            lunOff2.Name = "lunOff2";
            lunOff2.Size = new System.Drawing.Size(35, 20);
            lunOff2.TabIndex = 4;
            lunOff2.Text = "ultraMaskedEdit1";
            // 
            // lbllunOff2
            // 
            lbllunOff2.AutoSize = true;
            lbllunOff2.Location = new System.Drawing.Point(78, 56);
            lbllunOff2.Name = "lbllunOff2";
            lbllunOff2.Size = new System.Drawing.Size(45, 13);
            lbllunOff2.TabIndex = 8;
            lbllunOff2.Text = "_Ora off";
            // 
            // lunOn2
            // 
            lunOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            lunOn2.InputMask = "hh.mm";
            lunOn2.Location = new System.Drawing.Point(31, 70);
            lunOn2.Name = "lunOn2";
            lunOn2.Size = new System.Drawing.Size(35, 20);
            lunOn2.TabIndex = 3;
            lunOn2.Text = "ultraMaskedEdit4";
            // 
            // lbllunOn2
            // 
            lbllunOn2.AutoSize = true;
            lbllunOn2.Location = new System.Drawing.Point(6, 56);
            lbllunOn2.Name = "lbllunOn2";
            lbllunOn2.Size = new System.Drawing.Size(45, 13);
            lbllunOn2.TabIndex = 7;
            lbllunOn2.Text = "_Ora on";
            // 
            // lunOff1
            // 
            lunOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            lunOff1.InputMask = "hh.mm";
            lunOff1.Location = new System.Drawing.Point(104, 35);
            lunOff1.Name = "lunOff1";
            lunOff1.Size = new System.Drawing.Size(35, 20);
            lunOff1.TabIndex = 2;
            lunOff1.Text = "ultraMaskedEdit1";
            // 
            // lunOn1
            // 
            lunOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            lunOn1.InputMask = "hh.mm";
            lunOn1.Location = new System.Drawing.Point(32, 33);
            lunOn1.Name = "lunOn1";
            lunOn1.Size = new System.Drawing.Size(35, 20);
            lunOn1.TabIndex = 1;
            lunOn1.Text = "ultraMaskedEdit1";
            // 
            // lbllunOff1
            // 
            lbllunOff1.AutoSize = true;
            lbllunOff1.Location = new System.Drawing.Point(78, 19);
            lbllunOff1.Name = "lbllunOff1";
            lbllunOff1.Size = new System.Drawing.Size(45, 13);
            lbllunOff1.TabIndex = 6;
            lbllunOff1.Text = "_Ora off";
            // 
            // lbllunOn1
            // 
            lbllunOn1.AutoSize = true;
            lbllunOn1.Location = new System.Drawing.Point(6, 19);
            lbllunOn1.Name = "lbllunOn1";
            lbllunOn1.Size = new System.Drawing.Size(45, 13);
            lbllunOn1.TabIndex = 5;
            lbllunOn1.Text = "_Ora on";
            // 
            // gbVenerdi
            // 
            gbVenerdi.Controls.Add(venOff2);
            gbVenerdi.Controls.Add(lblvenOff2);
            gbVenerdi.Controls.Add(venOn2);
            gbVenerdi.Controls.Add(lblvenOn2);
            gbVenerdi.Controls.Add(venOff1);
            gbVenerdi.Controls.Add(venOn1);
            gbVenerdi.Controls.Add(lblvenOff1);
            gbVenerdi.Controls.Add(lblvenOn1);
            gbVenerdi.Location = new System.Drawing.Point(12, 138);
            gbVenerdi.Name = "gbVenerdi";
            gbVenerdi.Size = new System.Drawing.Size(150, 100);
            gbVenerdi.SupportThemes = false;
            gbVenerdi.TabIndex = 5;
            gbVenerdi.Text = "_Venerdì";
            // 
            // venOff2
            // 
            venOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            venOff2.InputMask = "hh.mm";
            venOff2.Location = new System.Drawing.Point(104, 70);
            venOff2.Name = "venOff2";
            venOff2.Size = new System.Drawing.Size(35, 20);
            venOff2.TabIndex = 4;
            venOff2.Text = "ultraMaskedEdit1";
            // 
            // lblvenOff2
            // 
            lblvenOff2.AutoSize = true;
            lblvenOff2.Location = new System.Drawing.Point(78, 56);
            lblvenOff2.Name = "lblvenOff2";
            lblvenOff2.Size = new System.Drawing.Size(45, 13);
            lblvenOff2.TabIndex = 8;
            lblvenOff2.Text = "_Ora off";
            // 
            // venOn2
            // 
            venOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            venOn2.InputMask = "hh.mm";
            venOn2.Location = new System.Drawing.Point(31, 70);
            venOn2.Name = "venOn2";
            venOn2.Size = new System.Drawing.Size(35, 20);
            venOn2.TabIndex = 3;
            venOn2.Text = "ultraMaskedEdit1";
            // 
            // lblvenOn2
            // 
            lblvenOn2.AutoSize = true;
            lblvenOn2.Location = new System.Drawing.Point(6, 56);
            lblvenOn2.Name = "lblvenOn2";
            lblvenOn2.Size = new System.Drawing.Size(45, 13);
            lblvenOn2.TabIndex = 7;
            lblvenOn2.Text = "_Ora on";
            // 
            // venOff1
            // 
            venOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            venOff1.InputMask = "hh.mm";
            venOff1.Location = new System.Drawing.Point(104, 33);
            venOff1.Name = "venOff1";
            venOff1.Size = new System.Drawing.Size(35, 20);
            venOff1.TabIndex = 2;
            venOff1.Text = "ultraMaskedEdit1";
            // 
            // venOn1
            // 
            venOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            venOn1.InputMask = "hh.mm";
            venOn1.Location = new System.Drawing.Point(32, 33);
            venOn1.Name = "venOn1";
            venOn1.Size = new System.Drawing.Size(35, 20);
            venOn1.TabIndex = 1;
            venOn1.Text = "ultraMaskedEdit1";
            // 
            // lblvenOff1
            // 
            lblvenOff1.AutoSize = true;
            lblvenOff1.Location = new System.Drawing.Point(78, 19);
            lblvenOff1.Name = "lblvenOff1";
            lblvenOff1.Size = new System.Drawing.Size(45, 13);
            lblvenOff1.TabIndex = 6;
            lblvenOff1.Text = "_Ora off";
            // 
            // lblvenOn1
            // 
            lblvenOn1.AutoSize = true;
            lblvenOn1.Location = new System.Drawing.Point(6, 19);
            lblvenOn1.Name = "lblvenOn1";
            lblvenOn1.Size = new System.Drawing.Size(45, 13);
            lblvenOn1.TabIndex = 5;
            lblvenOn1.Text = "_Ora on";
            // 
            // tbDescr
            // 
            tbDescr.AutoSize = true;
            tbDescr.Location = new System.Drawing.Point(130, 9);
            tbDescr.MaxLength = 16;
            tbDescr.Name = "tbDescr";
            tbDescr.Size = new System.Drawing.Size(212, 21);
            tbDescr.TabIndex = 0;
            tbDescr.ValueChanged += new System.EventHandler(tbDescr_ValueChanged);
            tbDescr.Leave += new System.EventHandler(tbDescr_Leave);
            // 
            // lbDescr
            // 
            lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbDescr.Location = new System.Drawing.Point(16, 12);
            lbDescr.Name = "lbDescr";
            lbDescr.Size = new System.Drawing.Size(119, 18);
            lbDescr.TabIndex = 43;
            lbDescr.Text = "_Descrizione";
            // 
            // gbSabato
            // 
            gbSabato.Controls.Add(sabOff2);
            gbSabato.Controls.Add(lblsabOff2);
            gbSabato.Controls.Add(sabOn2);
            gbSabato.Controls.Add(lblsabOn2);
            gbSabato.Controls.Add(sabOff1);
            gbSabato.Controls.Add(sabOn1);
            gbSabato.Controls.Add(lblsabOff1);
            gbSabato.Controls.Add(lblsabOn1);
            gbSabato.Location = new System.Drawing.Point(170, 138);
            gbSabato.Name = "gbSabato";
            gbSabato.Size = new System.Drawing.Size(150, 100);
            gbSabato.SupportThemes = false;
            gbSabato.TabIndex = 6;
            gbSabato.Text = "_Sabato";
            // 
            // sabOff2
            // 
            sabOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            sabOff2.InputMask = "hh.mm";
            sabOff2.Location = new System.Drawing.Point(104, 70);
            sabOff2.Name = "sabOff2";
            sabOff2.Size = new System.Drawing.Size(35, 20);
            sabOff2.TabIndex = 4;
            sabOff2.Text = "ultraMaskedEdit1";
            // 
            // lblsabOff2
            // 
            lblsabOff2.AutoSize = true;
            lblsabOff2.Location = new System.Drawing.Point(78, 56);
            lblsabOff2.Name = "lblsabOff2";
            lblsabOff2.Size = new System.Drawing.Size(45, 13);
            lblsabOff2.TabIndex = 8;
            lblsabOff2.Text = "_Ora off";
            // 
            // sabOn2
            // 
            sabOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            sabOn2.InputMask = "hh.mm";
            sabOn2.Location = new System.Drawing.Point(31, 70);
            sabOn2.Name = "sabOn2";
            sabOn2.Size = new System.Drawing.Size(35, 20);
            sabOn2.TabIndex = 3;
            sabOn2.Text = "ultraMaskedEdit12";
            // 
            // lblsabOn2
            // 
            lblsabOn2.AutoSize = true;
            lblsabOn2.Location = new System.Drawing.Point(6, 56);
            lblsabOn2.Name = "lblsabOn2";
            lblsabOn2.Size = new System.Drawing.Size(45, 13);
            lblsabOn2.TabIndex = 7;
            lblsabOn2.Text = "_Ora on";
            // 
            // sabOff1
            // 
            sabOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            sabOff1.InputMask = "hh.mm";
            sabOff1.Location = new System.Drawing.Point(104, 33);
            sabOff1.Name = "sabOff1";
            sabOff1.Size = new System.Drawing.Size(35, 20);
            sabOff1.TabIndex = 2;
            sabOff1.Text = "ultraMaskedEdit1";
            // 
            // sabOn1
            // 
            sabOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            sabOn1.InputMask = "hh.mm";
            sabOn1.Location = new System.Drawing.Point(32, 33);
            sabOn1.Name = "sabOn1";
            sabOn1.Size = new System.Drawing.Size(35, 20);
            sabOn1.TabIndex = 1;
            sabOn1.Text = "ultraMaskedEdit1";
            // 
            // lblsabOff1
            // 
            lblsabOff1.AutoSize = true;
            lblsabOff1.Location = new System.Drawing.Point(78, 19);
            lblsabOff1.Name = "lblsabOff1";
            lblsabOff1.Size = new System.Drawing.Size(45, 13);
            lblsabOff1.TabIndex = 6;
            lblsabOff1.Text = "_Ora off";
            // 
            // lblsabOn1
            // 
            lblsabOn1.AutoSize = true;
            lblsabOn1.Location = new System.Drawing.Point(6, 19);
            lblsabOn1.Name = "lblsabOn1";
            lblsabOn1.Size = new System.Drawing.Size(45, 13);
            lblsabOn1.TabIndex = 5;
            lblsabOn1.Text = "_Ora on";
            // 
            // gbDomenica
            // 
            gbDomenica.Controls.Add(domOff2);
            gbDomenica.Controls.Add(lbldomOff2);
            gbDomenica.Controls.Add(domOn2);
            gbDomenica.Controls.Add(lbldomOn2);
            gbDomenica.Controls.Add(domOff1);
            gbDomenica.Controls.Add(domOn1);
            gbDomenica.Controls.Add(lbldomOff1);
            gbDomenica.Controls.Add(lbldomOn1);
            gbDomenica.Location = new System.Drawing.Point(328, 138);
            gbDomenica.Name = "gbDomenica";
            gbDomenica.Size = new System.Drawing.Size(150, 100);
            gbDomenica.SupportThemes = false;
            gbDomenica.TabIndex = 7;
            gbDomenica.Text = "_Domenica";
            // 
            // domOff2
            // 
            domOff2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            domOff2.InputMask = "hh.mm";
            domOff2.Location = new System.Drawing.Point(104, 70);
            domOff2.Name = "domOff2";
            domOff2.Size = new System.Drawing.Size(35, 20);
            domOff2.TabIndex = 4;
            domOff2.Text = "ultraMaskedEdit1";
            // 
            // lbldomOff2
            // 
            lbldomOff2.AutoSize = true;
            lbldomOff2.Location = new System.Drawing.Point(78, 56);
            lbldomOff2.Name = "lbldomOff2";
            lbldomOff2.Size = new System.Drawing.Size(45, 13);
            lbldomOff2.TabIndex = 8;
            lbldomOff2.Text = "_Ora off";
            // 
            // domOn2
            // 
            domOn2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            domOn2.InputMask = "hh.mm";
            domOn2.Location = new System.Drawing.Point(31, 70);
            domOn2.Name = "domOn2";
            domOn2.Size = new System.Drawing.Size(35, 20);
            domOn2.TabIndex = 3;
            domOn2.Text = "ultraMaskedEdit14";
            // 
            // lbldomOn2
            // 
            lbldomOn2.AutoSize = true;
            lbldomOn2.Location = new System.Drawing.Point(6, 56);
            lbldomOn2.Name = "lbldomOn2";
            lbldomOn2.Size = new System.Drawing.Size(45, 13);
            lbldomOn2.TabIndex = 7;
            lbldomOn2.Text = "_Ora on";
            // 
            // domOff1
            // 
            domOff1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            domOff1.InputMask = "hh.mm";
            domOff1.Location = new System.Drawing.Point(104, 33);
            domOff1.Name = "domOff1";
            domOff1.Size = new System.Drawing.Size(35, 20);
            domOff1.TabIndex = 2;
            domOff1.Text = "ultraMaskedEdit1";
            // 
            // domOn1
            // 
            domOn1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            domOn1.InputMask = "hh.mm";
            domOn1.Location = new System.Drawing.Point(32, 33);
            domOn1.Name = "domOn1";
            domOn1.Size = new System.Drawing.Size(35, 20);
            domOn1.TabIndex = 1;
            domOn1.Text = "ultraMaskedEdit1";
            // 
            // lbldomOff1
            // 
            lbldomOff1.AutoSize = true;
            lbldomOff1.Location = new System.Drawing.Point(78, 19);
            lbldomOff1.Name = "lbldomOff1";
            lbldomOff1.Size = new System.Drawing.Size(45, 13);
            lbldomOff1.TabIndex = 6;
            lbldomOff1.Text = "_Ora off";
            // 
            // lbldomOn1
            // 
            lbldomOn1.AutoSize = true;
            lbldomOn1.Location = new System.Drawing.Point(6, 19);
            lbldomOn1.Name = "lbldomOn1";
            lbldomOn1.Size = new System.Drawing.Size(45, 13);
            lbldomOn1.TabIndex = 5;
            lbldomOn1.Text = "_Ora on";
            // 
            // panel2
            // 
            panel2.Controls.Add(ugbEccezioni);
            panel2.Location = new System.Drawing.Point(0, 271);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(655, 500);
            panel2.TabIndex = 2;
            // 
            // ugbEccezioni
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            ugbEccezioni.Appearance = appearance1;
            ugbEccezioni.Controls.Add(ultraExpandableGroupBoxPanel1);
            ugbEccezioni.Dock = System.Windows.Forms.DockStyle.Fill;
            ugbEccezioni.Expanded = false;
            ugbEccezioni.ExpandedSize = new System.Drawing.Size(655, 500);
            ugbEccezioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ugbEccezioni.Location = new System.Drawing.Point(0, 0);
            ugbEccezioni.Name = "ugbEccezioni";
            ugbEccezioni.Size = new System.Drawing.Size(655, 21);
            ugbEccezioni.SupportThemes = false;
            ugbEccezioni.TabIndex = 30;
            ugbEccezioni.Text = "_Eccezioni";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            ultraExpandableGroupBoxPanel1.AutoScroll = true;
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc15);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc14);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc13);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc12);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc11);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc10);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc9);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc8);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc7);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc6);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc5);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc4);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc3);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc2);
            ultraExpandableGroupBoxPanel1.Controls.Add(gbExc1);
            ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(649, 478);
            ultraExpandableGroupBoxPanel1.TabIndex = 0;
            ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // gbExc15
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc15.Appearance = appearance2;
            gbExc15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc15.Controls.Add(exc15disORA);
            gbExc15.Controls.Add(exc15attORA);
            gbExc15.Controls.Add(lblOraOff15);
            gbExc15.Controls.Add(lblOraOn15);
            gbExc15.Controls.Add(lblPeriodoA15);
            gbExc15.Controls.Add(exc15disDATA);
            gbExc15.Controls.Add(exc15attDATA);
            gbExc15.Controls.Add(lblPeriodoDa15);
            gbExc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc15.Location = new System.Drawing.Point(434, 383);
            gbExc15.Name = "gbExc15";
            gbExc15.Size = new System.Drawing.Size(206, 89);
            gbExc15.SupportThemes = false;
            gbExc15.TabIndex = 22;
            gbExc15.Text = "_Eccezione 15";
            // 
            // exc15disORA
            // 
            exc15disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc15disORA.InputMask = "hh.mm";
            exc15disORA.Location = new System.Drawing.Point(103, 65);
            exc15disORA.Name = "exc15disORA";
            exc15disORA.Size = new System.Drawing.Size(40, 20);
            exc15disORA.TabIndex = 36;
            exc15disORA.Text = "ultraMaskedEdit29";
            // 
            // exc15attORA
            // 
            exc15attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc15attORA.InputMask = "hh.mm";
            exc15attORA.Location = new System.Drawing.Point(103, 42);
            exc15attORA.Name = "exc15attORA";
            exc15attORA.Size = new System.Drawing.Size(40, 20);
            exc15attORA.TabIndex = 35;
            exc15attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff15
            // 
            lblOraOff15.AutoSize = true;
            lblOraOff15.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff15.Location = new System.Drawing.Point(41, 70);
            lblOraOff15.Name = "lblOraOff15";
            lblOraOff15.Size = new System.Drawing.Size(41, 13);
            lblOraOff15.TabIndex = 34;
            lblOraOff15.Text = "label23";
            // 
            // lblOraOn15
            // 
            lblOraOn15.AutoSize = true;
            lblOraOn15.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn15.Location = new System.Drawing.Point(41, 46);
            lblOraOn15.Name = "lblOraOn15";
            lblOraOn15.Size = new System.Drawing.Size(41, 13);
            lblOraOn15.TabIndex = 33;
            lblOraOn15.Text = "label33";
            // 
            // lblPeriodoA15
            // 
            lblPeriodoA15.AutoSize = true;
            lblPeriodoA15.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA15.Name = "lblPeriodoA15";
            lblPeriodoA15.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA15.TabIndex = 24;
            lblPeriodoA15.Text = "al";
            // 
            // exc15disDATA
            // 
            exc15disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc15disDATA.InputMask = "dd/mm";
            exc15disDATA.Location = new System.Drawing.Point(161, 19);
            exc15disDATA.Name = "exc15disDATA";
            exc15disDATA.Size = new System.Drawing.Size(40, 20);
            exc15disDATA.TabIndex = 23;
            exc15disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc15attDATA
            // 
            exc15attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc15attDATA.InputMask = "dd/mm";
            exc15attDATA.Location = new System.Drawing.Point(103, 19);
            exc15attDATA.Name = "exc15attDATA";
            exc15attDATA.Size = new System.Drawing.Size(40, 20);
            exc15attDATA.TabIndex = 22;
            exc15attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa15
            // 
            lblPeriodoDa15.AutoSize = true;
            lblPeriodoDa15.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa15.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa15.Name = "lblPeriodoDa15";
            lblPeriodoDa15.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa15.TabIndex = 16;
            lblPeriodoDa15.Text = "periodo_attivazione";
            // 
            // gbExc14
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc14.Appearance = appearance3;
            gbExc14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc14.Controls.Add(exc14disORA);
            gbExc14.Controls.Add(exc14attORA);
            gbExc14.Controls.Add(lblOraOff14);
            gbExc14.Controls.Add(lblOraOn14);
            gbExc14.Controls.Add(lblPeriodoA14);
            gbExc14.Controls.Add(exc14disDATA);
            gbExc14.Controls.Add(exc14attDATA);
            gbExc14.Controls.Add(lblPeriodoDa14);
            gbExc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc14.Location = new System.Drawing.Point(221, 383);
            gbExc14.Name = "gbExc14";
            gbExc14.Size = new System.Drawing.Size(206, 89);
            gbExc14.SupportThemes = false;
            gbExc14.TabIndex = 21;
            gbExc14.Text = "_Eccezione 14";
            // 
            // exc14disORA
            // 
            exc14disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc14disORA.InputMask = "hh.mm";
            exc14disORA.Location = new System.Drawing.Point(103, 65);
            exc14disORA.Name = "exc14disORA";
            exc14disORA.Size = new System.Drawing.Size(40, 20);
            exc14disORA.TabIndex = 36;
            exc14disORA.Text = "ultraMaskedEdit1";
            // 
            // exc14attORA
            // 
            exc14attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc14attORA.InputMask = "hh.mm";
            exc14attORA.Location = new System.Drawing.Point(103, 42);
            exc14attORA.Name = "exc14attORA";
            exc14attORA.Size = new System.Drawing.Size(40, 20);
            exc14attORA.TabIndex = 35;
            exc14attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff14
            // 
            lblOraOff14.AutoSize = true;
            lblOraOff14.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff14.Location = new System.Drawing.Point(41, 70);
            lblOraOff14.Name = "lblOraOff14";
            lblOraOff14.Size = new System.Drawing.Size(41, 13);
            lblOraOff14.TabIndex = 34;
            lblOraOff14.Text = "label23";
            // 
            // lblOraOn14
            // 
            lblOraOn14.AutoSize = true;
            lblOraOn14.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn14.Location = new System.Drawing.Point(41, 46);
            lblOraOn14.Name = "lblOraOn14";
            lblOraOn14.Size = new System.Drawing.Size(41, 13);
            lblOraOn14.TabIndex = 33;
            lblOraOn14.Text = "label33";
            // 
            // lblPeriodoA14
            // 
            lblPeriodoA14.AutoSize = true;
            lblPeriodoA14.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA14.Name = "lblPeriodoA14";
            lblPeriodoA14.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA14.TabIndex = 24;
            lblPeriodoA14.Text = "al";
            // 
            // exc14disDATA
            // 
            exc14disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc14disDATA.InputMask = "dd/mm";
            exc14disDATA.Location = new System.Drawing.Point(161, 19);
            exc14disDATA.Name = "exc14disDATA";
            exc14disDATA.Size = new System.Drawing.Size(40, 20);
            exc14disDATA.TabIndex = 23;
            exc14disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc14attDATA
            // 
            exc14attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc14attDATA.InputMask = "dd/mm";
            exc14attDATA.Location = new System.Drawing.Point(103, 19);
            exc14attDATA.Name = "exc14attDATA";
            exc14attDATA.Size = new System.Drawing.Size(40, 20);
            exc14attDATA.TabIndex = 22;
            exc14attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa14
            // 
            lblPeriodoDa14.AutoSize = true;
            lblPeriodoDa14.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa14.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa14.Name = "lblPeriodoDa14";
            lblPeriodoDa14.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa14.TabIndex = 16;
            lblPeriodoDa14.Text = "periodo_attivazione";
            // 
            // gbExc13
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc13.Appearance = appearance4;
            gbExc13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc13.Controls.Add(exc13disORA);
            gbExc13.Controls.Add(exc13attORA);
            gbExc13.Controls.Add(lblOraOff13);
            gbExc13.Controls.Add(lblOraOn13);
            gbExc13.Controls.Add(lblPeriodoA13);
            gbExc13.Controls.Add(exc13disDATA);
            gbExc13.Controls.Add(exc13attDATA);
            gbExc13.Controls.Add(lblPeriodoDa13);
            gbExc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc13.Location = new System.Drawing.Point(9, 383);
            gbExc13.Name = "gbExc13";
            gbExc13.Size = new System.Drawing.Size(206, 89);
            gbExc13.SupportThemes = false;
            gbExc13.TabIndex = 20;
            gbExc13.Text = "_Eccezione 13";
            // 
            // exc13disORA
            // 
            exc13disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc13disORA.InputMask = "hh.mm";
            exc13disORA.Location = new System.Drawing.Point(101, 65);
            exc13disORA.Name = "exc13disORA";
            exc13disORA.Size = new System.Drawing.Size(40, 20);
            exc13disORA.TabIndex = 32;
            exc13disORA.Text = "ultraMaskedEdit1";
            // 
            // exc13attORA
            // 
            exc13attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc13attORA.InputMask = "hh.mm";
            exc13attORA.Location = new System.Drawing.Point(101, 42);
            exc13attORA.Name = "exc13attORA";
            exc13attORA.Size = new System.Drawing.Size(40, 20);
            exc13attORA.TabIndex = 31;
            exc13attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff13
            // 
            lblOraOff13.AutoSize = true;
            lblOraOff13.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff13.Location = new System.Drawing.Point(39, 70);
            lblOraOff13.Name = "lblOraOff13";
            lblOraOff13.Size = new System.Drawing.Size(41, 13);
            lblOraOff13.TabIndex = 30;
            lblOraOff13.Text = "label21";
            // 
            // lblOraOn13
            // 
            lblOraOn13.AutoSize = true;
            lblOraOn13.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn13.Location = new System.Drawing.Point(39, 46);
            lblOraOn13.Name = "lblOraOn13";
            lblOraOn13.Size = new System.Drawing.Size(41, 13);
            lblOraOn13.TabIndex = 29;
            lblOraOn13.Text = "label31";
            // 
            // lblPeriodoA13
            // 
            lblPeriodoA13.AutoSize = true;
            lblPeriodoA13.Location = new System.Drawing.Point(143, 23);
            lblPeriodoA13.Name = "lblPeriodoA13";
            lblPeriodoA13.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA13.TabIndex = 22;
            lblPeriodoA13.Text = "al";
            // 
            // exc13disDATA
            // 
            exc13disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc13disDATA.InputMask = "dd/mm";
            exc13disDATA.Location = new System.Drawing.Point(163, 20);
            exc13disDATA.Name = "exc13disDATA";
            exc13disDATA.Size = new System.Drawing.Size(40, 20);
            exc13disDATA.TabIndex = 21;
            exc13disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc13attDATA
            // 
            exc13attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc13attDATA.InputMask = "dd/mm";
            exc13attDATA.Location = new System.Drawing.Point(101, 20);
            exc13attDATA.Name = "exc13attDATA";
            exc13attDATA.Size = new System.Drawing.Size(40, 20);
            exc13attDATA.TabIndex = 20;
            exc13attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa13
            // 
            lblPeriodoDa13.AutoSize = true;
            lblPeriodoDa13.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa13.Location = new System.Drawing.Point(2, 22);
            lblPeriodoDa13.Name = "lblPeriodoDa13";
            lblPeriodoDa13.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa13.TabIndex = 16;
            lblPeriodoDa13.Text = "periodo_attivazione";
            // 
            // gbExc12
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc12.Appearance = appearance5;
            gbExc12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc12.Controls.Add(exc12disORA);
            gbExc12.Controls.Add(exc12attORA);
            gbExc12.Controls.Add(lblOraOff12);
            gbExc12.Controls.Add(lblOraOn12);
            gbExc12.Controls.Add(lblPeriodoA12);
            gbExc12.Controls.Add(exc12disDATA);
            gbExc12.Controls.Add(exc12attDATA);
            gbExc12.Controls.Add(lblPeriodoDa12);
            gbExc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc12.Location = new System.Drawing.Point(434, 288);
            gbExc12.Name = "gbExc12";
            gbExc12.Size = new System.Drawing.Size(206, 89);
            gbExc12.SupportThemes = false;
            gbExc12.TabIndex = 19;
            gbExc12.Text = "_Eccezione 12";
            // 
            // exc12disORA
            // 
            exc12disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc12disORA.InputMask = "hh.mm";
            exc12disORA.Location = new System.Drawing.Point(103, 65);
            exc12disORA.Name = "exc12disORA";
            exc12disORA.Size = new System.Drawing.Size(40, 20);
            exc12disORA.TabIndex = 36;
            exc12disORA.Text = "ultraMaskedEdit17";
            // 
            // exc12attORA
            // 
            exc12attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc12attORA.InputMask = "hh.mm";
            exc12attORA.Location = new System.Drawing.Point(103, 42);
            exc12attORA.Name = "exc12attORA";
            exc12attORA.Size = new System.Drawing.Size(40, 20);
            exc12attORA.TabIndex = 35;
            exc12attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff12
            // 
            lblOraOff12.AutoSize = true;
            lblOraOff12.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff12.Location = new System.Drawing.Point(41, 70);
            lblOraOff12.Name = "lblOraOff12";
            lblOraOff12.Size = new System.Drawing.Size(41, 13);
            lblOraOff12.TabIndex = 34;
            lblOraOff12.Text = "label23";
            // 
            // lblOraOn12
            // 
            lblOraOn12.AutoSize = true;
            lblOraOn12.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn12.Location = new System.Drawing.Point(41, 46);
            lblOraOn12.Name = "lblOraOn12";
            lblOraOn12.Size = new System.Drawing.Size(41, 13);
            lblOraOn12.TabIndex = 33;
            lblOraOn12.Text = "label33";
            // 
            // lblPeriodoA12
            // 
            lblPeriodoA12.AutoSize = true;
            lblPeriodoA12.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA12.Name = "lblPeriodoA12";
            lblPeriodoA12.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA12.TabIndex = 24;
            lblPeriodoA12.Text = "al";
            // 
            // exc12disDATA
            // 
            exc12disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc12disDATA.InputMask = "dd/mm";
            exc12disDATA.Location = new System.Drawing.Point(161, 19);
            exc12disDATA.Name = "exc12disDATA";
            exc12disDATA.Size = new System.Drawing.Size(40, 20);
            exc12disDATA.TabIndex = 23;
            exc12disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc12attDATA
            // 
            exc12attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc12attDATA.InputMask = "dd/mm";
            exc12attDATA.Location = new System.Drawing.Point(103, 19);
            exc12attDATA.Name = "exc12attDATA";
            exc12attDATA.Size = new System.Drawing.Size(40, 20);
            exc12attDATA.TabIndex = 22;
            exc12attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa12
            // 
            lblPeriodoDa12.AutoSize = true;
            lblPeriodoDa12.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa12.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa12.Name = "lblPeriodoDa12";
            lblPeriodoDa12.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa12.TabIndex = 16;
            lblPeriodoDa12.Text = "periodo_attivazione";
            // 
            // gbExc11
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc11.Appearance = appearance6;
            gbExc11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc11.Controls.Add(exc11disORA);
            gbExc11.Controls.Add(exc11attORA);
            gbExc11.Controls.Add(lblOraOff11);
            gbExc11.Controls.Add(lblOraOn11);
            gbExc11.Controls.Add(lblPeriodoA11);
            gbExc11.Controls.Add(exc11disDATA);
            gbExc11.Controls.Add(exc11attDATA);
            gbExc11.Controls.Add(lblPeriodoDa11);
            gbExc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc11.Location = new System.Drawing.Point(221, 288);
            gbExc11.Name = "gbExc11";
            gbExc11.Size = new System.Drawing.Size(206, 89);
            gbExc11.SupportThemes = false;
            gbExc11.TabIndex = 18;
            gbExc11.Text = "_Eccezione 11";
            // 
            // exc11disORA
            // 
            exc11disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc11disORA.InputMask = "hh.mm";
            exc11disORA.Location = new System.Drawing.Point(103, 65);
            exc11disORA.Name = "exc11disORA";
            exc11disORA.Size = new System.Drawing.Size(40, 20);
            exc11disORA.TabIndex = 36;
            exc11disORA.Text = "ultraMaskedEdit1";
            // 
            // exc11attORA
            // 
            exc11attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc11attORA.InputMask = "hh.mm";
            exc11attORA.Location = new System.Drawing.Point(103, 42);
            exc11attORA.Name = "exc11attORA";
            exc11attORA.Size = new System.Drawing.Size(40, 20);
            exc11attORA.TabIndex = 35;
            exc11attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff11
            // 
            lblOraOff11.AutoSize = true;
            lblOraOff11.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff11.Location = new System.Drawing.Point(41, 70);
            lblOraOff11.Name = "lblOraOff11";
            lblOraOff11.Size = new System.Drawing.Size(41, 13);
            lblOraOff11.TabIndex = 34;
            lblOraOff11.Text = "label23";
            // 
            // lblOraOn11
            // 
            lblOraOn11.AutoSize = true;
            lblOraOn11.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn11.Location = new System.Drawing.Point(41, 46);
            lblOraOn11.Name = "lblOraOn11";
            lblOraOn11.Size = new System.Drawing.Size(41, 13);
            lblOraOn11.TabIndex = 33;
            lblOraOn11.Text = "label33";
            // 
            // lblPeriodoA11
            // 
            lblPeriodoA11.AutoSize = true;
            lblPeriodoA11.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA11.Name = "lblPeriodoA11";
            lblPeriodoA11.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA11.TabIndex = 24;
            lblPeriodoA11.Text = "al";
            // 
            // exc11disDATA
            // 
            exc11disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc11disDATA.InputMask = "dd/mm";
            exc11disDATA.Location = new System.Drawing.Point(161, 19);
            exc11disDATA.Name = "exc11disDATA";
            exc11disDATA.Size = new System.Drawing.Size(40, 20);
            exc11disDATA.TabIndex = 23;
            exc11disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc11attDATA
            // 
            exc11attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc11attDATA.InputMask = "dd/mm";
            exc11attDATA.Location = new System.Drawing.Point(103, 19);
            exc11attDATA.Name = "exc11attDATA";
            exc11attDATA.Size = new System.Drawing.Size(40, 20);
            exc11attDATA.TabIndex = 22;
            exc11attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa11
            // 
            lblPeriodoDa11.AutoSize = true;
            lblPeriodoDa11.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa11.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa11.Name = "lblPeriodoDa11";
            lblPeriodoDa11.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa11.TabIndex = 16;
            lblPeriodoDa11.Text = "periodo_attivazione";
            // 
            // gbExc10
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc10.Appearance = appearance7;
            gbExc10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc10.Controls.Add(exc10disORA);
            gbExc10.Controls.Add(exc10attORA);
            gbExc10.Controls.Add(lblOraOff10);
            gbExc10.Controls.Add(lblOraOn10);
            gbExc10.Controls.Add(lblPeriodoA10);
            gbExc10.Controls.Add(exc10disDATA);
            gbExc10.Controls.Add(exc10attDATA);
            gbExc10.Controls.Add(lblPeriodoDa10);
            gbExc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc10.Location = new System.Drawing.Point(9, 288);
            gbExc10.Name = "gbExc10";
            gbExc10.Size = new System.Drawing.Size(206, 89);
            gbExc10.SupportThemes = false;
            gbExc10.TabIndex = 17;
            gbExc10.Text = "_Eccezione 10";
            // 
            // exc10disORA
            // 
            exc10disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc10disORA.InputMask = "hh.mm";
            exc10disORA.Location = new System.Drawing.Point(101, 65);
            exc10disORA.Name = "exc10disORA";
            exc10disORA.Size = new System.Drawing.Size(40, 20);
            exc10disORA.TabIndex = 32;
            exc10disORA.Text = "ultraMaskedEdit1";
            // 
            // exc10attORA
            // 
            exc10attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc10attORA.InputMask = "hh.mm";
            exc10attORA.Location = new System.Drawing.Point(101, 42);
            exc10attORA.Name = "exc10attORA";
            exc10attORA.Size = new System.Drawing.Size(40, 20);
            exc10attORA.TabIndex = 31;
            exc10attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff10
            // 
            lblOraOff10.AutoSize = true;
            lblOraOff10.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff10.Location = new System.Drawing.Point(39, 70);
            lblOraOff10.Name = "lblOraOff10";
            lblOraOff10.Size = new System.Drawing.Size(41, 13);
            lblOraOff10.TabIndex = 30;
            lblOraOff10.Text = "label21";
            // 
            // lblOraOn10
            // 
            lblOraOn10.AutoSize = true;
            lblOraOn10.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn10.Location = new System.Drawing.Point(39, 46);
            lblOraOn10.Name = "lblOraOn10";
            lblOraOn10.Size = new System.Drawing.Size(41, 13);
            lblOraOn10.TabIndex = 29;
            lblOraOn10.Text = "label31";
            // 
            // lblPeriodoA10
            // 
            lblPeriodoA10.AutoSize = true;
            lblPeriodoA10.Location = new System.Drawing.Point(143, 23);
            lblPeriodoA10.Name = "lblPeriodoA10";
            lblPeriodoA10.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA10.TabIndex = 22;
            lblPeriodoA10.Text = "al";
            // 
            // exc10disDATA
            // 
            exc10disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc10disDATA.InputMask = "dd/mm";
            exc10disDATA.Location = new System.Drawing.Point(163, 20);
            exc10disDATA.Name = "exc10disDATA";
            exc10disDATA.Size = new System.Drawing.Size(40, 20);
            exc10disDATA.TabIndex = 21;
            exc10disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc10attDATA
            // 
            exc10attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc10attDATA.InputMask = "dd/mm";
            exc10attDATA.Location = new System.Drawing.Point(101, 20);
            exc10attDATA.Name = "exc10attDATA";
            exc10attDATA.Size = new System.Drawing.Size(40, 20);
            exc10attDATA.TabIndex = 20;
            exc10attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa10
            // 
            lblPeriodoDa10.AutoSize = true;
            lblPeriodoDa10.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa10.Location = new System.Drawing.Point(2, 22);
            lblPeriodoDa10.Name = "lblPeriodoDa10";
            lblPeriodoDa10.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa10.TabIndex = 16;
            lblPeriodoDa10.Text = "periodo_attivazione";
            // 
            // gbExc9
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc9.Appearance = appearance8;
            gbExc9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc9.Controls.Add(exc9disORA);
            gbExc9.Controls.Add(exc9attORA);
            gbExc9.Controls.Add(lblOraOff9);
            gbExc9.Controls.Add(lblOraOn9);
            gbExc9.Controls.Add(lblPeriodoA9);
            gbExc9.Controls.Add(exc9disDATA);
            gbExc9.Controls.Add(exc9attDATA);
            gbExc9.Controls.Add(lblPeriodoDa9);
            gbExc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc9.Location = new System.Drawing.Point(434, 193);
            gbExc9.Name = "gbExc9";
            gbExc9.Size = new System.Drawing.Size(206, 89);
            gbExc9.SupportThemes = false;
            gbExc9.TabIndex = 16;
            gbExc9.Text = "_Eccezione 9";
            // 
            // exc9disORA
            // 
            exc9disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc9disORA.InputMask = "hh.mm";
            exc9disORA.Location = new System.Drawing.Point(103, 65);
            exc9disORA.Name = "exc9disORA";
            exc9disORA.Size = new System.Drawing.Size(40, 20);
            exc9disORA.TabIndex = 36;
            exc9disORA.Text = "ultraMaskedEdit5";
            // 
            // exc9attORA
            // 
            exc9attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc9attORA.InputMask = "hh.mm";
            exc9attORA.Location = new System.Drawing.Point(103, 42);
            exc9attORA.Name = "exc9attORA";
            exc9attORA.Size = new System.Drawing.Size(40, 20);
            exc9attORA.TabIndex = 35;
            exc9attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff9
            // 
            lblOraOff9.AutoSize = true;
            lblOraOff9.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff9.Location = new System.Drawing.Point(41, 70);
            lblOraOff9.Name = "lblOraOff9";
            lblOraOff9.Size = new System.Drawing.Size(41, 13);
            lblOraOff9.TabIndex = 34;
            lblOraOff9.Text = "label23";
            // 
            // lblOraOn9
            // 
            lblOraOn9.AutoSize = true;
            lblOraOn9.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn9.Location = new System.Drawing.Point(41, 46);
            lblOraOn9.Name = "lblOraOn9";
            lblOraOn9.Size = new System.Drawing.Size(41, 13);
            lblOraOn9.TabIndex = 33;
            lblOraOn9.Text = "label33";
            // 
            // lblPeriodoA9
            // 
            lblPeriodoA9.AutoSize = true;
            lblPeriodoA9.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA9.Name = "lblPeriodoA9";
            lblPeriodoA9.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA9.TabIndex = 24;
            lblPeriodoA9.Text = "al";
            // 
            // exc9disDATA
            // 
            exc9disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc9disDATA.InputMask = "dd/mm";
            exc9disDATA.Location = new System.Drawing.Point(161, 19);
            exc9disDATA.Name = "exc9disDATA";
            exc9disDATA.Size = new System.Drawing.Size(40, 20);
            exc9disDATA.TabIndex = 23;
            exc9disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc9attDATA
            // 
            exc9attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc9attDATA.InputMask = "dd/mm";
            exc9attDATA.Location = new System.Drawing.Point(103, 19);
            exc9attDATA.Name = "exc9attDATA";
            exc9attDATA.Size = new System.Drawing.Size(40, 20);
            exc9attDATA.TabIndex = 22;
            exc9attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa9
            // 
            lblPeriodoDa9.AutoSize = true;
            lblPeriodoDa9.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa9.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa9.Name = "lblPeriodoDa9";
            lblPeriodoDa9.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa9.TabIndex = 16;
            lblPeriodoDa9.Text = "periodo_attivazione";
            // 
            // gbExc8
            // 
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc8.Appearance = appearance9;
            gbExc8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc8.Controls.Add(exc8disORA);
            gbExc8.Controls.Add(exc8attORA);
            gbExc8.Controls.Add(lblOraOff8);
            gbExc8.Controls.Add(lblOraOn8);
            gbExc8.Controls.Add(lblPeriodoA8);
            gbExc8.Controls.Add(exc8disDATA);
            gbExc8.Controls.Add(exc8attDATA);
            gbExc8.Controls.Add(lblPeriodoDa8);
            gbExc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc8.Location = new System.Drawing.Point(221, 193);
            gbExc8.Name = "gbExc8";
            gbExc8.Size = new System.Drawing.Size(206, 89);
            gbExc8.SupportThemes = false;
            gbExc8.TabIndex = 15;
            gbExc8.Text = "_Eccezione 8";
            // 
            // exc8disORA
            // 
            exc8disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc8disORA.InputMask = "hh.mm";
            exc8disORA.Location = new System.Drawing.Point(103, 65);
            exc8disORA.Name = "exc8disORA";
            exc8disORA.Size = new System.Drawing.Size(40, 20);
            exc8disORA.TabIndex = 36;
            exc8disORA.Text = "ultraMaskedEdit1";
            // 
            // exc8attORA
            // 
            exc8attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc8attORA.InputMask = "hh.mm";
            exc8attORA.Location = new System.Drawing.Point(103, 42);
            exc8attORA.Name = "exc8attORA";
            exc8attORA.Size = new System.Drawing.Size(40, 20);
            exc8attORA.TabIndex = 35;
            exc8attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff8
            // 
            lblOraOff8.AutoSize = true;
            lblOraOff8.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff8.Location = new System.Drawing.Point(41, 70);
            lblOraOff8.Name = "lblOraOff8";
            lblOraOff8.Size = new System.Drawing.Size(41, 13);
            lblOraOff8.TabIndex = 34;
            lblOraOff8.Text = "label23";
            // 
            // lblOraOn8
            // 
            lblOraOn8.AutoSize = true;
            lblOraOn8.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn8.Location = new System.Drawing.Point(41, 46);
            lblOraOn8.Name = "lblOraOn8";
            lblOraOn8.Size = new System.Drawing.Size(41, 13);
            lblOraOn8.TabIndex = 33;
            lblOraOn8.Text = "label33";
            // 
            // lblPeriodoA8
            // 
            lblPeriodoA8.AutoSize = true;
            lblPeriodoA8.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA8.Name = "lblPeriodoA8";
            lblPeriodoA8.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA8.TabIndex = 24;
            lblPeriodoA8.Text = "al";
            // 
            // exc8disDATA
            // 
            exc8disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc8disDATA.InputMask = "dd/mm";
            exc8disDATA.Location = new System.Drawing.Point(161, 19);
            exc8disDATA.Name = "exc8disDATA";
            exc8disDATA.Size = new System.Drawing.Size(40, 20);
            exc8disDATA.TabIndex = 23;
            exc8disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc8attDATA
            // 
            exc8attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc8attDATA.InputMask = "dd/mm";
            exc8attDATA.Location = new System.Drawing.Point(103, 19);
            exc8attDATA.Name = "exc8attDATA";
            exc8attDATA.Size = new System.Drawing.Size(40, 20);
            exc8attDATA.TabIndex = 22;
            exc8attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa8
            // 
            lblPeriodoDa8.AutoSize = true;
            lblPeriodoDa8.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa8.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa8.Name = "lblPeriodoDa8";
            lblPeriodoDa8.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa8.TabIndex = 16;
            lblPeriodoDa8.Text = "periodo_attivazione";
            // 
            // gbExc7
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc7.Appearance = appearance10;
            gbExc7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc7.Controls.Add(exc7disORA);
            gbExc7.Controls.Add(exc7attORA);
            gbExc7.Controls.Add(lblOraOff7);
            gbExc7.Controls.Add(lblOraOn7);
            gbExc7.Controls.Add(lblPeriodoA7);
            gbExc7.Controls.Add(exc7disDATA);
            gbExc7.Controls.Add(exc7attDATA);
            gbExc7.Controls.Add(lblPeriodoDa7);
            gbExc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc7.Location = new System.Drawing.Point(9, 193);
            gbExc7.Name = "gbExc7";
            gbExc7.Size = new System.Drawing.Size(206, 89);
            gbExc7.SupportThemes = false;
            gbExc7.TabIndex = 14;
            gbExc7.Text = "_Eccezione 7";
            // 
            // exc7disORA
            // 
            exc7disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc7disORA.InputMask = "hh.mm";
            exc7disORA.Location = new System.Drawing.Point(101, 65);
            exc7disORA.Name = "exc7disORA";
            exc7disORA.Size = new System.Drawing.Size(40, 20);
            exc7disORA.TabIndex = 32;
            exc7disORA.Text = "ultraMaskedEdit1";
            // 
            // exc7attORA
            // 
            exc7attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc7attORA.InputMask = "hh.mm";
            exc7attORA.Location = new System.Drawing.Point(101, 42);
            exc7attORA.Name = "exc7attORA";
            exc7attORA.Size = new System.Drawing.Size(40, 20);
            exc7attORA.TabIndex = 31;
            exc7attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff7
            // 
            lblOraOff7.AutoSize = true;
            lblOraOff7.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff7.Location = new System.Drawing.Point(39, 70);
            lblOraOff7.Name = "lblOraOff7";
            lblOraOff7.Size = new System.Drawing.Size(41, 13);
            lblOraOff7.TabIndex = 30;
            lblOraOff7.Text = "label21";
            // 
            // lblOraOn7
            // 
            lblOraOn7.AutoSize = true;
            lblOraOn7.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn7.Location = new System.Drawing.Point(39, 46);
            lblOraOn7.Name = "lblOraOn7";
            lblOraOn7.Size = new System.Drawing.Size(41, 13);
            lblOraOn7.TabIndex = 29;
            lblOraOn7.Text = "label31";
            // 
            // lblPeriodoA7
            // 
            lblPeriodoA7.AutoSize = true;
            lblPeriodoA7.Location = new System.Drawing.Point(143, 23);
            lblPeriodoA7.Name = "lblPeriodoA7";
            lblPeriodoA7.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA7.TabIndex = 22;
            lblPeriodoA7.Text = "al";
            // 
            // exc7disDATA
            // 
            exc7disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc7disDATA.InputMask = "dd/mm";
            exc7disDATA.Location = new System.Drawing.Point(163, 20);
            exc7disDATA.Name = "exc7disDATA";
            exc7disDATA.Size = new System.Drawing.Size(40, 20);
            exc7disDATA.TabIndex = 21;
            exc7disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc7attDATA
            // 
            exc7attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc7attDATA.InputMask = "dd/mm";
            exc7attDATA.Location = new System.Drawing.Point(101, 20);
            exc7attDATA.Name = "exc7attDATA";
            exc7attDATA.Size = new System.Drawing.Size(40, 20);
            exc7attDATA.TabIndex = 20;
            exc7attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa7
            // 
            lblPeriodoDa7.AutoSize = true;
            lblPeriodoDa7.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa7.Location = new System.Drawing.Point(2, 22);
            lblPeriodoDa7.Name = "lblPeriodoDa7";
            lblPeriodoDa7.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa7.TabIndex = 16;
            lblPeriodoDa7.Text = "periodo_attivazione";
            // 
            // gbExc6
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc6.Appearance = appearance11;
            gbExc6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc6.Controls.Add(exc6disORA);
            gbExc6.Controls.Add(exc6attORA);
            gbExc6.Controls.Add(lblOraOff6);
            gbExc6.Controls.Add(lblOraOn6);
            gbExc6.Controls.Add(lblPeriodoA6);
            gbExc6.Controls.Add(exc6disDATA);
            gbExc6.Controls.Add(exc6attDATA);
            gbExc6.Controls.Add(lblPeriodoDa6);
            gbExc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc6.Location = new System.Drawing.Point(434, 98);
            gbExc6.Name = "gbExc6";
            gbExc6.Size = new System.Drawing.Size(206, 89);
            gbExc6.SupportThemes = false;
            gbExc6.TabIndex = 13;
            gbExc6.Text = "_Eccezione 6";
            // 
            // exc6disORA
            // 
            exc6disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc6disORA.InputMask = "hh.mm";
            exc6disORA.Location = new System.Drawing.Point(103, 65);
            exc6disORA.Name = "exc6disORA";
            exc6disORA.Size = new System.Drawing.Size(40, 20);
            exc6disORA.TabIndex = 36;
            exc6disORA.Text = "ultraMaskedEdit1";
            // 
            // exc6attORA
            // 
            exc6attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc6attORA.InputMask = "hh.mm";
            exc6attORA.Location = new System.Drawing.Point(103, 42);
            exc6attORA.Name = "exc6attORA";
            exc6attORA.Size = new System.Drawing.Size(40, 20);
            exc6attORA.TabIndex = 35;
            exc6attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff6
            // 
            lblOraOff6.AutoSize = true;
            lblOraOff6.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff6.Location = new System.Drawing.Point(41, 70);
            lblOraOff6.Name = "lblOraOff6";
            lblOraOff6.Size = new System.Drawing.Size(41, 13);
            lblOraOff6.TabIndex = 34;
            lblOraOff6.Text = "label23";
            // 
            // lblOraOn6
            // 
            lblOraOn6.AutoSize = true;
            lblOraOn6.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn6.Location = new System.Drawing.Point(41, 46);
            lblOraOn6.Name = "lblOraOn6";
            lblOraOn6.Size = new System.Drawing.Size(41, 13);
            lblOraOn6.TabIndex = 33;
            lblOraOn6.Text = "label33";
            // 
            // lblPeriodoA6
            // 
            lblPeriodoA6.AutoSize = true;
            lblPeriodoA6.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA6.Name = "lblPeriodoA6";
            lblPeriodoA6.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA6.TabIndex = 24;
            lblPeriodoA6.Text = "al";
            // 
            // exc6disDATA
            // 
            exc6disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc6disDATA.InputMask = "dd/mm";
            exc6disDATA.Location = new System.Drawing.Point(161, 19);
            exc6disDATA.Name = "exc6disDATA";
            exc6disDATA.Size = new System.Drawing.Size(40, 20);
            exc6disDATA.TabIndex = 23;
            exc6disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc6attDATA
            // 
            exc6attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc6attDATA.InputMask = "dd/mm";
            exc6attDATA.Location = new System.Drawing.Point(103, 19);
            exc6attDATA.Name = "exc6attDATA";
            exc6attDATA.Size = new System.Drawing.Size(40, 20);
            exc6attDATA.TabIndex = 22;
            exc6attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa6
            // 
            lblPeriodoDa6.AutoSize = true;
            lblPeriodoDa6.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa6.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa6.Name = "lblPeriodoDa6";
            lblPeriodoDa6.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa6.TabIndex = 16;
            lblPeriodoDa6.Text = "periodo_attivazione";
            // 
            // gbExc5
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc5.Appearance = appearance12;
            gbExc5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc5.Controls.Add(exc5disORA);
            gbExc5.Controls.Add(exc5attORA);
            gbExc5.Controls.Add(lblOraOff5);
            gbExc5.Controls.Add(lblOraOn5);
            gbExc5.Controls.Add(lblPeriodoA5);
            gbExc5.Controls.Add(exc5disDATA);
            gbExc5.Controls.Add(exc5attDATA);
            gbExc5.Controls.Add(lblPeriodoDa5);
            gbExc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc5.Location = new System.Drawing.Point(221, 98);
            gbExc5.Name = "gbExc5";
            gbExc5.Size = new System.Drawing.Size(206, 89);
            gbExc5.SupportThemes = false;
            gbExc5.TabIndex = 12;
            gbExc5.Text = "_Eccezione 5";
            // 
            // exc5disORA
            // 
            exc5disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc5disORA.InputMask = "hh.mm";
            exc5disORA.Location = new System.Drawing.Point(103, 65);
            exc5disORA.Name = "exc5disORA";
            exc5disORA.Size = new System.Drawing.Size(40, 20);
            exc5disORA.TabIndex = 36;
            exc5disORA.Text = "ultraMaskedEdit1";
            // 
            // exc5attORA
            // 
            exc5attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc5attORA.InputMask = "hh.mm";
            exc5attORA.Location = new System.Drawing.Point(103, 42);
            exc5attORA.Name = "exc5attORA";
            exc5attORA.Size = new System.Drawing.Size(40, 20);
            exc5attORA.TabIndex = 35;
            exc5attORA.Text = "ultraMaskedEdit10";
            // 
            // lblOraOff5
            // 
            lblOraOff5.AutoSize = true;
            lblOraOff5.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff5.Location = new System.Drawing.Point(41, 70);
            lblOraOff5.Name = "lblOraOff5";
            lblOraOff5.Size = new System.Drawing.Size(41, 13);
            lblOraOff5.TabIndex = 34;
            lblOraOff5.Text = "label23";
            // 
            // lblOraOn5
            // 
            lblOraOn5.AutoSize = true;
            lblOraOn5.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn5.Location = new System.Drawing.Point(41, 46);
            lblOraOn5.Name = "lblOraOn5";
            lblOraOn5.Size = new System.Drawing.Size(41, 13);
            lblOraOn5.TabIndex = 33;
            lblOraOn5.Text = "label33";
            // 
            // lblPeriodoA5
            // 
            lblPeriodoA5.AutoSize = true;
            lblPeriodoA5.Location = new System.Drawing.Point(144, 24);
            lblPeriodoA5.Name = "lblPeriodoA5";
            lblPeriodoA5.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA5.TabIndex = 24;
            lblPeriodoA5.Text = "al";
            // 
            // exc5disDATA
            // 
            exc5disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc5disDATA.InputMask = "dd/mm";
            exc5disDATA.Location = new System.Drawing.Point(161, 19);
            exc5disDATA.Name = "exc5disDATA";
            exc5disDATA.Size = new System.Drawing.Size(40, 20);
            exc5disDATA.TabIndex = 23;
            exc5disDATA.Text = "ultraMaskedEdit7";
            // 
            // exc5attDATA
            // 
            exc5attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc5attDATA.InputMask = "dd/mm";
            exc5attDATA.Location = new System.Drawing.Point(103, 19);
            exc5attDATA.Name = "exc5attDATA";
            exc5attDATA.Size = new System.Drawing.Size(40, 20);
            exc5attDATA.TabIndex = 22;
            exc5attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa5
            // 
            lblPeriodoDa5.AutoSize = true;
            lblPeriodoDa5.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa5.Location = new System.Drawing.Point(3, 22);
            lblPeriodoDa5.Name = "lblPeriodoDa5";
            lblPeriodoDa5.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa5.TabIndex = 16;
            lblPeriodoDa5.Text = "periodo_attivazione";
            // 
            // gbExc4
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc4.Appearance = appearance13;
            gbExc4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc4.Controls.Add(exc4disORA);
            gbExc4.Controls.Add(exc4attORA);
            gbExc4.Controls.Add(lblOraOff4);
            gbExc4.Controls.Add(lblOraOn4);
            gbExc4.Controls.Add(lblPeriodoA4);
            gbExc4.Controls.Add(exc4disDATA);
            gbExc4.Controls.Add(exc4attDATA);
            gbExc4.Controls.Add(lblPeriodoDa4);
            gbExc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc4.Location = new System.Drawing.Point(9, 98);
            gbExc4.Name = "gbExc4";
            gbExc4.Size = new System.Drawing.Size(206, 89);
            gbExc4.SupportThemes = false;
            gbExc4.TabIndex = 11;
            gbExc4.Text = "_Eccezione 4";
            // 
            // exc4disORA
            // 
            exc4disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc4disORA.InputMask = "hh.mm";
            exc4disORA.Location = new System.Drawing.Point(101, 65);
            exc4disORA.Name = "exc4disORA";
            exc4disORA.Size = new System.Drawing.Size(40, 20);
            exc4disORA.TabIndex = 32;
            exc4disORA.Text = "ultraMaskedEdit1";
            // 
            // exc4attORA
            // 
            exc4attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc4attORA.InputMask = "hh.mm";
            exc4attORA.Location = new System.Drawing.Point(101, 42);
            exc4attORA.Name = "exc4attORA";
            exc4attORA.Size = new System.Drawing.Size(40, 20);
            exc4attORA.TabIndex = 31;
            exc4attORA.Text = "ultraMaskedEdit8";
            // 
            // lblOraOff4
            // 
            lblOraOff4.AutoSize = true;
            lblOraOff4.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff4.Location = new System.Drawing.Point(39, 70);
            lblOraOff4.Name = "lblOraOff4";
            lblOraOff4.Size = new System.Drawing.Size(41, 13);
            lblOraOff4.TabIndex = 30;
            lblOraOff4.Text = "label21";
            // 
            // lblOraOn4
            // 
            lblOraOn4.AutoSize = true;
            lblOraOn4.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn4.Location = new System.Drawing.Point(39, 46);
            lblOraOn4.Name = "lblOraOn4";
            lblOraOn4.Size = new System.Drawing.Size(41, 13);
            lblOraOn4.TabIndex = 29;
            lblOraOn4.Text = "label31";
            // 
            // lblPeriodoA4
            // 
            lblPeriodoA4.AutoSize = true;
            lblPeriodoA4.Location = new System.Drawing.Point(143, 23);
            lblPeriodoA4.Name = "lblPeriodoA4";
            lblPeriodoA4.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA4.TabIndex = 22;
            lblPeriodoA4.Text = "al";
            // 
            // exc4disDATA
            // 
            exc4disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc4disDATA.InputMask = "dd/mm";
            exc4disDATA.Location = new System.Drawing.Point(163, 20);
            exc4disDATA.Name = "exc4disDATA";
            exc4disDATA.Size = new System.Drawing.Size(40, 20);
            exc4disDATA.TabIndex = 21;
            exc4disDATA.Text = "ultraMaskedEdit5";
            // 
            // exc4attDATA
            // 
            exc4attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc4attDATA.InputMask = "dd/mm";
            exc4attDATA.Location = new System.Drawing.Point(101, 20);
            exc4attDATA.Name = "exc4attDATA";
            exc4attDATA.Size = new System.Drawing.Size(40, 20);
            exc4attDATA.TabIndex = 20;
            exc4attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa4
            // 
            lblPeriodoDa4.AutoSize = true;
            lblPeriodoDa4.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa4.Location = new System.Drawing.Point(2, 22);
            lblPeriodoDa4.Name = "lblPeriodoDa4";
            lblPeriodoDa4.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa4.TabIndex = 16;
            lblPeriodoDa4.Text = "periodo_attivazione";
            // 
            // gbExc3
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc3.Appearance = appearance14;
            gbExc3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc3.Controls.Add(exc3disORA);
            gbExc3.Controls.Add(exc3attORA);
            gbExc3.Controls.Add(lblOraOff3);
            gbExc3.Controls.Add(lblOraOn3);
            gbExc3.Controls.Add(lblPeriodoA3);
            gbExc3.Controls.Add(exc3disDATA);
            gbExc3.Controls.Add(exc3attDATA);
            gbExc3.Controls.Add(lblPeriodoDa3);
            gbExc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc3.Location = new System.Drawing.Point(434, 3);
            gbExc3.Name = "gbExc3";
            gbExc3.Size = new System.Drawing.Size(206, 89);
            gbExc3.SupportThemes = false;
            gbExc3.TabIndex = 10;
            gbExc3.Text = "_Eccezione 3";
            // 
            // exc3disORA
            // 
            exc3disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc3disORA.InputMask = "hh.mm";
            exc3disORA.Location = new System.Drawing.Point(103, 64);
            exc3disORA.Name = "exc3disORA";
            exc3disORA.Size = new System.Drawing.Size(40, 20);
            exc3disORA.TabIndex = 28;
            exc3disORA.Text = "ultraMaskedEdit1";
            // 
            // exc3attORA
            // 
            exc3attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc3attORA.InputMask = "hh.mm";
            exc3attORA.Location = new System.Drawing.Point(103, 41);
            exc3attORA.Name = "exc3attORA";
            exc3attORA.Size = new System.Drawing.Size(40, 20);
            exc3attORA.TabIndex = 27;
            exc3attORA.Text = "ultraMaskedEdit6";
            // 
            // lblOraOff3
            // 
            lblOraOff3.AutoSize = true;
            lblOraOff3.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff3.Location = new System.Drawing.Point(41, 69);
            lblOraOff3.Name = "lblOraOff3";
            lblOraOff3.Size = new System.Drawing.Size(41, 13);
            lblOraOff3.TabIndex = 26;
            lblOraOff3.Text = "label19";
            // 
            // lblOraOn3
            // 
            lblOraOn3.AutoSize = true;
            lblOraOn3.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn3.Location = new System.Drawing.Point(41, 45);
            lblOraOn3.Name = "lblOraOn3";
            lblOraOn3.Size = new System.Drawing.Size(41, 13);
            lblOraOn3.TabIndex = 25;
            lblOraOn3.Text = "label29";
            // 
            // lblPeriodoA3
            // 
            lblPeriodoA3.AutoSize = true;
            lblPeriodoA3.Location = new System.Drawing.Point(144, 23);
            lblPeriodoA3.Name = "lblPeriodoA3";
            lblPeriodoA3.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA3.TabIndex = 21;
            lblPeriodoA3.Text = "al";
            // 
            // exc3disDATA
            // 
            exc3disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc3disDATA.InputMask = "dd/mm";
            exc3disDATA.Location = new System.Drawing.Point(162, 18);
            exc3disDATA.Name = "exc3disDATA";
            exc3disDATA.Size = new System.Drawing.Size(40, 20);
            exc3disDATA.TabIndex = 19;
            exc3disDATA.Text = "ultraMaskedEdit3";
            // 
            // exc3attDATA
            // 
            exc3attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc3attDATA.InputMask = "dd/mm";
            exc3attDATA.Location = new System.Drawing.Point(103, 18);
            exc3attDATA.Name = "exc3attDATA";
            exc3attDATA.Size = new System.Drawing.Size(40, 20);
            exc3attDATA.TabIndex = 18;
            exc3attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa3
            // 
            lblPeriodoDa3.AutoSize = true;
            lblPeriodoDa3.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa3.Location = new System.Drawing.Point(3, 23);
            lblPeriodoDa3.Name = "lblPeriodoDa3";
            lblPeriodoDa3.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa3.TabIndex = 16;
            lblPeriodoDa3.Text = "periodo_attivazione";
            // 
            // gbExc2
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc2.Appearance = appearance15;
            gbExc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc2.Controls.Add(exc2disORA);
            gbExc2.Controls.Add(exc2attORA);
            gbExc2.Controls.Add(lblOraOff2);
            gbExc2.Controls.Add(lblOraOn2);
            gbExc2.Controls.Add(lblPeriodoA2);
            gbExc2.Controls.Add(exc2disDATA);
            gbExc2.Controls.Add(exc2attDATA);
            gbExc2.Controls.Add(lblPeriodoDa2);
            gbExc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc2.Location = new System.Drawing.Point(221, 3);
            gbExc2.Name = "gbExc2";
            gbExc2.Size = new System.Drawing.Size(206, 89);
            gbExc2.SupportThemes = false;
            gbExc2.TabIndex = 9;
            gbExc2.Text = "_Eccezione 2";
            // 
            // exc2disORA
            // 
            exc2disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc2disORA.InputMask = "hh.mm";
            exc2disORA.Location = new System.Drawing.Point(103, 65);
            exc2disORA.Name = "exc2disORA";
            exc2disORA.Size = new System.Drawing.Size(40, 20);
            exc2disORA.TabIndex = 24;
            exc2disORA.Text = "ultraMaskedEdit1";
            // 
            // exc2attORA
            // 
            exc2attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc2attORA.InputMask = "hh.mm";
            exc2attORA.Location = new System.Drawing.Point(103, 42);
            exc2attORA.Name = "exc2attORA";
            exc2attORA.Size = new System.Drawing.Size(40, 20);
            exc2attORA.TabIndex = 23;
            exc2attORA.Text = "ultraMaskedEdit4";
            // 
            // lblOraOff2
            // 
            lblOraOff2.AutoSize = true;
            lblOraOff2.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff2.Location = new System.Drawing.Point(41, 70);
            lblOraOff2.Name = "lblOraOff2";
            lblOraOff2.Size = new System.Drawing.Size(41, 13);
            lblOraOff2.TabIndex = 22;
            lblOraOff2.Text = "label17";
            // 
            // lblOraOn2
            // 
            lblOraOn2.AutoSize = true;
            lblOraOn2.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn2.Location = new System.Drawing.Point(41, 46);
            lblOraOn2.Name = "lblOraOn2";
            lblOraOn2.Size = new System.Drawing.Size(41, 13);
            lblOraOn2.TabIndex = 21;
            lblOraOn2.Text = "label27";
            // 
            // lblPeriodoA2
            // 
            lblPeriodoA2.AutoSize = true;
            lblPeriodoA2.Location = new System.Drawing.Point(143, 23);
            lblPeriodoA2.Name = "lblPeriodoA2";
            lblPeriodoA2.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA2.TabIndex = 20;
            lblPeriodoA2.Text = "al";
            // 
            // exc2disDATA
            // 
            exc2disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc2disDATA.InputMask = "dd/mm";
            exc2disDATA.Location = new System.Drawing.Point(161, 19);
            exc2disDATA.Name = "exc2disDATA";
            exc2disDATA.Size = new System.Drawing.Size(40, 20);
            exc2disDATA.TabIndex = 17;
            exc2disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc2attDATA
            // 
            exc2attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc2attDATA.InputMask = "dd/mm";
            exc2attDATA.Location = new System.Drawing.Point(103, 19);
            exc2attDATA.Name = "exc2attDATA";
            exc2attDATA.Size = new System.Drawing.Size(40, 20);
            exc2attDATA.TabIndex = 16;
            exc2attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblPeriodoDa2
            // 
            lblPeriodoDa2.AutoSize = true;
            lblPeriodoDa2.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa2.Location = new System.Drawing.Point(3, 23);
            lblPeriodoDa2.Name = "lblPeriodoDa2";
            lblPeriodoDa2.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa2.TabIndex = 16;
            lblPeriodoDa2.Text = "periodo_attivazione";
            // 
            // gbExc1
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            gbExc1.Appearance = appearance16;
            gbExc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            gbExc1.Controls.Add(lblPeriodoA1);
            gbExc1.Controls.Add(exc1disORA);
            gbExc1.Controls.Add(exc1attORA);
            gbExc1.Controls.Add(lblOraOff1);
            gbExc1.Controls.Add(exc1disDATA);
            gbExc1.Controls.Add(exc1attDATA);
            gbExc1.Controls.Add(lblOraOn1);
            gbExc1.Controls.Add(lblPeriodoDa1);
            gbExc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            gbExc1.Location = new System.Drawing.Point(9, 3);
            gbExc1.Name = "gbExc1";
            gbExc1.Size = new System.Drawing.Size(206, 89);
            gbExc1.SupportThemes = false;
            gbExc1.TabIndex = 8;
            gbExc1.Text = "_Eccezione 1";
            // 
            // lblPeriodoA1
            // 
            lblPeriodoA1.AutoSize = true;
            lblPeriodoA1.Location = new System.Drawing.Point(144, 22);
            lblPeriodoA1.Name = "lblPeriodoA1";
            lblPeriodoA1.Size = new System.Drawing.Size(15, 13);
            lblPeriodoA1.TabIndex = 19;
            lblPeriodoA1.Text = "al";
            // 
            // exc1disORA
            // 
            exc1disORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc1disORA.InputMask = "hh.mm";
            exc1disORA.Location = new System.Drawing.Point(101, 65);
            exc1disORA.Name = "exc1disORA";
            exc1disORA.Size = new System.Drawing.Size(40, 20);
            exc1disORA.TabIndex = 18;
            exc1disORA.Text = "ultraMaskedEdit1";
            // 
            // exc1attORA
            // 
            exc1attORA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            exc1attORA.InputMask = "hh.mm";
            exc1attORA.Location = new System.Drawing.Point(101, 42);
            exc1attORA.Name = "exc1attORA";
            exc1attORA.Size = new System.Drawing.Size(40, 20);
            exc1attORA.TabIndex = 17;
            exc1attORA.Text = "ultraMaskedEdit1";
            // 
            // lblOraOff1
            // 
            lblOraOff1.AutoSize = true;
            lblOraOff1.BackColor = System.Drawing.SystemColors.Control;
            lblOraOff1.Location = new System.Drawing.Point(39, 70);
            lblOraOff1.Name = "lblOraOff1";
            lblOraOff1.Size = new System.Drawing.Size(41, 13);
            lblOraOff1.TabIndex = 16;
            lblOraOff1.Text = "label10";
            // 
            // exc1disDATA
            // 
            exc1disDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc1disDATA.InputMask = "dd/mm";
            exc1disDATA.Location = new System.Drawing.Point(162, 19);
            exc1disDATA.Name = "exc1disDATA";
            exc1disDATA.Size = new System.Drawing.Size(40, 20);
            exc1disDATA.TabIndex = 16;
            exc1disDATA.Text = "ultraMaskedEdit1";
            // 
            // exc1attDATA
            // 
            exc1attDATA.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateWithoutTime;
            exc1attDATA.InputMask = "dd/mm";
            exc1attDATA.Location = new System.Drawing.Point(101, 19);
            exc1attDATA.Name = "exc1attDATA";
            exc1attDATA.Size = new System.Drawing.Size(40, 20);
            exc1attDATA.TabIndex = 15;
            exc1attDATA.Text = "ultraMaskedEdit1";
            // 
            // lblOraOn1
            // 
            lblOraOn1.AutoSize = true;
            lblOraOn1.BackColor = System.Drawing.SystemColors.Control;
            lblOraOn1.Location = new System.Drawing.Point(39, 46);
            lblOraOn1.Name = "lblOraOn1";
            lblOraOn1.Size = new System.Drawing.Size(41, 13);
            lblOraOn1.TabIndex = 15;
            lblOraOn1.Text = "label16";
            // 
            // lblPeriodoDa1
            // 
            lblPeriodoDa1.AutoSize = true;
            lblPeriodoDa1.BackColor = System.Drawing.SystemColors.Control;
            lblPeriodoDa1.Location = new System.Drawing.Point(2, 20);
            lblPeriodoDa1.Name = "lblPeriodoDa1";
            lblPeriodoDa1.Size = new System.Drawing.Size(99, 13);
            lblPeriodoDa1.TabIndex = 14;
            lblPeriodoDa1.Text = "periodo_attivazione";
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripProgressBar1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(663, 25);
            toolStrip1.TabIndex = 41;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(23, 22);
            toolStripButton1.Text = "toolStripButton1";
            toolStripButton1.Visible = false;
            toolStripButton1.Click += new System.EventHandler(toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(23, 22);
            toolStripButton2.Text = "toolStripButton2";
            toolStripButton2.Visible = false;
            toolStripButton2.Click += new System.EventHandler(toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(23, 22);
            toolStripButton3.Text = "toolStripButton3";
            toolStripButton3.Click += new System.EventHandler(toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            toolStripProgressBar1.Visible = false;
            // 
            // Velrovel_Timers
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(663, 776);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Name = "Velrovel_Timers";
            Text = "_Timers";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Living_Timers5_FormClosing);
            Load += new System.EventHandler(Living_Timers5_Load);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gbGiovedi)).EndInit();
            gbGiovedi.ResumeLayout(false);
            gbGiovedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbMercoledi)).EndInit();
            gbMercoledi.ResumeLayout(false);
            gbMercoledi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbMartedi)).EndInit();
            gbMartedi.ResumeLayout(false);
            gbMartedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbLunedi)).EndInit();
            gbLunedi.ResumeLayout(false);
            gbLunedi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbVenerdi)).EndInit();
            gbVenerdi.ResumeLayout(false);
            gbVenerdi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbSabato)).EndInit();
            gbSabato.ResumeLayout(false);
            gbSabato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbDomenica)).EndInit();
            gbDomenica.ResumeLayout(false);
            gbDomenica.PerformLayout();
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ugbEccezioni)).EndInit();
            ugbEccezioni.ResumeLayout(false);
            ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gbExc15)).EndInit();
            gbExc15.ResumeLayout(false);
            gbExc15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc14)).EndInit();
            gbExc14.ResumeLayout(false);
            gbExc14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc13)).EndInit();
            gbExc13.ResumeLayout(false);
            gbExc13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc12)).EndInit();
            gbExc12.ResumeLayout(false);
            gbExc12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc11)).EndInit();
            gbExc11.ResumeLayout(false);
            gbExc11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc10)).EndInit();
            gbExc10.ResumeLayout(false);
            gbExc10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc9)).EndInit();
            gbExc9.ResumeLayout(false);
            gbExc9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc8)).EndInit();
            gbExc8.ResumeLayout(false);
            gbExc8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc7)).EndInit();
            gbExc7.ResumeLayout(false);
            gbExc7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc6)).EndInit();
            gbExc6.ResumeLayout(false);
            gbExc6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc5)).EndInit();
            gbExc5.ResumeLayout(false);
            gbExc5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc4)).EndInit();
            gbExc4.ResumeLayout(false);
            gbExc4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc3)).EndInit();
            gbExc3.ResumeLayout(false);
            gbExc3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc2)).EndInit();
            gbExc2.ResumeLayout(false);
            gbExc2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbExc1)).EndInit();
            gbExc1.ResumeLayout(false);
            gbExc1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
