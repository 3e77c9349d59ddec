using System;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Talmenex;
using Microsoft.Win32;
using myLib;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Infragistics.Win.UltraWinMaskedEdit;
using DbManager;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Talmenex.Display;

namespace Centrale5
{
	public partial class Living_eventi
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_eventi));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabAvvV = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.pbOKDIS = new System.Windows.Forms.PictureBox();
            this.btnTest4 = new System.Windows.Forms.Button();
            this.btnTest3 = new System.Windows.Forms.Button();
            this.btnTest2 = new System.Windows.Forms.Button();
            this.btnTest1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMAN = new System.Windows.Forms.Label();
            this.lblRIP = new System.Windows.Forms.Label();
            this.lblAUT = new System.Windows.Forms.Label();
            this.lblAUTEV = new System.Windows.Forms.Label();
            this.lblAUTRIP = new System.Windows.Forms.Label();
            this.lblMANEV = new System.Windows.Forms.Label();
            this.lblMANRIP = new System.Windows.Forms.Label();
            this.lblTIPO = new System.Windows.Forms.Label();
            this.lblMA = new System.Windows.Forms.Label();
            this.lblMB = new System.Windows.Forms.Label();
            this.lblIND = new System.Windows.Forms.Label();
            this.pbAutRipRip = new System.Windows.Forms.PictureBox();
            this.pbAutEvTipo = new System.Windows.Forms.PictureBox();
            this.pbAutRipTipo = new System.Windows.Forms.PictureBox();
            this.pbManEvTipo = new System.Windows.Forms.PictureBox();
            this.pbAutEvMA = new System.Windows.Forms.PictureBox();
            this.pbAutRipMA = new System.Windows.Forms.PictureBox();
            this.pbManRipMA = new System.Windows.Forms.PictureBox();
            this.pbAutEvMB = new System.Windows.Forms.PictureBox();
            this.pbAutRipMB = new System.Windows.Forms.PictureBox();
            this.pbManEvMB = new System.Windows.Forms.PictureBox();
            this.pbManRipMB = new System.Windows.Forms.PictureBox();
            this.pbAutEvIND = new System.Windows.Forms.PictureBox();
            this.pbAutRipIND = new System.Windows.Forms.PictureBox();
            this.pbManEvIND = new System.Windows.Forms.PictureBox();
            this.pbManRipIND = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.ultraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.tabAvvD = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblProtocolloSIA = new System.Windows.Forms.Label();
            this.cmbProtocolloSIA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabAltreUscite = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chk_A_U16 = new System.Windows.Forms.CheckBox();
            this.chk_A_U15 = new System.Windows.Forms.CheckBox();
            this.chk_A_U14 = new System.Windows.Forms.CheckBox();
            this.chk_A_U13 = new System.Windows.Forms.CheckBox();
            this.chk_A_U12 = new System.Windows.Forms.CheckBox();
            this.chk_A_U11 = new System.Windows.Forms.CheckBox();
            this.chk_A_U10 = new System.Windows.Forms.CheckBox();
            this.chk_A_U9 = new System.Windows.Forms.CheckBox();
            this.chk_A_U8 = new System.Windows.Forms.CheckBox();
            this.chk_A_U7 = new System.Windows.Forms.CheckBox();
            this.chk_A_U6 = new System.Windows.Forms.CheckBox();
            this.chk_A_U5 = new System.Windows.Forms.CheckBox();
            this.chk_A_U4 = new System.Windows.Forms.CheckBox();
            this.chk_A_U3 = new System.Windows.Forms.CheckBox();
            this.chk_A_U2 = new System.Windows.Forms.CheckBox();
            this.chk_A_U1 = new System.Windows.Forms.CheckBox();
            this.chk_R_U8 = new System.Windows.Forms.CheckBox();
            this.chk_R_U7 = new System.Windows.Forms.CheckBox();
            this.chk_R_U6 = new System.Windows.Forms.CheckBox();
            this.chk_R_U5 = new System.Windows.Forms.CheckBox();
            this.chk_R_U4 = new System.Windows.Forms.CheckBox();
            this.chk_R_U3 = new System.Windows.Forms.CheckBox();
            this.chk_R_U2 = new System.Windows.Forms.CheckBox();
            this.chk_R_U1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.ckCancCoda = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lbCancCoda = new Infragistics.Win.Misc.UltraLabel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.cklogoff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel24 = new System.Windows.Forms.Panel();
            this.ckEvPer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cklogon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.lbEvPer = new Infragistics.Win.Misc.UltraLabel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.lbMemoria = new Infragistics.Win.Misc.UltraLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel16 = new System.Windows.Forms.Panel();
            this.ultraComboEditor11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lbUscita = new Infragistics.Win.Misc.UltraLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ckLocOff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ckLocOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lbTastiera = new Infragistics.Win.Misc.UltraLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lbrip = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbattiva = new Infragistics.Win.Misc.UltraLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbNumtel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbazioni = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.timerPLAYOUT = new System.Windows.Forms.Timer(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cmbPatternSirena = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPatternSirena = new Infragistics.Win.Misc.UltraLabel();
            this.tabInfoEvento = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabAvvV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOKDIS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipRip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).BeginInit();
            this.tabAvvD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolloSIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            this.tabAltreUscite.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor11)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPatternSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfoEvento)).BeginInit();
            this.tabInfoEvento.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAvvV
            // 
            this.tabAvvV.Controls.Add(this.pbOK);
            this.tabAvvV.Controls.Add(this.pbOKDIS);
            this.tabAvvV.Controls.Add(this.btnTest4);
            this.tabAvvV.Controls.Add(this.btnTest3);
            this.tabAvvV.Controls.Add(this.btnTest2);
            this.tabAvvV.Controls.Add(this.btnTest1);
            this.tabAvvV.Controls.Add(this.tableLayoutPanel1);
            this.tabAvvV.Controls.Add(this.label5);
            this.tabAvvV.Controls.Add(this.label3);
            this.tabAvvV.Controls.Add(this.label4);
            this.tabAvvV.Controls.Add(this.checkBox29);
            this.tabAvvV.Controls.Add(this.ultraComboEditor4);
            this.tabAvvV.Controls.Add(this.ultraComboEditor2);
            this.tabAvvV.Controls.Add(this.ultraComboEditor3);
            this.tabAvvV.Controls.Add(this.checkBox21);
            this.tabAvvV.Location = new System.Drawing.Point(2, 24);
            this.tabAvvV.Name = "tabAvvV";
            this.tabAvvV.Size = new System.Drawing.Size(687, 248);
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbOK.Image = ((System.Drawing.Image)(resources.GetObject("pbOK.Image")));
            this.pbOK.Location = new System.Drawing.Point(416, 214);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(16, 15);
            this.pbOK.TabIndex = 47;
            this.pbOK.TabStop = false;
            this.pbOK.Visible = false;
            // 
            // pbOKDIS
            // 
            this.pbOKDIS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbOKDIS.Image = ((System.Drawing.Image)(resources.GetObject("pbOKDIS.Image")));
            this.pbOKDIS.Location = new System.Drawing.Point(438, 214);
            this.pbOKDIS.Name = "pbOKDIS";
            this.pbOKDIS.Size = new System.Drawing.Size(16, 15);
            this.pbOKDIS.TabIndex = 46;
            this.pbOKDIS.TabStop = false;
            this.pbOKDIS.Visible = false;
            // 
            // btnTest4
            // 
            this.btnTest4.Image = ((System.Drawing.Image)(resources.GetObject("btnTest4.Image")));
            this.btnTest4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest4.Location = new System.Drawing.Point(634, 207);
            this.btnTest4.Name = "btnTest4";
            this.btnTest4.Size = new System.Drawing.Size(44, 33);
            this.btnTest4.TabIndex = 36;
            this.btnTest4.UseVisualStyleBackColor = true;
            this.btnTest4.Click += new System.EventHandler(this.btnTest4_Click);
            // 
            // btnTest3
            // 
            this.btnTest3.Image = ((System.Drawing.Image)(resources.GetObject("btnTest3.Image")));
            this.btnTest3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest3.Location = new System.Drawing.Point(577, 207);
            this.btnTest3.Name = "btnTest3";
            this.btnTest3.Size = new System.Drawing.Size(44, 33);
            this.btnTest3.TabIndex = 35;
            this.btnTest3.UseVisualStyleBackColor = true;
            this.btnTest3.Click += new System.EventHandler(this.btnTest3_Click);
            // 
            // btnTest2
            // 
            this.btnTest2.Image = ((System.Drawing.Image)(resources.GetObject("btnTest2.Image")));
            this.btnTest2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest2.Location = new System.Drawing.Point(522, 207);
            this.btnTest2.Name = "btnTest2";
            this.btnTest2.Size = new System.Drawing.Size(44, 33);
            this.btnTest2.TabIndex = 34;
            this.btnTest2.UseVisualStyleBackColor = true;
            this.btnTest2.Click += new System.EventHandler(this.btnTest2_Click);
            // 
            // btnTest1
            // 
            this.btnTest1.Image = ((System.Drawing.Image)(resources.GetObject("btnTest1.Image")));
            this.btnTest1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest1.Location = new System.Drawing.Point(466, 207);
            this.btnTest1.Name = "btnTest1";
            this.btnTest1.Size = new System.Drawing.Size(44, 33);
            this.btnTest1.TabIndex = 33;
            this.btnTest1.UseVisualStyleBackColor = true;
            this.btnTest1.Click += new System.EventHandler(this.btnTest1_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.5F));
            this.tableLayoutPanel1.Controls.Add(this.lblMAN, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRIP, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAUT, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAUTEV, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAUTRIP, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMANEV, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMANRIP, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTIPO, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMA, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMB, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblIND, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipRip, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvTipo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipTipo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvTipo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvMA, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipMA, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipMA, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvMB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipMB, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvMB, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipMB, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvIND, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipIND, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvIND, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipIND, 4, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(363, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(323, 186);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // lblMAN
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblMAN, 2);
            this.lblMAN.Location = new System.Drawing.Point(212, 3);
            this.lblMAN.Name = "lblMAN";
            this.lblMAN.Size = new System.Drawing.Size(103, 17);
            this.lblMAN.TabIndex = 35;
            this.lblMAN.Text = "_Manuale";
            this.lblMAN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRIP
            // 
            this.lblRIP.Location = new System.Drawing.Point(6, 56);
            this.lblRIP.Name = "lblRIP";
            this.lblRIP.Size = new System.Drawing.Size(85, 21);
            this.lblRIP.TabIndex = 33;
            this.lblRIP.Text = "_Ripist/";
            // 
            // lblAUT
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblAUT, 2);
            this.lblAUT.Location = new System.Drawing.Point(100, 3);
            this.lblAUT.Name = "lblAUT";
            this.lblAUT.Size = new System.Drawing.Size(103, 19);
            this.lblAUT.TabIndex = 34;
            this.lblAUT.Text = "_Automatico";
            this.lblAUT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAUTEV
            // 
            this.lblAUTEV.Location = new System.Drawing.Point(100, 31);
            this.lblAUTEV.Name = "lblAUTEV";
            this.lblAUTEV.Size = new System.Drawing.Size(47, 15);
            this.lblAUTEV.TabIndex = 36;
            this.lblAUTEV.Text = "_Evento";
            // 
            // lblAUTRIP
            // 
            this.lblAUTRIP.Location = new System.Drawing.Point(156, 31);
            this.lblAUTRIP.Name = "lblAUTRIP";
            this.lblAUTRIP.Size = new System.Drawing.Size(47, 15);
            this.lblAUTRIP.TabIndex = 37;
            this.lblAUTRIP.Text = "_Riprist.";
            // 
            // lblMANEV
            // 
            this.lblMANEV.Location = new System.Drawing.Point(212, 31);
            this.lblMANEV.Name = "lblMANEV";
            this.lblMANEV.Size = new System.Drawing.Size(47, 15);
            this.lblMANEV.TabIndex = 38;
            this.lblMANEV.Text = "_Evento";
            // 
            // lblMANRIP
            // 
            this.lblMANRIP.Location = new System.Drawing.Point(268, 31);
            this.lblMANRIP.Name = "lblMANRIP";
            this.lblMANRIP.Size = new System.Drawing.Size(49, 15);
            this.lblMANRIP.TabIndex = 39;
            this.lblMANRIP.Text = "_Riprist.";
            // 
            // lblTIPO
            // 
            this.lblTIPO.Location = new System.Drawing.Point(6, 81);
            this.lblTIPO.Name = "lblTIPO";
            this.lblTIPO.Size = new System.Drawing.Size(85, 21);
            this.lblTIPO.TabIndex = 40;
            this.lblTIPO.Text = "_Tipo";
            // 
            // lblMA
            // 
            this.lblMA.Location = new System.Drawing.Point(6, 106);
            this.lblMA.Name = "lblMA";
            this.lblMA.Size = new System.Drawing.Size(85, 21);
            this.lblMA.TabIndex = 41;
            this.lblMA.Text = "_Msg A";
            // 
            // lblMB
            // 
            this.lblMB.Location = new System.Drawing.Point(6, 131);
            this.lblMB.Name = "lblMB";
            this.lblMB.Size = new System.Drawing.Size(85, 21);
            this.lblMB.TabIndex = 42;
            this.lblMB.Text = "_Msg B";
            // 
            // lblIND
            // 
            this.lblIND.Location = new System.Drawing.Point(6, 156);
            this.lblIND.Name = "lblIND";
            this.lblIND.Size = new System.Drawing.Size(85, 21);
            this.lblIND.TabIndex = 43;
            this.lblIND.Text = "Indirizzo";
            // 
            // pbAutRipRip
            // 
            this.pbAutRipRip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutRipRip.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipRip.Image")));
            this.pbAutRipRip.Location = new System.Drawing.Point(171, 59);
            this.pbAutRipRip.Name = "pbAutRipRip";
            this.pbAutRipRip.Size = new System.Drawing.Size(16, 16);
            this.pbAutRipRip.TabIndex = 45;
            this.pbAutRipRip.TabStop = false;
            this.pbAutRipRip.Visible = false;
            // 
            // pbAutEvTipo
            // 
            this.pbAutEvTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutEvTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvTipo.Image")));
            this.pbAutEvTipo.Location = new System.Drawing.Point(115, 84);
            this.pbAutEvTipo.Name = "pbAutEvTipo";
            this.pbAutEvTipo.Size = new System.Drawing.Size(16, 16);
            this.pbAutEvTipo.TabIndex = 48;
            this.pbAutEvTipo.TabStop = false;
            this.pbAutEvTipo.Visible = false;
            // 
            // pbAutRipTipo
            // 
            this.pbAutRipTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutRipTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipTipo.Image")));
            this.pbAutRipTipo.Location = new System.Drawing.Point(171, 84);
            this.pbAutRipTipo.Name = "pbAutRipTipo";
            this.pbAutRipTipo.Size = new System.Drawing.Size(16, 16);
            this.pbAutRipTipo.TabIndex = 49;
            this.pbAutRipTipo.TabStop = false;
            this.pbAutRipTipo.Visible = false;
            // 
            // pbManEvTipo
            // 
            this.pbManEvTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManEvTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvTipo.Image")));
            this.pbManEvTipo.Location = new System.Drawing.Point(227, 84);
            this.pbManEvTipo.Name = "pbManEvTipo";
            this.pbManEvTipo.Size = new System.Drawing.Size(16, 16);
            this.pbManEvTipo.TabIndex = 50;
            this.pbManEvTipo.TabStop = false;
            this.pbManEvTipo.Visible = false;
            // 
            // pbAutEvMA
            // 
            this.pbAutEvMA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutEvMA.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvMA.Image")));
            this.pbAutEvMA.Location = new System.Drawing.Point(115, 109);
            this.pbAutEvMA.Name = "pbAutEvMA";
            this.pbAutEvMA.Size = new System.Drawing.Size(16, 16);
            this.pbAutEvMA.TabIndex = 52;
            this.pbAutEvMA.TabStop = false;
            this.pbAutEvMA.Visible = false;
            // 
            // pbAutRipMA
            // 
            this.pbAutRipMA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutRipMA.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipMA.Image")));
            this.pbAutRipMA.Location = new System.Drawing.Point(171, 109);
            this.pbAutRipMA.Name = "pbAutRipMA";
            this.pbAutRipMA.Size = new System.Drawing.Size(16, 16);
            this.pbAutRipMA.TabIndex = 53;
            this.pbAutRipMA.TabStop = false;
            this.pbAutRipMA.Visible = false;
            // 
            // pbManRipMA
            // 
            this.pbManRipMA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManRipMA.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipMA.Image")));
            this.pbManRipMA.Location = new System.Drawing.Point(284, 109);
            this.pbManRipMA.Name = "pbManRipMA";
            this.pbManRipMA.Size = new System.Drawing.Size(16, 16);
            this.pbManRipMA.TabIndex = 55;
            this.pbManRipMA.TabStop = false;
            this.pbManRipMA.Visible = false;
            // 
            // pbAutEvMB
            // 
            this.pbAutEvMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutEvMB.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvMB.Image")));
            this.pbAutEvMB.Location = new System.Drawing.Point(115, 134);
            this.pbAutEvMB.Name = "pbAutEvMB";
            this.pbAutEvMB.Size = new System.Drawing.Size(16, 16);
            this.pbAutEvMB.TabIndex = 56;
            this.pbAutEvMB.TabStop = false;
            this.pbAutEvMB.Visible = false;
            // 
            // pbAutRipMB
            // 
            this.pbAutRipMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutRipMB.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipMB.Image")));
            this.pbAutRipMB.Location = new System.Drawing.Point(171, 134);
            this.pbAutRipMB.Name = "pbAutRipMB";
            this.pbAutRipMB.Size = new System.Drawing.Size(16, 16);
            this.pbAutRipMB.TabIndex = 57;
            this.pbAutRipMB.TabStop = false;
            this.pbAutRipMB.Visible = false;
            // 
            // pbManEvMB
            // 
            this.pbManEvMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManEvMB.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvMB.Image")));
            this.pbManEvMB.Location = new System.Drawing.Point(227, 134);
            this.pbManEvMB.Name = "pbManEvMB";
            this.pbManEvMB.Size = new System.Drawing.Size(16, 16);
            this.pbManEvMB.TabIndex = 58;
            this.pbManEvMB.TabStop = false;
            this.pbManEvMB.Visible = false;
            // 
            // pbManRipMB
            // 
            this.pbManRipMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManRipMB.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipMB.Image")));
            this.pbManRipMB.Location = new System.Drawing.Point(284, 134);
            this.pbManRipMB.Name = "pbManRipMB";
            this.pbManRipMB.Size = new System.Drawing.Size(16, 16);
            this.pbManRipMB.TabIndex = 59;
            this.pbManRipMB.TabStop = false;
            this.pbManRipMB.Visible = false;
            // 
            // pbAutEvIND
            // 
            this.pbAutEvIND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutEvIND.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvIND.Image")));
            this.pbAutEvIND.Location = new System.Drawing.Point(115, 159);
            this.pbAutEvIND.Name = "pbAutEvIND";
            this.pbAutEvIND.Size = new System.Drawing.Size(16, 21);
            this.pbAutEvIND.TabIndex = 60;
            this.pbAutEvIND.TabStop = false;
            this.pbAutEvIND.Visible = false;
            // 
            // pbAutRipIND
            // 
            this.pbAutRipIND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbAutRipIND.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipIND.Image")));
            this.pbAutRipIND.Location = new System.Drawing.Point(171, 159);
            this.pbAutRipIND.Name = "pbAutRipIND";
            this.pbAutRipIND.Size = new System.Drawing.Size(16, 21);
            this.pbAutRipIND.TabIndex = 61;
            this.pbAutRipIND.TabStop = false;
            this.pbAutRipIND.Visible = false;
            // 
            // pbManEvIND
            // 
            this.pbManEvIND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManEvIND.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvIND.Image")));
            this.pbManEvIND.Location = new System.Drawing.Point(227, 159);
            this.pbManEvIND.Name = "pbManEvIND";
            this.pbManEvIND.Size = new System.Drawing.Size(16, 21);
            this.pbManEvIND.TabIndex = 62;
            this.pbManEvIND.TabStop = false;
            this.pbManEvIND.Visible = false;
            // 
            // pbManRipIND
            // 
            this.pbManRipIND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pbManRipIND.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipIND.Image")));
            this.pbManRipIND.Location = new System.Drawing.Point(284, 159);
            this.pbManRipIND.Name = "pbManRipIND";
            this.pbManRipIND.Size = new System.Drawing.Size(16, 21);
            this.pbManRipIND.TabIndex = 63;
            this.pbManRipIND.TabStop = false;
            this.pbManRipIND.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "label5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "label4";
            // 
            // checkBox29
            // 
            this.checkBox29.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox29.Location = new System.Drawing.Point(9, 127);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(171, 20);
            this.checkBox29.TabIndex = 28;
            this.checkBox29.Text = "checkBox29";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.Click += new System.EventHandler(this.checkBox29_Click);
            // 
            // ultraComboEditor4
            // 
            this.ultraComboEditor4.AutoSize = true;
            this.ultraComboEditor4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor4.Location = new System.Drawing.Point(162, 102);
            this.ultraComboEditor4.Name = "ultraComboEditor4";
            this.ultraComboEditor4.Size = new System.Drawing.Size(195, 21);
            this.ultraComboEditor4.TabIndex = 27;
            this.ultraComboEditor4.AfterCloseUp += new System.EventHandler(this.ultraComboEditor4_AfterCloseUp);
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.AutoSize = true;
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(162, 75);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(195, 21);
            this.ultraComboEditor2.TabIndex = 26;
            this.ultraComboEditor2.AfterCloseUp += new System.EventHandler(this.ultraComboEditor2_AfterCloseUp);
            // 
            // ultraComboEditor3
            // 
            this.ultraComboEditor3.AutoSize = true;
            this.ultraComboEditor3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor3.Location = new System.Drawing.Point(162, 48);
            this.ultraComboEditor3.Name = "ultraComboEditor3";
            this.ultraComboEditor3.Size = new System.Drawing.Size(195, 21);
            this.ultraComboEditor3.TabIndex = 25;
            this.ultraComboEditor3.ValueChanged += new System.EventHandler(this.ultraComboEditor3_ValueChanged);
            this.ultraComboEditor3.AfterCloseUp += new System.EventHandler(this.ultraComboEditor3_AfterCloseUp);
            // 
            // checkBox21
            // 
            this.checkBox21.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox21.Location = new System.Drawing.Point(9, 23);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(171, 19);
            this.checkBox21.TabIndex = 22;
            this.checkBox21.Text = "checkBox21";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.CheckedChanged += new System.EventHandler(this.checkBox21_CheckedChanged);
            this.checkBox21.Click += new System.EventHandler(this.checkBox21_Click);
            // 
            // tabAvvD
            // 
            this.tabAvvD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabAvvD.Controls.Add(this.lblProtocolloSIA);
            this.tabAvvD.Controls.Add(this.cmbProtocolloSIA);
            this.tabAvvD.Controls.Add(this.ultraTextEditor1);
            this.tabAvvD.Controls.Add(this.ultraTextEditor3);
            this.tabAvvD.Controls.Add(this.ultraTextEditor2);
            this.tabAvvD.Controls.Add(this.label8);
            this.tabAvvD.Controls.Add(this.label7);
            this.tabAvvD.Controls.Add(this.label6);
            this.tabAvvD.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAvvD.Name = "tabAvvD";
            this.tabAvvD.Size = new System.Drawing.Size(687, 248);
            // 
            // lblProtocolloSIA
            // 
            this.lblProtocolloSIA.Location = new System.Drawing.Point(10, 105);
            this.lblProtocolloSIA.Name = "lblProtocolloSIA";
            this.lblProtocolloSIA.Size = new System.Drawing.Size(146, 13);
            this.lblProtocolloSIA.TabIndex = 39;
            this.lblProtocolloSIA.Text = "_Protocollo SIA";
            this.lblProtocolloSIA.Visible = false;
            // 
            // cmbProtocolloSIA
            // 
            this.cmbProtocolloSIA.AutoSize = true;
            this.cmbProtocolloSIA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbProtocolloSIA.Location = new System.Drawing.Point(162, 102);
            this.cmbProtocolloSIA.Name = "cmbProtocolloSIA";
            this.cmbProtocolloSIA.Size = new System.Drawing.Size(195, 21);
            this.cmbProtocolloSIA.TabIndex = 38;
            this.cmbProtocolloSIA.Visible = false;
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.ultraTextEditor1.InputMask = ">0<>0<9";
            this.ultraTextEditor1.Location = new System.Drawing.Point(162, 23);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(195, 20);
            this.ultraTextEditor1.TabIndex = 35;
            this.ultraTextEditor1.Text = "00";
            this.ultraTextEditor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor1_KeyPress);
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.AutoSize = true;
            this.ultraTextEditor3.Location = new System.Drawing.Point(162, 76);
            this.ultraTextEditor3.MaxLength = 2;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.Size = new System.Drawing.Size(195, 21);
            this.ultraTextEditor3.TabIndex = 37;
            this.ultraTextEditor3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor3_KeyPress);
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.AutoSize = true;
            this.ultraTextEditor2.Location = new System.Drawing.Point(162, 50);
            this.ultraTextEditor2.MaxLength = 2;
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.Size = new System.Drawing.Size(195, 21);
            this.ultraTextEditor2.TabIndex = 36;
            this.ultraTextEditor2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraTextEditor2_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(146, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "label8";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "label7";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "label6";
            // 
            // tabAltreUscite
            // 
            this.tabAltreUscite.Controls.Add(this.chk_A_U16);
            this.tabAltreUscite.Controls.Add(this.chk_A_U15);
            this.tabAltreUscite.Controls.Add(this.chk_A_U14);
            this.tabAltreUscite.Controls.Add(this.chk_A_U13);
            this.tabAltreUscite.Controls.Add(this.chk_A_U12);
            this.tabAltreUscite.Controls.Add(this.chk_A_U11);
            this.tabAltreUscite.Controls.Add(this.chk_A_U10);
            this.tabAltreUscite.Controls.Add(this.chk_A_U9);
            this.tabAltreUscite.Controls.Add(this.chk_A_U8);
            this.tabAltreUscite.Controls.Add(this.chk_A_U7);
            this.tabAltreUscite.Controls.Add(this.chk_A_U6);
            this.tabAltreUscite.Controls.Add(this.chk_A_U5);
            this.tabAltreUscite.Controls.Add(this.chk_A_U4);
            this.tabAltreUscite.Controls.Add(this.chk_A_U3);
            this.tabAltreUscite.Controls.Add(this.chk_A_U2);
            this.tabAltreUscite.Controls.Add(this.chk_A_U1);
            this.tabAltreUscite.Controls.Add(this.chk_R_U8);
            this.tabAltreUscite.Controls.Add(this.chk_R_U7);
            this.tabAltreUscite.Controls.Add(this.chk_R_U6);
            this.tabAltreUscite.Controls.Add(this.chk_R_U5);
            this.tabAltreUscite.Controls.Add(this.chk_R_U4);
            this.tabAltreUscite.Controls.Add(this.chk_R_U3);
            this.tabAltreUscite.Controls.Add(this.chk_R_U2);
            this.tabAltreUscite.Controls.Add(this.chk_R_U1);
            this.tabAltreUscite.Controls.Add(this.ultraLabel2);
            this.tabAltreUscite.Controls.Add(this.ultraLabel1);
            this.tabAltreUscite.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAltreUscite.Name = "tabAltreUscite";
            this.tabAltreUscite.Size = new System.Drawing.Size(687, 248);
            // 
            // chk_A_U16
            // 
            this.chk_A_U16.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U16.Location = new System.Drawing.Point(216, 188);
            this.chk_A_U16.Name = "chk_A_U16";
            this.chk_A_U16.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U16.TabIndex = 79;
            this.chk_A_U16.Text = "_Uscita 16";
            this.chk_A_U16.UseVisualStyleBackColor = true;
            // 
            // chk_A_U15
            // 
            this.chk_A_U15.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U15.Location = new System.Drawing.Point(216, 166);
            this.chk_A_U15.Name = "chk_A_U15";
            this.chk_A_U15.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U15.TabIndex = 78;
            this.chk_A_U15.Text = "_Uscita 15";
            this.chk_A_U15.UseVisualStyleBackColor = true;
            // 
            // chk_A_U14
            // 
            this.chk_A_U14.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U14.Location = new System.Drawing.Point(216, 146);
            this.chk_A_U14.Name = "chk_A_U14";
            this.chk_A_U14.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U14.TabIndex = 77;
            this.chk_A_U14.Text = "_Uscita 14";
            this.chk_A_U14.UseVisualStyleBackColor = true;
            // 
            // chk_A_U13
            // 
            this.chk_A_U13.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U13.Location = new System.Drawing.Point(216, 125);
            this.chk_A_U13.Name = "chk_A_U13";
            this.chk_A_U13.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U13.TabIndex = 76;
            this.chk_A_U13.Text = "_Uscita 13";
            this.chk_A_U13.UseVisualStyleBackColor = true;
            // 
            // chk_A_U12
            // 
            this.chk_A_U12.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U12.Location = new System.Drawing.Point(216, 104);
            this.chk_A_U12.Name = "chk_A_U12";
            this.chk_A_U12.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U12.TabIndex = 75;
            this.chk_A_U12.Text = "_Uscita 12";
            this.chk_A_U12.UseVisualStyleBackColor = true;
            // 
            // chk_A_U11
            // 
            this.chk_A_U11.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U11.Location = new System.Drawing.Point(216, 84);
            this.chk_A_U11.Name = "chk_A_U11";
            this.chk_A_U11.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U11.TabIndex = 74;
            this.chk_A_U11.Text = "_Uscita 11";
            this.chk_A_U11.UseVisualStyleBackColor = true;
            // 
            // chk_A_U10
            // 
            this.chk_A_U10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U10.Location = new System.Drawing.Point(216, 64);
            this.chk_A_U10.Name = "chk_A_U10";
            this.chk_A_U10.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U10.TabIndex = 73;
            this.chk_A_U10.Text = "_Uscita 10";
            this.chk_A_U10.UseVisualStyleBackColor = true;
            // 
            // chk_A_U9
            // 
            this.chk_A_U9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U9.Location = new System.Drawing.Point(216, 42);
            this.chk_A_U9.Name = "chk_A_U9";
            this.chk_A_U9.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U9.TabIndex = 72;
            this.chk_A_U9.Text = "_Uscita 9";
            this.chk_A_U9.UseVisualStyleBackColor = true;
            // 
            // chk_A_U8
            // 
            this.chk_A_U8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U8.Location = new System.Drawing.Point(3, 188);
            this.chk_A_U8.Name = "chk_A_U8";
            this.chk_A_U8.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U8.TabIndex = 71;
            this.chk_A_U8.Text = "_Uscita 8";
            this.chk_A_U8.UseVisualStyleBackColor = true;
            // 
            // chk_A_U7
            // 
            this.chk_A_U7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U7.Location = new System.Drawing.Point(3, 166);
            this.chk_A_U7.Name = "chk_A_U7";
            this.chk_A_U7.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U7.TabIndex = 70;
            this.chk_A_U7.Text = "_Uscita 7";
            this.chk_A_U7.UseVisualStyleBackColor = true;
            // 
            // chk_A_U6
            // 
            this.chk_A_U6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U6.Location = new System.Drawing.Point(3, 146);
            this.chk_A_U6.Name = "chk_A_U6";
            this.chk_A_U6.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U6.TabIndex = 69;
            this.chk_A_U6.Text = "_Uscita 6";
            this.chk_A_U6.UseVisualStyleBackColor = true;
            // 
            // chk_A_U5
            // 
            this.chk_A_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U5.Location = new System.Drawing.Point(3, 125);
            this.chk_A_U5.Name = "chk_A_U5";
            this.chk_A_U5.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U5.TabIndex = 68;
            this.chk_A_U5.Text = "_Uscita 5";
            this.chk_A_U5.UseVisualStyleBackColor = true;
            // 
            // chk_A_U4
            // 
            this.chk_A_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U4.Location = new System.Drawing.Point(3, 104);
            this.chk_A_U4.Name = "chk_A_U4";
            this.chk_A_U4.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U4.TabIndex = 67;
            this.chk_A_U4.Text = "_Uscita 4";
            this.chk_A_U4.UseVisualStyleBackColor = true;
            // 
            // chk_A_U3
            // 
            this.chk_A_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U3.Location = new System.Drawing.Point(3, 84);
            this.chk_A_U3.Name = "chk_A_U3";
            this.chk_A_U3.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U3.TabIndex = 66;
            this.chk_A_U3.Text = "_Uscita 3";
            this.chk_A_U3.UseVisualStyleBackColor = true;
            // 
            // chk_A_U2
            // 
            this.chk_A_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U2.Location = new System.Drawing.Point(3, 64);
            this.chk_A_U2.Name = "chk_A_U2";
            this.chk_A_U2.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U2.TabIndex = 65;
            this.chk_A_U2.Text = "_Uscita 2";
            this.chk_A_U2.UseVisualStyleBackColor = true;
            // 
            // chk_A_U1
            // 
            this.chk_A_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U1.Location = new System.Drawing.Point(3, 42);
            this.chk_A_U1.Name = "chk_A_U1";
            this.chk_A_U1.Size = new System.Drawing.Size(171, 20);
            this.chk_A_U1.TabIndex = 64;
            this.chk_A_U1.Text = "_Uscita 1";
            this.chk_A_U1.UseVisualStyleBackColor = true;
            // 
            // chk_R_U8
            // 
            this.chk_R_U8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U8.Location = new System.Drawing.Point(455, 188);
            this.chk_R_U8.Name = "chk_R_U8";
            this.chk_R_U8.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U8.TabIndex = 63;
            this.chk_R_U8.Text = "_Uscita 8";
            this.chk_R_U8.UseVisualStyleBackColor = true;
            // 
            // chk_R_U7
            // 
            this.chk_R_U7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U7.Location = new System.Drawing.Point(455, 166);
            this.chk_R_U7.Name = "chk_R_U7";
            this.chk_R_U7.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U7.TabIndex = 62;
            this.chk_R_U7.Text = "_Uscita 7";
            this.chk_R_U7.UseVisualStyleBackColor = true;
            // 
            // chk_R_U6
            // 
            this.chk_R_U6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U6.Location = new System.Drawing.Point(455, 146);
            this.chk_R_U6.Name = "chk_R_U6";
            this.chk_R_U6.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U6.TabIndex = 61;
            this.chk_R_U6.Text = "_Uscita 6";
            this.chk_R_U6.UseVisualStyleBackColor = true;
            // 
            // chk_R_U5
            // 
            this.chk_R_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U5.Location = new System.Drawing.Point(455, 125);
            this.chk_R_U5.Name = "chk_R_U5";
            this.chk_R_U5.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U5.TabIndex = 60;
            this.chk_R_U5.Text = "_Uscita 5";
            this.chk_R_U5.UseVisualStyleBackColor = true;
            // 
            // chk_R_U4
            // 
            this.chk_R_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U4.Location = new System.Drawing.Point(455, 104);
            this.chk_R_U4.Name = "chk_R_U4";
            this.chk_R_U4.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U4.TabIndex = 59;
            this.chk_R_U4.Text = "_Uscita 4";
            this.chk_R_U4.UseVisualStyleBackColor = true;
            // 
            // chk_R_U3
            // 
            this.chk_R_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U3.Location = new System.Drawing.Point(455, 84);
            this.chk_R_U3.Name = "chk_R_U3";
            this.chk_R_U3.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U3.TabIndex = 58;
            this.chk_R_U3.Text = "_Uscita 3";
            this.chk_R_U3.UseVisualStyleBackColor = true;
            // 
            // chk_R_U2
            // 
            this.chk_R_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U2.Location = new System.Drawing.Point(455, 64);
            this.chk_R_U2.Name = "chk_R_U2";
            this.chk_R_U2.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U2.TabIndex = 57;
            this.chk_R_U2.Text = "_Uscita 2";
            this.chk_R_U2.UseVisualStyleBackColor = true;
            // 
            // chk_R_U1
            // 
            this.chk_R_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U1.Location = new System.Drawing.Point(455, 42);
            this.chk_R_U1.Name = "chk_R_U1";
            this.chk_R_U1.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U1.TabIndex = 56;
            this.chk_R_U1.Text = "_Uscita 1";
            this.chk_R_U1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel2
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(455, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(211, 20);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Ripristino";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(384, 20);
            this.ultraLabel1.TabIndex = 46;
            this.ultraLabel1.Text = "Attivazione";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel36);
            this.panel2.Controls.Add(this.panel35);
            this.panel2.Controls.Add(this.panel34);
            this.panel2.Controls.Add(this.panel33);
            this.panel2.Controls.Add(this.panel32);
            this.panel2.Controls.Add(this.panel31);
            this.panel2.Controls.Add(this.panel27);
            this.panel2.Controls.Add(this.panel28);
            this.panel2.Controls.Add(this.panel29);
            this.panel2.Controls.Add(this.panel30);
            this.panel2.Controls.Add(this.panel23);
            this.panel2.Controls.Add(this.panel19);
            this.panel2.Controls.Add(this.panel24);
            this.panel2.Controls.Add(this.panel20);
            this.panel2.Controls.Add(this.panel25);
            this.panel2.Controls.Add(this.panel26);
            this.panel2.Controls.Add(this.panel21);
            this.panel2.Controls.Add(this.panel22);
            this.panel2.Controls.Add(this.panel15);
            this.panel2.Controls.Add(this.panel16);
            this.panel2.Controls.Add(this.panel17);
            this.panel2.Controls.Add(this.panel18);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel14);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Location = new System.Drawing.Point(2, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(693, 431);
            this.panel2.TabIndex = 0;
            this.panel2.TabStop = true;
            // 
            // panel36
            // 
            this.panel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel36.Location = new System.Drawing.Point(1, 358);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(60, 35);
            this.panel36.TabIndex = 31;
            this.panel36.TabStop = true;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Location = new System.Drawing.Point(1, 324);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(60, 35);
            this.panel35.TabIndex = 30;
            this.panel35.TabStop = true;
            // 
            // panel34
            // 
            this.panel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel34.Location = new System.Drawing.Point(1, 391);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(60, 35);
            this.panel34.TabIndex = 29;
            this.panel34.TabStop = true;
            this.panel34.Tag = "pnlA";
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Location = new System.Drawing.Point(1, 290);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(60, 35);
            this.panel33.TabIndex = 28;
            this.panel33.TabStop = true;
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Location = new System.Drawing.Point(1, 256);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(60, 35);
            this.panel32.TabIndex = 27;
            this.panel32.TabStop = true;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Location = new System.Drawing.Point(1, 41);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(60, 216);
            this.panel31.TabIndex = 26;
            this.panel31.TabStop = true;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.SystemColors.Control;
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Location = new System.Drawing.Point(492, 358);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(197, 35);
            this.panel27.TabIndex = 25;
            this.panel27.TabStop = true;
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.ckCancCoda);
            this.panel28.Location = new System.Drawing.Point(296, 358);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(197, 35);
            this.panel28.TabIndex = 9;
            this.panel28.TabStop = true;
            // 
            // ckCancCoda
            // 
            this.ckCancCoda.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ckCancCoda.Location = new System.Drawing.Point(90, 6);
            this.ckCancCoda.Name = "ckCancCoda";
            this.ckCancCoda.Size = new System.Drawing.Size(15, 20);
            this.ckCancCoda.TabIndex = 25;
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Location = new System.Drawing.Point(259, 358);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(38, 35);
            this.panel29.TabIndex = 23;
            this.panel29.TabStop = true;
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel30.Controls.Add(this.lbCancCoda);
            this.panel30.Location = new System.Drawing.Point(60, 358);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(200, 35);
            this.panel30.TabIndex = 22;
            this.panel30.TabStop = true;
            // 
            // lbCancCoda
            // 
            this.lbCancCoda.Location = new System.Drawing.Point(3, 6);
            this.lbCancCoda.Name = "lbCancCoda";
            this.lbCancCoda.Size = new System.Drawing.Size(189, 20);
            this.lbCancCoda.TabIndex = 0;
            this.lbCancCoda.Text = "ultraLabel17";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.SystemColors.Control;
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Location = new System.Drawing.Point(492, 324);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(197, 35);
            this.panel23.TabIndex = 17;
            this.panel23.TabStop = true;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.cklogoff);
            this.panel19.Location = new System.Drawing.Point(492, 391);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(197, 35);
            this.panel19.TabIndex = 7;
            this.panel19.TabStop = true;
            this.panel19.Tag = "pnlA";
            // 
            // cklogoff
            // 
            this.cklogoff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.cklogoff.Location = new System.Drawing.Point(89, 6);
            this.cklogoff.Name = "cklogoff";
            this.cklogoff.Size = new System.Drawing.Size(17, 20);
            this.cklogoff.TabIndex = 27;
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.ckEvPer);
            this.panel24.Location = new System.Drawing.Point(296, 324);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(197, 35);
            this.panel24.TabIndex = 8;
            this.panel24.TabStop = true;
            // 
            // ckEvPer
            // 
            this.ckEvPer.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ckEvPer.Location = new System.Drawing.Point(90, 6);
            this.ckEvPer.Name = "ckEvPer";
            this.ckEvPer.Size = new System.Drawing.Size(15, 20);
            this.ckEvPer.TabIndex = 24;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.cklogon);
            this.panel20.Location = new System.Drawing.Point(296, 391);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(197, 35);
            this.panel20.TabIndex = 6;
            this.panel20.TabStop = true;
            this.panel20.Tag = "pnlA";
            // 
            // cklogon
            // 
            this.cklogon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.cklogon.Location = new System.Drawing.Point(90, 6);
            this.cklogon.Name = "cklogon";
            this.cklogon.Size = new System.Drawing.Size(15, 20);
            this.cklogon.TabIndex = 26;
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel25.Location = new System.Drawing.Point(259, 324);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(38, 35);
            this.panel25.TabIndex = 15;
            this.panel25.TabStop = true;
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.lbEvPer);
            this.panel26.Location = new System.Drawing.Point(60, 324);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(200, 35);
            this.panel26.TabIndex = 14;
            this.panel26.TabStop = true;
            // 
            // lbEvPer
            // 
            this.lbEvPer.Location = new System.Drawing.Point(3, 6);
            this.lbEvPer.Name = "lbEvPer";
            this.lbEvPer.Size = new System.Drawing.Size(189, 20);
            this.lbEvPer.TabIndex = 0;
            this.lbEvPer.Text = "ultraLabel16";
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Location = new System.Drawing.Point(259, 391);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(38, 35);
            this.panel21.TabIndex = 19;
            this.panel21.TabStop = true;
            this.panel21.Tag = "pnlA";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.lbMemoria);
            this.panel22.Location = new System.Drawing.Point(60, 391);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(200, 35);
            this.panel22.TabIndex = 18;
            this.panel22.TabStop = true;
            this.panel22.Tag = "pnlA";
            // 
            // lbMemoria
            // 
            this.lbMemoria.Location = new System.Drawing.Point(3, 6);
            this.lbMemoria.Name = "lbMemoria";
            this.lbMemoria.Size = new System.Drawing.Size(189, 20);
            this.lbMemoria.TabIndex = 0;
            this.lbMemoria.Text = "ultraLabel15";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.ultraComboEditor1);
            this.panel15.Location = new System.Drawing.Point(492, 290);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(197, 35);
            this.panel15.TabIndex = 5;
            this.panel15.TabStop = true;
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.AutoSize = true;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(12, 6);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(170, 21);
            this.ultraComboEditor1.TabIndex = 23;
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.ultraComboEditor11);
            this.panel16.Location = new System.Drawing.Point(296, 290);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(197, 35);
            this.panel16.TabIndex = 4;
            this.panel16.TabStop = true;
            // 
            // ultraComboEditor11
            // 
            this.ultraComboEditor11.AutoSize = true;
            this.ultraComboEditor11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor11.Location = new System.Drawing.Point(13, 6);
            this.ultraComboEditor11.Name = "ultraComboEditor11";
            this.ultraComboEditor11.Size = new System.Drawing.Size(170, 21);
            this.ultraComboEditor11.TabIndex = 22;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Location = new System.Drawing.Point(259, 290);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(38, 35);
            this.panel17.TabIndex = 15;
            this.panel17.TabStop = true;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.lbUscita);
            this.panel18.Location = new System.Drawing.Point(60, 290);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(200, 35);
            this.panel18.TabIndex = 14;
            this.panel18.TabStop = true;
            // 
            // lbUscita
            // 
            this.lbUscita.Location = new System.Drawing.Point(3, 6);
            this.lbUscita.Name = "lbUscita";
            this.lbUscita.Size = new System.Drawing.Size(189, 20);
            this.lbUscita.TabIndex = 0;
            this.lbUscita.Text = "ultraLabel14";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.ckLocOff);
            this.panel11.Location = new System.Drawing.Point(492, 256);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(197, 35);
            this.panel11.TabIndex = 3;
            this.panel11.TabStop = true;
            // 
            // ckLocOff
            // 
            this.ckLocOff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ckLocOff.Location = new System.Drawing.Point(89, 6);
            this.ckLocOff.Name = "ckLocOff";
            this.ckLocOff.Size = new System.Drawing.Size(17, 20);
            this.ckLocOff.TabIndex = 21;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.ckLocOn);
            this.panel12.Location = new System.Drawing.Point(296, 256);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(197, 35);
            this.panel12.TabIndex = 2;
            this.panel12.TabStop = true;
            // 
            // ckLocOn
            // 
            this.ckLocOn.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ckLocOn.Location = new System.Drawing.Point(90, 6);
            this.ckLocOn.Name = "ckLocOn";
            this.ckLocOn.Size = new System.Drawing.Size(15, 20);
            this.ckLocOn.TabIndex = 20;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Location = new System.Drawing.Point(259, 256);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(38, 35);
            this.panel13.TabIndex = 11;
            this.panel13.TabStop = true;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.lbTastiera);
            this.panel14.Location = new System.Drawing.Point(60, 256);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(200, 35);
            this.panel14.TabIndex = 10;
            this.panel14.TabStop = true;
            // 
            // lbTastiera
            // 
            this.lbTastiera.Location = new System.Drawing.Point(3, 6);
            this.lbTastiera.Name = "lbTastiera";
            this.lbTastiera.Size = new System.Drawing.Size(189, 20);
            this.lbTastiera.TabIndex = 0;
            this.lbTastiera.Text = "ultraLabel23";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.ultraCheckEditor11);
            this.panel9.Controls.Add(this.ultraCheckEditor12);
            this.panel9.Controls.Add(this.ultraCheckEditor13);
            this.panel9.Controls.Add(this.ultraCheckEditor14);
            this.panel9.Controls.Add(this.ultraCheckEditor15);
            this.panel9.Controls.Add(this.ultraCheckEditor16);
            this.panel9.Controls.Add(this.ultraCheckEditor17);
            this.panel9.Controls.Add(this.ultraCheckEditor18);
            this.panel9.Controls.Add(this.ultraCheckEditor19);
            this.panel9.Controls.Add(this.ultraCheckEditor20);
            this.panel9.Location = new System.Drawing.Point(492, 41);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(197, 216);
            this.panel9.TabIndex = 1;
            this.panel9.TabStop = true;
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor11.Location = new System.Drawing.Point(89, 195);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor11.TabIndex = 19;
            this.ultraCheckEditor11.Tag = "9";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor12.Location = new System.Drawing.Point(89, 174);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor12.TabIndex = 18;
            this.ultraCheckEditor12.Tag = "8";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor13.Location = new System.Drawing.Point(89, 153);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor13.TabIndex = 17;
            this.ultraCheckEditor13.Tag = "7";
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor14.Location = new System.Drawing.Point(89, 132);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor14.TabIndex = 16;
            this.ultraCheckEditor14.Tag = "6";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor15.Location = new System.Drawing.Point(89, 111);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor15.TabIndex = 15;
            this.ultraCheckEditor15.Tag = "5";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor16.Location = new System.Drawing.Point(89, 90);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor16.TabIndex = 14;
            this.ultraCheckEditor16.Tag = "4";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor17.Location = new System.Drawing.Point(89, 69);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor17.TabIndex = 13;
            this.ultraCheckEditor17.Tag = "3";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor18.Location = new System.Drawing.Point(89, 48);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor18.TabIndex = 12;
            this.ultraCheckEditor18.Tag = "2";
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor19.Location = new System.Drawing.Point(89, 27);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor19.TabIndex = 11;
            this.ultraCheckEditor19.Tag = "1";
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor20.Location = new System.Drawing.Point(89, 6);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(17, 20);
            this.ultraCheckEditor20.TabIndex = 10;
            this.ultraCheckEditor20.Tag = "0";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.lbrip);
            this.panel10.Location = new System.Drawing.Point(492, 1);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(197, 41);
            this.panel10.TabIndex = 8;
            this.panel10.TabStop = true;
            // 
            // lbrip
            // 
            this.lbrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbrip.Location = new System.Drawing.Point(12, 10);
            this.lbrip.Name = "lbrip";
            this.lbrip.Size = new System.Drawing.Size(100, 20);
            this.lbrip.TabIndex = 1;
            this.lbrip.Text = "ultraLabel13";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.ultraCheckEditor9);
            this.panel8.Controls.Add(this.ultraCheckEditor10);
            this.panel8.Controls.Add(this.ultraCheckEditor7);
            this.panel8.Controls.Add(this.ultraCheckEditor8);
            this.panel8.Controls.Add(this.ultraCheckEditor5);
            this.panel8.Controls.Add(this.ultraCheckEditor6);
            this.panel8.Controls.Add(this.ultraCheckEditor3);
            this.panel8.Controls.Add(this.ultraCheckEditor4);
            this.panel8.Controls.Add(this.ultraCheckEditor2);
            this.panel8.Controls.Add(this.ultraCheckEditor1);
            this.panel8.Location = new System.Drawing.Point(296, 41);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(197, 216);
            this.panel8.TabIndex = 0;
            this.panel8.TabStop = true;
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor9.Location = new System.Drawing.Point(90, 195);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor9.TabIndex = 9;
            this.ultraCheckEditor9.Tag = "9";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor10.Location = new System.Drawing.Point(90, 174);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor10.TabIndex = 8;
            this.ultraCheckEditor10.Tag = "8";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor7.Location = new System.Drawing.Point(90, 153);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor7.TabIndex = 7;
            this.ultraCheckEditor7.Tag = "7";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor8.Location = new System.Drawing.Point(90, 132);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor8.TabIndex = 6;
            this.ultraCheckEditor8.Tag = "6";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor5.Location = new System.Drawing.Point(90, 111);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor5.TabIndex = 5;
            this.ultraCheckEditor5.Tag = "5";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor6.Location = new System.Drawing.Point(90, 90);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor6.TabIndex = 4;
            this.ultraCheckEditor6.Tag = "4";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor3.Location = new System.Drawing.Point(90, 69);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor3.TabIndex = 3;
            this.ultraCheckEditor3.Tag = "3";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor4.Location = new System.Drawing.Point(90, 48);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor4.TabIndex = 2;
            this.ultraCheckEditor4.Tag = "2";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor2.Location = new System.Drawing.Point(90, 27);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor2.TabIndex = 1;
            this.ultraCheckEditor2.Tag = "1";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003CheckBox;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(90, 6);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(15, 20);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Tag = "0";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbattiva);
            this.panel1.Location = new System.Drawing.Point(296, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(197, 41);
            this.panel1.TabIndex = 6;
            this.panel1.TabStop = true;
            // 
            // lbattiva
            // 
            this.lbattiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbattiva.Location = new System.Drawing.Point(13, 10);
            this.lbattiva.Name = "lbattiva";
            this.lbattiva.Size = new System.Drawing.Size(100, 20);
            this.lbattiva.TabIndex = 1;
            this.lbattiva.Text = "ultraLabel12";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(259, 41);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(38, 239);
            this.panel7.TabIndex = 5;
            this.panel7.TabStop = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.lbNumtel10);
            this.panel6.Controls.Add(this.lbNumtel9);
            this.panel6.Controls.Add(this.lbNumtel8);
            this.panel6.Controls.Add(this.lbNumtel7);
            this.panel6.Controls.Add(this.lbNumtel6);
            this.panel6.Controls.Add(this.lbNumtel5);
            this.panel6.Controls.Add(this.lbNumtel4);
            this.panel6.Controls.Add(this.lbNumtel3);
            this.panel6.Controls.Add(this.lbNumtel2);
            this.panel6.Controls.Add(this.lbNumtel1);
            this.panel6.Location = new System.Drawing.Point(60, 41);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(200, 216);
            this.panel6.TabIndex = 4;
            this.panel6.TabStop = true;
            // 
            // lbNumtel10
            // 
            this.lbNumtel10.Location = new System.Drawing.Point(3, 195);
            this.lbNumtel10.Name = "lbNumtel10";
            this.lbNumtel10.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel10.TabIndex = 9;
            this.lbNumtel10.Text = "ultraLabel10";
            // 
            // lbNumtel9
            // 
            this.lbNumtel9.Location = new System.Drawing.Point(3, 174);
            this.lbNumtel9.Name = "lbNumtel9";
            this.lbNumtel9.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel9.TabIndex = 8;
            this.lbNumtel9.Text = "ultraLabel9";
            // 
            // lbNumtel8
            // 
            this.lbNumtel8.Location = new System.Drawing.Point(3, 153);
            this.lbNumtel8.Name = "lbNumtel8";
            this.lbNumtel8.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel8.TabIndex = 7;
            this.lbNumtel8.Text = "ultraLabel8";
            // 
            // lbNumtel7
            // 
            this.lbNumtel7.Location = new System.Drawing.Point(3, 132);
            this.lbNumtel7.Name = "lbNumtel7";
            this.lbNumtel7.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel7.TabIndex = 6;
            this.lbNumtel7.Text = "ultraLabel7";
            // 
            // lbNumtel6
            // 
            this.lbNumtel6.Location = new System.Drawing.Point(3, 111);
            this.lbNumtel6.Name = "lbNumtel6";
            this.lbNumtel6.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel6.TabIndex = 5;
            this.lbNumtel6.Text = "ultraLabel6";
            // 
            // lbNumtel5
            // 
            this.lbNumtel5.Location = new System.Drawing.Point(3, 90);
            this.lbNumtel5.Name = "lbNumtel5";
            this.lbNumtel5.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel5.TabIndex = 4;
            this.lbNumtel5.Text = "ultraLabel5";
            // 
            // lbNumtel4
            // 
            this.lbNumtel4.Location = new System.Drawing.Point(3, 69);
            this.lbNumtel4.Name = "lbNumtel4";
            this.lbNumtel4.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel4.TabIndex = 3;
            this.lbNumtel4.Text = "ultraLabel4";
            // 
            // lbNumtel3
            // 
            this.lbNumtel3.Location = new System.Drawing.Point(3, 48);
            this.lbNumtel3.Name = "lbNumtel3";
            this.lbNumtel3.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel3.TabIndex = 2;
            this.lbNumtel3.Text = "ultraLabel3";
            // 
            // lbNumtel2
            // 
            this.lbNumtel2.Location = new System.Drawing.Point(3, 27);
            this.lbNumtel2.Name = "lbNumtel2";
            this.lbNumtel2.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel2.TabIndex = 1;
            this.lbNumtel2.Text = "ultraLabel2";
            // 
            // lbNumtel1
            // 
            this.lbNumtel1.Location = new System.Drawing.Point(3, 6);
            this.lbNumtel1.Name = "lbNumtel1";
            this.lbNumtel1.Size = new System.Drawing.Size(189, 20);
            this.lbNumtel1.TabIndex = 0;
            this.lbNumtel1.Text = "ultraLabel1";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(259, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(38, 41);
            this.panel5.TabIndex = 3;
            this.panel5.TabStop = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lbazioni);
            this.panel3.Location = new System.Drawing.Point(60, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 41);
            this.panel3.TabIndex = 0;
            this.panel3.TabStop = true;
            // 
            // lbazioni
            // 
            this.lbazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbazioni.Location = new System.Drawing.Point(6, 10);
            this.lbazioni.Name = "lbazioni";
            this.lbazioni.Size = new System.Drawing.Size(100, 20);
            this.lbazioni.TabIndex = 1;
            this.lbazioni.Text = "ultraLabel11";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(1, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(60, 41);
            this.panel4.TabIndex = 2;
            this.panel4.TabStop = true;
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
            this.toolStrip1.Size = new System.Drawing.Size(704, 25);
            this.toolStrip1.TabIndex = 40;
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            // checkBox25
            // 
            this.checkBox25.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox25.Location = new System.Drawing.Point(329, 463);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(157, 47);
            this.checkBox25.TabIndex = 29;
            this.checkBox25.Text = "checkBox25";
            this.checkBox25.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // timerPLAYOUT
            // 
            this.timerPLAYOUT.Interval = 1;
            this.timerPLAYOUT.Tick += new System.EventHandler(this.timerPLAYOUT_Tick);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox1.Location = new System.Drawing.Point(524, 463);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(157, 47);
            this.checkBox1.TabIndex = 30;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cmbPatternSirena
            // 
            this.cmbPatternSirena.AutoSize = true;
            this.cmbPatternSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbPatternSirena.Location = new System.Drawing.Point(129, 463);
            this.cmbPatternSirena.Name = "cmbPatternSirena";
            this.cmbPatternSirena.Size = new System.Drawing.Size(170, 21);
            this.cmbPatternSirena.TabIndex = 28;
            this.cmbPatternSirena.Visible = false;
            // 
            // lblPatternSirena
            // 
            this.lblPatternSirena.Location = new System.Drawing.Point(8, 464);
            this.lblPatternSirena.Name = "lblPatternSirena";
            this.lblPatternSirena.Size = new System.Drawing.Size(115, 20);
            this.lblPatternSirena.TabIndex = 103;
            this.lblPatternSirena.Text = "_Pattern sirena";
            this.lblPatternSirena.Visible = false;
            // 
            // tabInfoEvento
            // 
            this.tabInfoEvento.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabInfoEvento.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabInfoEvento.Controls.Add(this.tabAvvV);
            this.tabInfoEvento.Controls.Add(this.tabAvvD);
            this.tabInfoEvento.Controls.Add(this.tabAltreUscite);
            this.tabInfoEvento.Location = new System.Drawing.Point(4, 492);
            this.tabInfoEvento.Name = "tabInfoEvento";
            this.tabInfoEvento.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabInfoEvento.Size = new System.Drawing.Size(691, 274);
            this.tabInfoEvento.SupportThemes = false;
            this.tabInfoEvento.TabIndex = 31;
            ultraTab1.TabPage = this.tabAvvV;
            ultraTab1.Text = "_Avvisatore vocale";
            ultraTab2.TabPage = this.tabAvvD;
            ultraTab2.Text = "_Avvisatore digitale";
            ultraTab3.TabPage = this.tabAltreUscite;
            ultraTab3.Text = "_Altre uscite";
            this.tabInfoEvento.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(687, 248);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(697, 629);
            // 
            // Living_eventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 777);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox25);
            this.Controls.Add(this.tabInfoEvento);
            this.Controls.Add(this.lblPatternSirena);
            this.Controls.Add(this.cmbPatternSirena);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Name = "Living_eventi";
            this.Text = "Living_Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTest_FormClosing);
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.tabAvvV.ResumeLayout(false);
            this.tabAvvV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOKDIS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipRip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).EndInit();
            this.tabAvvD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolloSIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            this.tabAltreUscite.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor11)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPatternSirena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfoEvento)).EndInit();
            this.tabInfoEvento.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
