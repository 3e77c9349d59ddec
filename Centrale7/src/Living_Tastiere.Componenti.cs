// The members of Living_Tastiere that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using aejw;
using Centrale7;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using global::Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using globaldef;
using myLib;
using onvif.services;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Media;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALMENEX.Multislider;
using static Centrale7.general;

namespace Centrale7
{
    partial class Living_Tastiere
    {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiere));
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tipo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("parametro");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aut");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aut_s");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("conferma");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabInfo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.chkLedOffStandBy = new System.Windows.Forms.CheckBox();
            this.chkEscludiChime = new System.Windows.Forms.CheckBox();
            this.chkEscludiSupervisione = new System.Windows.Forms.CheckBox();
            this.chkEscludiSabotaggio = new System.Windows.Forms.CheckBox();
            this.lblUDMIsteresi = new System.Windows.Forms.Label();
            this.nudIsteresi = new System.Windows.Forms.NumericUpDown();
            this.lblIsteresi = new System.Windows.Forms.Label();
            this.chkSuonoOUT = new System.Windows.Forms.CheckBox();
            this.chkNoSuonoTIN = new System.Windows.Forms.CheckBox();
            this.chkNoSuonoTOUT = new System.Windows.Forms.CheckBox();
            this.chkNoTemperatura = new System.Windows.Forms.CheckBox();
            this.ucaut12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucaut1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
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
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tabGraficaAlien = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAlien_S = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelInfo_S = new System.Windows.Forms.ToolStripLabel();
            this.pbB7 = new System.Windows.Forms.PictureBox();
            this.pbB6 = new System.Windows.Forms.PictureBox();
            this.pbB5 = new System.Windows.Forms.PictureBox();
            this.pbB4 = new System.Windows.Forms.PictureBox();
            this.pbB3 = new System.Windows.Forms.PictureBox();
            this.pbB2 = new System.Windows.Forms.PictureBox();
            this.pbB1 = new System.Windows.Forms.PictureBox();
            this.pbB0 = new System.Windows.Forms.PictureBox();
            this.pbSfondo = new System.Windows.Forms.PictureBox();
            this.pnlAlien_G = new System.Windows.Forms.Panel();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabelInfo_G = new System.Windows.Forms.ToolStripLabel();
            this.pbB7_G = new System.Windows.Forms.PictureBox();
            this.pbB6_G = new System.Windows.Forms.PictureBox();
            this.pbB5_G = new System.Windows.Forms.PictureBox();
            this.pbB4_G = new System.Windows.Forms.PictureBox();
            this.pbB3_G = new System.Windows.Forms.PictureBox();
            this.pbB2_G = new System.Windows.Forms.PictureBox();
            this.pbB1_G = new System.Windows.Forms.PictureBox();
            this.pbB0_G = new System.Windows.Forms.PictureBox();
            this.pbSfondo_G = new System.Windows.Forms.PictureBox();
            this.cmbSkin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbModello = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbPorte = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblInfo1_3 = new System.Windows.Forms.Label();
            this.lblInfo1_2 = new System.Windows.Forms.Label();
            this.lblInfo1_1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pbInfo = new System.Windows.Forms.PictureBox();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.btnLingua = new System.Windows.Forms.Button();
            this.btnFont3 = new System.Windows.Forms.Button();
            this.btnFont2 = new System.Windows.Forms.Button();
            this.btnFont1 = new System.Windows.Forms.Button();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblModello = new System.Windows.Forms.Label();
            this.lblSkin = new System.Windows.Forms.Label();
            this.btnRefreshSerialPort = new System.Windows.Forms.Button();
            this.lblPortaSeriale = new System.Windows.Forms.Label();
            this.TabMappeAlien = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TabMonitoraggioWireless = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblValoreLivelloBatteria = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.CheckBox();
            this.lblLivelloBatteria = new System.Windows.Forms.Label();
            this.lblLivelloSegnale = new System.Windows.Forms.Label();
            this.pbTRBatteryVR = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pbTRLevelVR = new System.Windows.Forms.Button();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.lblSignal = new System.Windows.Forms.Label();
            this.lblNoise = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.lblTipoTastiera = new System.Windows.Forms.Label();
            this.ucTipoTastiera = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabAlien = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnRimuoviViaRadio = new System.Windows.Forms.Button();
            this.btnArruolaViaRadio = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIsteresi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).BeginInit();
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
            this.tabGraficaAlien.SuspendLayout();
            this.pnlAlien_S.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSfondo)).BeginInit();
            this.pnlAlien_G.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB3_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB2_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB1_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB0_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSfondo_G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModello)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).BeginInit();
            this.TabMonitoraggioWireless.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoTastiera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlien)).BeginInit();
            this.tabAlien.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabInfo
            // 
            
            this.tabInfo.Controls.Add(this.ultraGroupBox4);
            this.tabInfo.Controls.Add(this.ultraExpandableGroupBox1);
            this.tabInfo.Location = new System.Drawing.Point(2, 24);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(817, 728);
            // 
            // ultraGroupBox4
            // 
            
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor18);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor17);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor14);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor15);
            this.ultraGroupBox4.Controls.Add(this.ultraCheckEditor16);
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
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(695, 149);
            this.ultraGroupBox4.SupportThemes = false;
            this.ultraGroupBox4.TabIndex = 1;
            this.ultraGroupBox4.Text = "ultraGroupBox4";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(471, 111);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor18.TabIndex = 19;
            this.ultraCheckEditor18.Tag = "14";
            this.ultraCheckEditor18.Text = "ultraCheckEditor18";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(471, 88);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor17.TabIndex = 18;
            this.ultraCheckEditor17.Tag = "13";
            this.ultraCheckEditor17.Text = "ultraCheckEditor17";
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(471, 19);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor14.TabIndex = 15;
            this.ultraCheckEditor14.Tag = "10";
            this.ultraCheckEditor14.Text = "ultraCheckEditor14";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(471, 42);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor15.TabIndex = 16;
            this.ultraCheckEditor15.Tag = "11";
            this.ultraCheckEditor15.Text = "ultraCheckEditor15";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(471, 65);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor16.TabIndex = 17;
            this.ultraCheckEditor16.Tag = "12";
            this.ultraCheckEditor16.Text = "ultraCheckEditor16";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.Location = new System.Drawing.Point(242, 111);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor13.TabIndex = 14;
            this.ultraCheckEditor13.Tag = "9";
            this.ultraCheckEditor13.Text = "ultraCheckEditor13";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.Location = new System.Drawing.Point(242, 88);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor12.TabIndex = 13;
            this.ultraCheckEditor12.Tag = "8";
            this.ultraCheckEditor12.Text = "ultraCheckEditor12";
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.Location = new System.Drawing.Point(242, 65);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor11.TabIndex = 12;
            this.ultraCheckEditor11.Tag = "7";
            this.ultraCheckEditor11.Text = "ultraCheckEditor11";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.Location = new System.Drawing.Point(242, 42);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor10.TabIndex = 11;
            this.ultraCheckEditor10.Tag = "6";
            this.ultraCheckEditor10.Text = "ultraCheckEditor10";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.Location = new System.Drawing.Point(242, 19);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor9.TabIndex = 10;
            this.ultraCheckEditor9.Tag = "5";
            this.ultraCheckEditor9.Text = "ultraCheckEditor9";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.Location = new System.Drawing.Point(6, 111);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor8.TabIndex = 9;
            this.ultraCheckEditor8.Tag = "4";
            this.ultraCheckEditor8.Text = "ultraCheckEditor8";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.Location = new System.Drawing.Point(6, 88);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor7.TabIndex = 8;
            this.ultraCheckEditor7.Tag = "3";
            this.ultraCheckEditor7.Text = "ultraCheckEditor7";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor6.TabIndex = 7;
            this.ultraCheckEditor6.Tag = "2";
            this.ultraCheckEditor6.Text = "ultraCheckEditor6";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.Location = new System.Drawing.Point(6, 42);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor5.TabIndex = 6;
            this.ultraCheckEditor5.Tag = "1";
            this.ultraCheckEditor5.Text = "ultraCheckEditor5";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(6, 19);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(200, 20);
            this.ultraCheckEditor4.TabIndex = 5;
            this.ultraCheckEditor4.Tag = "0";
            this.ultraCheckEditor4.Text = "ultraCheckEditor4";
            // 
            // ultraExpandableGroupBox1
            // 
            
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(695, 488);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 158);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(695, 538);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 7;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkLedOffStandBy);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkEscludiChime);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkEscludiSupervisione);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkEscludiSabotaggio);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblUDMIsteresi);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.nudIsteresi);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblIsteresi);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkSuonoOUT);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkNoSuonoTIN);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkNoSuonoTOUT);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkNoTemperatura);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucaut1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel17);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel16);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel15);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel14);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel13);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar12);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucpar1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ucmacro1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(689, 516);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // chkLedOffStandBy
            // 
            this.chkLedOffStandBy.BackColor = System.Drawing.SystemColors.Control;
            this.chkLedOffStandBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLedOffStandBy.Location = new System.Drawing.Point(380, 452);
            this.chkLedOffStandBy.Name = "chkLedOffStandBy";
            this.chkLedOffStandBy.Size = new System.Drawing.Size(306, 17);
            this.chkLedOffStandBy.TabIndex = 108;
            this.chkLedOffStandBy.Text = "_Led off a riposo (FW 5.11 in poi)";
            this.chkLedOffStandBy.UseVisualStyleBackColor = false;
            this.chkLedOffStandBy.Visible = false;
            // 
            // chkEscludiChime
            // 
            this.chkEscludiChime.BackColor = System.Drawing.SystemColors.Control;
            this.chkEscludiChime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEscludiChime.Location = new System.Drawing.Point(35, 452);
            this.chkEscludiChime.Name = "chkEscludiChime";
            this.chkEscludiChime.Size = new System.Drawing.Size(306, 17);
            this.chkEscludiChime.TabIndex = 104;
            this.chkEscludiChime.Text = "_Escludi campanello (FW 4.02 in poi)";
            this.chkEscludiChime.UseVisualStyleBackColor = false;
            this.chkEscludiChime.Visible = false;
            // 
            // chkEscludiSupervisione
            // 
            this.chkEscludiSupervisione.BackColor = System.Drawing.SystemColors.Control;
            this.chkEscludiSupervisione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEscludiSupervisione.Location = new System.Drawing.Point(35, 473);
            this.chkEscludiSupervisione.Name = "chkEscludiSupervisione";
            this.chkEscludiSupervisione.Size = new System.Drawing.Size(306, 17);
            this.chkEscludiSupervisione.TabIndex = 105;
            this.chkEscludiSupervisione.Text = "_Escludi supervisione via-radio (FW 6.01 in poi)";
            this.chkEscludiSupervisione.UseVisualStyleBackColor = false;
            this.chkEscludiSupervisione.Visible = false;
            // 
            // chkEscludiSabotaggio
            // 
            this.chkEscludiSabotaggio.BackColor = System.Drawing.SystemColors.Control;
            this.chkEscludiSabotaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEscludiSabotaggio.Location = new System.Drawing.Point(380, 473);
            this.chkEscludiSabotaggio.Name = "chkEscludiSabotaggio";
            this.chkEscludiSabotaggio.Size = new System.Drawing.Size(306, 17);
            this.chkEscludiSabotaggio.TabIndex = 109;
            this.chkEscludiSabotaggio.Text = "_Escludi sabotaggio (FW 6.01 in poi)";
            this.chkEscludiSabotaggio.UseVisualStyleBackColor = false;
            this.chkEscludiSabotaggio.Visible = false;
            // 
            // lblUDMIsteresi
            // 
            this.lblUDMIsteresi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMIsteresi.Location = new System.Drawing.Point(245, 371);
            this.lblUDMIsteresi.Name = "lblUDMIsteresi";
            this.lblUDMIsteresi.Size = new System.Drawing.Size(144, 18);
            this.lblUDMIsteresi.TabIndex = 106;
            this.lblUDMIsteresi.Text = "_Decimi di °C";
            this.lblUDMIsteresi.Visible = false;
            // 
            // nudIsteresi
            // 
            this.nudIsteresi.BackColor = System.Drawing.Color.White;
            this.nudIsteresi.Location = new System.Drawing.Point(183, 369);
            this.nudIsteresi.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudIsteresi.Name = "nudIsteresi";
            this.nudIsteresi.Size = new System.Drawing.Size(56, 20);
            this.nudIsteresi.TabIndex = 101;
            this.nudIsteresi.Visible = false;
            // 
            // lblIsteresi
            // 
            this.lblIsteresi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsteresi.Location = new System.Drawing.Point(33, 371);
            this.lblIsteresi.Name = "lblIsteresi";
            this.lblIsteresi.Size = new System.Drawing.Size(144, 18);
            this.lblIsteresi.TabIndex = 105;
            this.lblIsteresi.Text = "_Isteresi temperatura";
            this.lblIsteresi.Visible = false;
            // 
            // chkSuonoOUT
            // 
            this.chkSuonoOUT.BackColor = System.Drawing.SystemColors.Control;
            this.chkSuonoOUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuonoOUT.Location = new System.Drawing.Point(380, 429);
            this.chkSuonoOUT.Name = "chkSuonoOUT";
            this.chkSuonoOUT.Size = new System.Drawing.Size(306, 17);
            this.chkSuonoOUT.TabIndex = 107;
            this.chkSuonoOUT.Text = "_Suono su uscita";
            this.chkSuonoOUT.UseVisualStyleBackColor = false;
            this.chkSuonoOUT.Visible = false;
            // 
            // chkNoSuonoTIN
            // 
            this.chkNoSuonoTIN.BackColor = System.Drawing.SystemColors.Control;
            this.chkNoSuonoTIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoSuonoTIN.Location = new System.Drawing.Point(380, 407);
            this.chkNoSuonoTIN.Name = "chkNoSuonoTIN";
            this.chkNoSuonoTIN.Size = new System.Drawing.Size(306, 17);
            this.chkNoSuonoTIN.TabIndex = 106;
            this.chkNoSuonoTIN.Text = "_No suono tempo ingresso";
            this.chkNoSuonoTIN.UseVisualStyleBackColor = false;
            this.chkNoSuonoTIN.Visible = false;
            // 
            // chkNoSuonoTOUT
            // 
            this.chkNoSuonoTOUT.BackColor = System.Drawing.SystemColors.Control;
            this.chkNoSuonoTOUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoSuonoTOUT.Location = new System.Drawing.Point(35, 429);
            this.chkNoSuonoTOUT.Name = "chkNoSuonoTOUT";
            this.chkNoSuonoTOUT.Size = new System.Drawing.Size(306, 17);
            this.chkNoSuonoTOUT.TabIndex = 103;
            this.chkNoSuonoTOUT.Text = "_No suono tempo uscita";
            this.chkNoSuonoTOUT.UseVisualStyleBackColor = false;
            this.chkNoSuonoTOUT.Visible = false;
            // 
            // chkNoTemperatura
            // 
            this.chkNoTemperatura.BackColor = System.Drawing.SystemColors.Control;
            this.chkNoTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNoTemperatura.Location = new System.Drawing.Point(35, 407);
            this.chkNoTemperatura.Name = "chkNoTemperatura";
            this.chkNoTemperatura.Size = new System.Drawing.Size(306, 17);
            this.chkNoTemperatura.TabIndex = 102;
            this.chkNoTemperatura.Text = "_No visualizzazione temperatura";
            this.chkNoTemperatura.UseVisualStyleBackColor = false;
            // 
            // ucaut12
            // 
            this.ucaut12.AutoSize = true;
            this.ucaut12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut12.Location = new System.Drawing.Point(417, 334);
            this.ucaut12.Name = "ucaut12";
            this.ucaut12.Size = new System.Drawing.Size(269, 21);
            this.ucaut12.TabIndex = 100;
            // 
            // ucaut11
            // 
            this.ucaut11.AutoSize = true;
            this.ucaut11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut11.Location = new System.Drawing.Point(417, 307);
            this.ucaut11.Name = "ucaut11";
            this.ucaut11.Size = new System.Drawing.Size(269, 21);
            this.ucaut11.TabIndex = 97;
            // 
            // ucaut10
            // 
            this.ucaut10.AutoSize = true;
            this.ucaut10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut10.Location = new System.Drawing.Point(417, 280);
            this.ucaut10.Name = "ucaut10";
            this.ucaut10.Size = new System.Drawing.Size(269, 21);
            this.ucaut10.TabIndex = 94;
            // 
            // ucaut9
            // 
            this.ucaut9.AutoSize = true;
            this.ucaut9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut9.Location = new System.Drawing.Point(417, 253);
            this.ucaut9.Name = "ucaut9";
            this.ucaut9.Size = new System.Drawing.Size(269, 21);
            this.ucaut9.TabIndex = 91;
            // 
            // ucaut8
            // 
            this.ucaut8.AutoSize = true;
            this.ucaut8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut8.Location = new System.Drawing.Point(417, 226);
            this.ucaut8.Name = "ucaut8";
            this.ucaut8.Size = new System.Drawing.Size(269, 21);
            this.ucaut8.TabIndex = 88;
            // 
            // ucaut7
            // 
            this.ucaut7.AutoSize = true;
            this.ucaut7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut7.Location = new System.Drawing.Point(417, 199);
            this.ucaut7.Name = "ucaut7";
            this.ucaut7.Size = new System.Drawing.Size(269, 21);
            this.ucaut7.TabIndex = 85;
            // 
            // ucaut6
            // 
            this.ucaut6.AutoSize = true;
            this.ucaut6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut6.Location = new System.Drawing.Point(417, 172);
            this.ucaut6.Name = "ucaut6";
            this.ucaut6.Size = new System.Drawing.Size(269, 21);
            this.ucaut6.TabIndex = 82;
            // 
            // ucaut5
            // 
            this.ucaut5.AutoSize = true;
            this.ucaut5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut5.Location = new System.Drawing.Point(417, 145);
            this.ucaut5.Name = "ucaut5";
            this.ucaut5.Size = new System.Drawing.Size(269, 21);
            this.ucaut5.TabIndex = 79;
            // 
            // ucaut4
            // 
            this.ucaut4.AutoSize = true;
            this.ucaut4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut4.Location = new System.Drawing.Point(417, 118);
            this.ucaut4.Name = "ucaut4";
            this.ucaut4.Size = new System.Drawing.Size(269, 21);
            this.ucaut4.TabIndex = 76;
            // 
            // ucaut3
            // 
            this.ucaut3.AutoSize = true;
            this.ucaut3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut3.Location = new System.Drawing.Point(417, 91);
            this.ucaut3.Name = "ucaut3";
            this.ucaut3.Size = new System.Drawing.Size(269, 21);
            this.ucaut3.TabIndex = 73;
            // 
            // ucaut2
            // 
            this.ucaut2.AutoSize = true;
            this.ucaut2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut2.Location = new System.Drawing.Point(417, 64);
            this.ucaut2.Name = "ucaut2";
            this.ucaut2.Size = new System.Drawing.Size(269, 21);
            this.ucaut2.TabIndex = 70;
            // 
            // ucaut1
            // 
            this.ucaut1.AutoSize = true;
            this.ucaut1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucaut1.Location = new System.Drawing.Point(417, 37);
            this.ucaut1.Name = "ucaut1";
            this.ucaut1.Size = new System.Drawing.Size(269, 21);
            this.ucaut1.TabIndex = 67;
            // 
            // ucmacro12
            // 
            this.ucmacro12.AutoSize = true;
            this.ucmacro12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro12.Location = new System.Drawing.Point(35, 334);
            this.ucmacro12.Name = "ucmacro12";
            this.ucmacro12.Size = new System.Drawing.Size(206, 21);
            this.ucmacro12.TabIndex = 98;
            this.ucmacro12.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel17
            // 
            appearance1.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel17.Appearance = appearance1;
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(3, 338);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel17.TabIndex = 99;
            this.ultraLabel17.Text = "F12";
            // 
            // ultraLabel16
            // 
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel16.Appearance = appearance2;
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(3, 311);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel16.TabIndex = 98;
            this.ultraLabel16.Text = "F11";
            // 
            // ultraLabel15
            // 
            appearance3.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel15.Appearance = appearance3;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(3, 256);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel15.TabIndex = 97;
            this.ultraLabel15.Text = "F9";
            // 
            // ultraLabel14
            // 
            appearance4.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel14.Appearance = appearance4;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(3, 285);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel14.TabIndex = 97;
            this.ultraLabel14.Text = "F10";
            // 
            // ultraLabel13
            // 
            appearance5.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(3, 230);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel13.TabIndex = 96;
            this.ultraLabel13.Text = "F8";
            // 
            // ultraLabel12
            // 
            appearance6.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel12.Appearance = appearance6;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(3, 203);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel12.TabIndex = 95;
            this.ultraLabel12.Text = "F7";
            // 
            // ultraLabel11
            // 
            appearance7.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(3, 176);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel11.TabIndex = 94;
            this.ultraLabel11.Text = "F6";
            // 
            // ultraLabel10
            // 
            appearance8.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel10.Appearance = appearance8;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(3, 148);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel10.TabIndex = 93;
            this.ultraLabel10.Text = "F5";
            // 
            // ultraLabel9
            // 
            appearance9.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(3, 122);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel9.TabIndex = 92;
            this.ultraLabel9.Text = "F4";
            // 
            // ultraLabel8
            // 
            appearance10.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel8.Appearance = appearance10;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(3, 96);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel8.TabIndex = 91;
            this.ultraLabel8.Text = "F3";
            // 
            // ultraLabel7
            // 
            appearance11.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(3, 68);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel7.TabIndex = 90;
            this.ultraLabel7.Text = "F2";
            // 
            // ultraLabel6
            // 
            appearance12.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(3, 41);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel6.TabIndex = 89;
            this.ultraLabel6.Text = "F1";
            // 
            // ucpar12
            // 
            this.ucpar12.AutoSize = true;
            this.ucpar12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar12.Location = new System.Drawing.Point(248, 334);
            this.ucpar12.Name = "ucpar12";
            this.ucpar12.Size = new System.Drawing.Size(162, 21);
            this.ucpar12.TabIndex = 99;
            this.ucpar12.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucpar11
            // 
            this.ucpar11.AutoSize = true;
            this.ucpar11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar11.Location = new System.Drawing.Point(248, 307);
            this.ucpar11.Name = "ucpar11";
            this.ucpar11.Size = new System.Drawing.Size(162, 21);
            this.ucpar11.TabIndex = 96;
            this.ucpar11.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro11
            // 
            this.ucmacro11.AutoSize = true;
            this.ucmacro11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro11.Location = new System.Drawing.Point(35, 307);
            this.ucmacro11.Name = "ucmacro11";
            this.ucmacro11.Size = new System.Drawing.Size(206, 21);
            this.ucmacro11.TabIndex = 95;
            this.ucmacro11.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar10
            // 
            this.ucpar10.AutoSize = true;
            this.ucpar10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar10.Location = new System.Drawing.Point(248, 280);
            this.ucpar10.Name = "ucpar10";
            this.ucpar10.Size = new System.Drawing.Size(162, 21);
            this.ucpar10.TabIndex = 93;
            this.ucpar10.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro10
            // 
            this.ucmacro10.AutoSize = true;
            this.ucmacro10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro10.Location = new System.Drawing.Point(35, 280);
            this.ucmacro10.Name = "ucmacro10";
            this.ucmacro10.Size = new System.Drawing.Size(206, 21);
            this.ucmacro10.TabIndex = 92;
            this.ucmacro10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar9
            // 
            this.ucpar9.AutoSize = true;
            this.ucpar9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar9.Location = new System.Drawing.Point(248, 253);
            this.ucpar9.Name = "ucpar9";
            this.ucpar9.Size = new System.Drawing.Size(162, 21);
            this.ucpar9.TabIndex = 90;
            this.ucpar9.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro9
            // 
            this.ucmacro9.AutoSize = true;
            this.ucmacro9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro9.Location = new System.Drawing.Point(35, 253);
            this.ucmacro9.Name = "ucmacro9";
            this.ucmacro9.Size = new System.Drawing.Size(206, 21);
            this.ucmacro9.TabIndex = 89;
            this.ucmacro9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar8
            // 
            this.ucpar8.AutoSize = true;
            this.ucpar8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar8.Location = new System.Drawing.Point(248, 226);
            this.ucpar8.Name = "ucpar8";
            this.ucpar8.Size = new System.Drawing.Size(162, 21);
            this.ucpar8.TabIndex = 87;
            this.ucpar8.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro8
            // 
            this.ucmacro8.AutoSize = true;
            this.ucmacro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro8.Location = new System.Drawing.Point(35, 226);
            this.ucmacro8.Name = "ucmacro8";
            this.ucmacro8.Size = new System.Drawing.Size(206, 21);
            this.ucmacro8.TabIndex = 86;
            this.ucmacro8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar7
            // 
            this.ucpar7.AutoSize = true;
            this.ucpar7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar7.Location = new System.Drawing.Point(248, 199);
            this.ucpar7.Name = "ucpar7";
            this.ucpar7.Size = new System.Drawing.Size(162, 21);
            this.ucpar7.TabIndex = 84;
            this.ucpar7.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro7
            // 
            this.ucmacro7.AutoSize = true;
            this.ucmacro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro7.Location = new System.Drawing.Point(35, 199);
            this.ucmacro7.Name = "ucmacro7";
            this.ucmacro7.Size = new System.Drawing.Size(206, 21);
            this.ucmacro7.TabIndex = 83;
            this.ucmacro7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar6
            // 
            this.ucpar6.AutoSize = true;
            this.ucpar6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar6.Location = new System.Drawing.Point(248, 172);
            this.ucpar6.Name = "ucpar6";
            this.ucpar6.Size = new System.Drawing.Size(162, 21);
            this.ucpar6.TabIndex = 81;
            this.ucpar6.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro6
            // 
            this.ucmacro6.AutoSize = true;
            this.ucmacro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro6.Location = new System.Drawing.Point(35, 172);
            this.ucmacro6.Name = "ucmacro6";
            this.ucmacro6.Size = new System.Drawing.Size(206, 21);
            this.ucmacro6.TabIndex = 80;
            this.ucmacro6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar5
            // 
            this.ucpar5.AutoSize = true;
            this.ucpar5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar5.Location = new System.Drawing.Point(248, 145);
            this.ucpar5.Name = "ucpar5";
            this.ucpar5.Size = new System.Drawing.Size(162, 21);
            this.ucpar5.TabIndex = 78;
            this.ucpar5.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro5
            // 
            this.ucmacro5.AutoSize = true;
            this.ucmacro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro5.Location = new System.Drawing.Point(35, 145);
            this.ucmacro5.Name = "ucmacro5";
            this.ucmacro5.Size = new System.Drawing.Size(206, 21);
            this.ucmacro5.TabIndex = 77;
            this.ucmacro5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar4
            // 
            this.ucpar4.AutoSize = true;
            this.ucpar4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar4.Location = new System.Drawing.Point(248, 118);
            this.ucpar4.Name = "ucpar4";
            this.ucpar4.Size = new System.Drawing.Size(162, 21);
            this.ucpar4.TabIndex = 75;
            this.ucpar4.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro4
            // 
            this.ucmacro4.AutoSize = true;
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro4.Location = new System.Drawing.Point(35, 118);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(206, 21);
            this.ucmacro4.TabIndex = 74;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar3
            // 
            this.ucpar3.AutoSize = true;
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar3.Location = new System.Drawing.Point(248, 91);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(162, 21);
            this.ucpar3.TabIndex = 72;
            this.ucpar3.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro3
            // 
            this.ucmacro3.AutoSize = true;
            this.ucmacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro3.Location = new System.Drawing.Point(35, 91);
            this.ucmacro3.Name = "ucmacro3";
            this.ucmacro3.Size = new System.Drawing.Size(206, 21);
            this.ucmacro3.TabIndex = 71;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar2
            // 
            this.ucpar2.AutoSize = true;
            this.ucpar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar2.Location = new System.Drawing.Point(248, 64);
            this.ucpar2.Name = "ucpar2";
            this.ucpar2.Size = new System.Drawing.Size(162, 21);
            this.ucpar2.TabIndex = 69;
            this.ucpar2.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro2
            // 
            this.ucmacro2.AutoSize = true;
            this.ucmacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro2.Location = new System.Drawing.Point(35, 64);
            this.ucmacro2.Name = "ucmacro2";
            this.ucmacro2.Size = new System.Drawing.Size(206, 21);
            this.ucmacro2.TabIndex = 68;
            this.ucmacro2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar1
            // 
            this.ucpar1.AutoSize = true;
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar1.Location = new System.Drawing.Point(248, 37);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(162, 21);
            this.ucpar1.TabIndex = 66;
            this.ucpar1.ValueChanged += new System.EventHandler(this.ucpar_ValueChanged);
            // 
            // ucmacro1
            // 
            this.ucmacro1.AutoSize = true;
            this.ucmacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro1.Location = new System.Drawing.Point(35, 37);
            this.ucmacro1.Name = "ucmacro1";
            this.ucmacro1.Size = new System.Drawing.Size(206, 21);
            this.ucmacro1.TabIndex = 65;
            this.ucmacro1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance13.ForeColor = System.Drawing.Color.Navy;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(417, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(269, 23);
            this.ultraLabel3.TabIndex = 62;
            this.ultraLabel3.Text = "ultraLabel3";
            // 
            // ultraLabel2
            // 
            appearance14.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(248, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel2.TabIndex = 61;
            this.ultraLabel2.Text = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            appearance15.ForeColor = System.Drawing.Color.Navy;
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(35, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 60;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // tabGraficaAlien
            // 
            this.tabGraficaAlien.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabGraficaAlien.Controls.Add(this.pnlAlien_S);
            this.tabGraficaAlien.Controls.Add(this.pnlAlien_G);
            this.tabGraficaAlien.Controls.Add(this.cmbSkin);
            this.tabGraficaAlien.Controls.Add(this.cmbModello);
            this.tabGraficaAlien.Controls.Add(this.cbPorte);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_3);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_2);
            this.tabGraficaAlien.Controls.Add(this.lblInfo1_1);
            this.tabGraficaAlien.Controls.Add(this.pictureBox1);
            this.tabGraficaAlien.Controls.Add(this.lblInfo);
            this.tabGraficaAlien.Controls.Add(this.pbInfo);
            this.tabGraficaAlien.Controls.Add(this.progressBar3);
            this.tabGraficaAlien.Controls.Add(this.btnLingua);
            this.tabGraficaAlien.Controls.Add(this.btnFont3);
            this.tabGraficaAlien.Controls.Add(this.btnFont2);
            this.tabGraficaAlien.Controls.Add(this.btnFont1);
            this.tabGraficaAlien.Controls.Add(this.progressBar2);
            this.tabGraficaAlien.Controls.Add(this.progressBar1);
            this.tabGraficaAlien.Controls.Add(this.lblModello);
            this.tabGraficaAlien.Controls.Add(this.lblSkin);
            this.tabGraficaAlien.Controls.Add(this.btnRefreshSerialPort);
            this.tabGraficaAlien.Controls.Add(this.lblPortaSeriale);
            this.tabGraficaAlien.Location = new System.Drawing.Point(-10000, -10000);
            this.tabGraficaAlien.Name = "tabGraficaAlien";
            this.tabGraficaAlien.Size = new System.Drawing.Size(817, 728);
            // 
            // pnlAlien_S
            // 
            this.pnlAlien_S.Controls.Add(this.toolStrip2);
            this.pnlAlien_S.Controls.Add(this.pbB7);
            this.pnlAlien_S.Controls.Add(this.pbB6);
            this.pnlAlien_S.Controls.Add(this.pbB5);
            this.pnlAlien_S.Controls.Add(this.pbB4);
            this.pnlAlien_S.Controls.Add(this.pbB3);
            this.pnlAlien_S.Controls.Add(this.pbB2);
            this.pnlAlien_S.Controls.Add(this.pbB1);
            this.pnlAlien_S.Controls.Add(this.pbB0);
            this.pnlAlien_S.Controls.Add(this.pbSfondo);
            this.pnlAlien_S.Location = new System.Drawing.Point(5, 186);
            this.pnlAlien_S.Name = "pnlAlien_S";
            this.pnlAlien_S.Size = new System.Drawing.Size(619, 332);
            this.pnlAlien_S.TabIndex = 61;
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton9,
            this.toolStripButton10,
            this.toolStripSeparator6,
            this.toolStripButton11,
            this.toolStripButton7,
            this.toolStripSeparator7,
            this.toolStripButton13,
            this.toolStripButton18,
            this.toolStripSeparator8,
            this.toolStripLabelInfo_S});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(619, 54);
            this.toolStrip2.TabIndex = 51;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(54, 51);
            this.toolStripButton9.Text = "_Sfondo";
            this.toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(45, 51);
            this.toolStripButton10.Text = "_Tutto";
            this.toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(54, 51);
            this.toolStripButton11.Text = "_Default";
            this.toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(50, 51);
            this.toolStripButton7.Text = "_Pulisci";
            this.toolStripButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(65, 51);
            this.toolStripButton13.Tag = "";
            this.toolStripButton13.Text = "_Invia skin";
            this.toolStripButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(73, 51);
            this.toolStripButton18.Text = "_Invia Icone";
            this.toolStripButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton18.Click += new System.EventHandler(this.toolStripButton18_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripLabelInfo_S
            // 
            this.toolStripLabelInfo_S.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelInfo_S.Name = "toolStripLabelInfo_S";
            this.toolStripLabelInfo_S.Size = new System.Drawing.Size(41, 51);
            this.toolStripLabelInfo_S.Text = "lblInfo";
            this.toolStripLabelInfo_S.Visible = false;
            // 
            // pbB7
            // 
            this.pbB7.Location = new System.Drawing.Point(356, 202);
            this.pbB7.Name = "pbB7";
            this.pbB7.Size = new System.Drawing.Size(109, 88);
            this.pbB7.TabIndex = 44;
            this.pbB7.TabStop = false;
            this.pbB7.Tag = "7";
            this.pbB7.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB6
            // 
            this.pbB6.Location = new System.Drawing.Point(242, 202);
            this.pbB6.Name = "pbB6";
            this.pbB6.Size = new System.Drawing.Size(109, 88);
            this.pbB6.TabIndex = 43;
            this.pbB6.TabStop = false;
            this.pbB6.Tag = "6";
            this.pbB6.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB5
            // 
            this.pbB5.Location = new System.Drawing.Point(129, 202);
            this.pbB5.Name = "pbB5";
            this.pbB5.Size = new System.Drawing.Size(109, 88);
            this.pbB5.TabIndex = 42;
            this.pbB5.TabStop = false;
            this.pbB5.Tag = "5";
            this.pbB5.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB4
            // 
            this.pbB4.Location = new System.Drawing.Point(14, 202);
            this.pbB4.Name = "pbB4";
            this.pbB4.Size = new System.Drawing.Size(109, 88);
            this.pbB4.TabIndex = 41;
            this.pbB4.TabStop = false;
            this.pbB4.Tag = "4";
            this.pbB4.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB3
            // 
            this.pbB3.Location = new System.Drawing.Point(357, 110);
            this.pbB3.Name = "pbB3";
            this.pbB3.Size = new System.Drawing.Size(109, 88);
            this.pbB3.TabIndex = 40;
            this.pbB3.TabStop = false;
            this.pbB3.Tag = "3";
            this.pbB3.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB2
            // 
            this.pbB2.Location = new System.Drawing.Point(243, 110);
            this.pbB2.Name = "pbB2";
            this.pbB2.Size = new System.Drawing.Size(109, 88);
            this.pbB2.TabIndex = 39;
            this.pbB2.TabStop = false;
            this.pbB2.Tag = "2";
            this.pbB2.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB1
            // 
            this.pbB1.Location = new System.Drawing.Point(130, 110);
            this.pbB1.Name = "pbB1";
            this.pbB1.Size = new System.Drawing.Size(109, 88);
            this.pbB1.TabIndex = 38;
            this.pbB1.TabStop = false;
            this.pbB1.Tag = "1";
            this.pbB1.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbB0
            // 
            this.pbB0.Location = new System.Drawing.Point(15, 110);
            this.pbB0.Name = "pbB0";
            this.pbB0.Size = new System.Drawing.Size(109, 88);
            this.pbB0.TabIndex = 37;
            this.pbB0.TabStop = false;
            this.pbB0.Tag = "0";
            this.pbB0.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pbSfondo
            // 
            this.pbSfondo.BackColor = System.Drawing.Color.Silver;
            this.pbSfondo.Location = new System.Drawing.Point(0, 59);
            this.pbSfondo.Name = "pbSfondo";
            this.pbSfondo.Size = new System.Drawing.Size(480, 272);
            this.pbSfondo.TabIndex = 35;
            this.pbSfondo.TabStop = false;
            this.pbSfondo.Tag = "8";
            this.pbSfondo.DoubleClick += new System.EventHandler(this.pb_DblClick_S);
            // 
            // pnlAlien_G
            // 
            this.pnlAlien_G.Controls.Add(this.tsMain);
            this.pnlAlien_G.Controls.Add(this.pbB7_G);
            this.pnlAlien_G.Controls.Add(this.pbB6_G);
            this.pnlAlien_G.Controls.Add(this.pbB5_G);
            this.pnlAlien_G.Controls.Add(this.pbB4_G);
            this.pnlAlien_G.Controls.Add(this.pbB3_G);
            this.pnlAlien_G.Controls.Add(this.pbB2_G);
            this.pnlAlien_G.Controls.Add(this.pbB1_G);
            this.pnlAlien_G.Controls.Add(this.pbB0_G);
            this.pnlAlien_G.Controls.Add(this.pbSfondo_G);
            this.pnlAlien_G.Location = new System.Drawing.Point(5, 186);
            this.pnlAlien_G.Name = "pnlAlien_G";
            this.pnlAlien_G.Size = new System.Drawing.Size(688, 540);
            this.pnlAlien_G.TabIndex = 47;
            this.pnlAlien_G.Visible = false;
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator4,
            this.toolStripButton6,
            this.toolStripButton12,
            this.toolStripSeparator5,
            this.toolStripButton8,
            this.toolStripButton19,
            this.toolStripSeparator9,
            this.toolStripLabelInfo_G});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(688, 54);
            this.tsMain.TabIndex = 50;
            this.tsMain.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(54, 51);
            this.toolStripButton4.Text = "_Sfondo";
            this.toolStripButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(45, 51);
            this.toolStripButton5.Text = "_Tutto";
            this.toolStripButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(54, 51);
            this.toolStripButton6.Text = "_Default";
            this.toolStripButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(50, 51);
            this.toolStripButton12.Text = "_Pulisci";
            this.toolStripButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(65, 51);
            this.toolStripButton8.Text = "_Invia skin";
            this.toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(73, 51);
            this.toolStripButton19.Text = "_Invia icone";
            this.toolStripButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton19.Click += new System.EventHandler(this.toolStripButton19_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 54);
            // 
            // toolStripLabelInfo_G
            // 
            this.toolStripLabelInfo_G.ForeColor = System.Drawing.Color.Red;
            this.toolStripLabelInfo_G.Name = "toolStripLabelInfo_G";
            this.toolStripLabelInfo_G.Size = new System.Drawing.Size(41, 51);
            this.toolStripLabelInfo_G.Text = "lblInfo";
            this.toolStripLabelInfo_G.Visible = false;
            // 
            // pbB7_G
            // 
            this.pbB7_G.Location = new System.Drawing.Point(120, 348);
            this.pbB7_G.Name = "pbB7_G";
            this.pbB7_G.Size = new System.Drawing.Size(109, 88);
            this.pbB7_G.TabIndex = 44;
            this.pbB7_G.TabStop = false;
            this.pbB7_G.Tag = "7";
            this.pbB7_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB6_G
            // 
            this.pbB6_G.Location = new System.Drawing.Point(5, 348);
            this.pbB6_G.Name = "pbB6_G";
            this.pbB6_G.Size = new System.Drawing.Size(109, 88);
            this.pbB6_G.TabIndex = 43;
            this.pbB6_G.TabStop = false;
            this.pbB6_G.Tag = "6";
            this.pbB6_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB5_G
            // 
            this.pbB5_G.Location = new System.Drawing.Point(120, 254);
            this.pbB5_G.Name = "pbB5_G";
            this.pbB5_G.Size = new System.Drawing.Size(109, 88);
            this.pbB5_G.TabIndex = 42;
            this.pbB5_G.TabStop = false;
            this.pbB5_G.Tag = "5";
            this.pbB5_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB4_G
            // 
            this.pbB4_G.Location = new System.Drawing.Point(5, 254);
            this.pbB4_G.Name = "pbB4_G";
            this.pbB4_G.Size = new System.Drawing.Size(109, 88);
            this.pbB4_G.TabIndex = 41;
            this.pbB4_G.TabStop = false;
            this.pbB4_G.Tag = "4";
            this.pbB4_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB3_G
            // 
            this.pbB3_G.Location = new System.Drawing.Point(120, 160);
            this.pbB3_G.Name = "pbB3_G";
            this.pbB3_G.Size = new System.Drawing.Size(109, 88);
            this.pbB3_G.TabIndex = 40;
            this.pbB3_G.TabStop = false;
            this.pbB3_G.Tag = "3";
            this.pbB3_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB2_G
            // 
            this.pbB2_G.Location = new System.Drawing.Point(5, 160);
            this.pbB2_G.Name = "pbB2_G";
            this.pbB2_G.Size = new System.Drawing.Size(109, 88);
            this.pbB2_G.TabIndex = 39;
            this.pbB2_G.TabStop = false;
            this.pbB2_G.Tag = "2";
            this.pbB2_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB1_G
            // 
            this.pbB1_G.Location = new System.Drawing.Point(120, 66);
            this.pbB1_G.Name = "pbB1_G";
            this.pbB1_G.Size = new System.Drawing.Size(109, 88);
            this.pbB1_G.TabIndex = 38;
            this.pbB1_G.TabStop = false;
            this.pbB1_G.Tag = "1";
            this.pbB1_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbB0_G
            // 
            this.pbB0_G.Location = new System.Drawing.Point(5, 66);
            this.pbB0_G.Name = "pbB0_G";
            this.pbB0_G.Size = new System.Drawing.Size(109, 88);
            this.pbB0_G.TabIndex = 37;
            this.pbB0_G.TabStop = false;
            this.pbB0_G.Tag = "0";
            this.pbB0_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // pbSfondo_G
            // 
            this.pbSfondo_G.BackColor = System.Drawing.Color.Silver;
            this.pbSfondo_G.Location = new System.Drawing.Point(1, 59);
            this.pbSfondo_G.Name = "pbSfondo_G";
            this.pbSfondo_G.Size = new System.Drawing.Size(684, 480);
            this.pbSfondo_G.TabIndex = 35;
            this.pbSfondo_G.TabStop = false;
            this.pbSfondo_G.Tag = "8";
            this.pbSfondo_G.DoubleClick += new System.EventHandler(this.pb_DblClick_G);
            // 
            // cmbSkin
            // 
            this.cmbSkin.AutoSize = true;
            this.cmbSkin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSkin.Location = new System.Drawing.Point(151, 100);
            this.cmbSkin.Name = "cmbSkin";
            this.cmbSkin.Size = new System.Drawing.Size(258, 21);
            this.cmbSkin.TabIndex = 75;
            this.cmbSkin.ValueChanged += new System.EventHandler(this.cmbSkin_ValueChanged);
            // 
            // cmbModello
            // 
            this.cmbModello.AutoSize = true;
            this.cmbModello.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbModello.Location = new System.Drawing.Point(151, 72);
            this.cmbModello.Name = "cmbModello";
            this.cmbModello.Size = new System.Drawing.Size(258, 21);
            this.cmbModello.TabIndex = 74;
            this.cmbModello.ValueChanged += new System.EventHandler(this.cmbModello_ValueChanged);
            // 
            // cbPorte
            // 
            this.cbPorte.AutoSize = true;
            this.cbPorte.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbPorte.Location = new System.Drawing.Point(151, 44);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(258, 21);
            this.cbPorte.TabIndex = 73;
            this.cbPorte.ValueChanged += new System.EventHandler(this.cbPorte_ValueChanged);
            // 
            // lblInfo1_3
            // 
            this.lblInfo1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_3.Location = new System.Drawing.Point(52, 166);
            this.lblInfo1_3.Name = "lblInfo1_3";
            this.lblInfo1_3.Size = new System.Drawing.Size(638, 17);
            this.lblInfo1_3.TabIndex = 72;
            this.lblInfo1_3.Text = "_Dimensione Desktop Alien G: max 122876 B - 800x480";
            // 
            // lblInfo1_2
            // 
            this.lblInfo1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_2.Location = new System.Drawing.Point(52, 149);
            this.lblInfo1_2.Name = "lblInfo1_2";
            this.lblInfo1_2.Size = new System.Drawing.Size(638, 17);
            this.lblInfo1_2.TabIndex = 71;
            this.lblInfo1_2.Text = "_Dimensione Desktop Alien S: max 122876 B - 480x272";
            // 
            // lblInfo1_1
            // 
            this.lblInfo1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1_1.Location = new System.Drawing.Point(52, 132);
            this.lblInfo1_1.Name = "lblInfo1_1";
            this.lblInfo1_1.Size = new System.Drawing.Size(638, 17);
            this.lblInfo1_1.TabIndex = 70;
            this.lblInfo1_1.Text = "_Dimensione Bottoni Alien S e Alien G: max 12284 B - 109x88";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(14, 129);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(52, 6);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(638, 29);
            this.lblInfo.TabIndex = 68;
            this.lblInfo.Text = "_Per programmare alien è necessario utilizzare la porta usb a bordo del dispositiv" +
                "o.";
            // 
            // pbInfo
            // 
            this.pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo.Image")));
            this.pbInfo.Location = new System.Drawing.Point(14, 3);
            this.pbInfo.Name = "pbInfo";
            this.pbInfo.Size = new System.Drawing.Size(32, 32);
            this.pbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfo.TabIndex = 67;
            this.pbInfo.TabStop = false;
            // 
            // progressBar3
            // 
            this.progressBar3.Location = new System.Drawing.Point(416, 89);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(144, 11);
            this.progressBar3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar3.TabIndex = 66;
            this.progressBar3.Visible = false;
            // 
            // btnLingua
            // 
            this.btnLingua.Location = new System.Drawing.Point(563, 106);
            this.btnLingua.Name = "btnLingua";
            this.btnLingua.Size = new System.Drawing.Size(127, 23);
            this.btnLingua.TabIndex = 65;
            this.btnLingua.Text = "_Invia Lingua";
            this.btnLingua.UseVisualStyleBackColor = true;
            this.btnLingua.Click += new System.EventHandler(this.btnLingua_Click);
            // 
            // btnFont3
            // 
            this.btnFont3.Location = new System.Drawing.Point(563, 84);
            this.btnFont3.Name = "btnFont3";
            this.btnFont3.Size = new System.Drawing.Size(127, 23);
            this.btnFont3.TabIndex = 64;
            this.btnFont3.Text = "_Invia Font 3";
            this.btnFont3.UseVisualStyleBackColor = true;
            this.btnFont3.Click += new System.EventHandler(this.btnFont3_Click);
            // 
            // btnFont2
            // 
            this.btnFont2.Location = new System.Drawing.Point(563, 61);
            this.btnFont2.Name = "btnFont2";
            this.btnFont2.Size = new System.Drawing.Size(127, 23);
            this.btnFont2.TabIndex = 63;
            this.btnFont2.Text = "_Invia Font 2";
            this.btnFont2.UseVisualStyleBackColor = true;
            this.btnFont2.Click += new System.EventHandler(this.btnFont2_Click);
            // 
            // btnFont1
            // 
            this.btnFont1.Location = new System.Drawing.Point(563, 39);
            this.btnFont1.Name = "btnFont1";
            this.btnFont1.Size = new System.Drawing.Size(127, 23);
            this.btnFont1.TabIndex = 62;
            this.btnFont1.Text = "_Invia Font 1";
            this.btnFont1.UseVisualStyleBackColor = true;
            this.btnFont1.Click += new System.EventHandler(this.btnFont1_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(416, 101);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(144, 11);
            this.progressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar2.TabIndex = 60;
            this.progressBar2.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(416, 114);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(144, 11);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 59;
            this.progressBar1.Visible = false;
            // 
            // lblModello
            // 
            this.lblModello.AutoSize = true;
            this.lblModello.Location = new System.Drawing.Point(8, 77);
            this.lblModello.Name = "lblModello";
            this.lblModello.Size = new System.Drawing.Size(50, 13);
            this.lblModello.TabIndex = 55;
            this.lblModello.Text = "_Modello";
            // 
            // lblSkin
            // 
            this.lblSkin.AutoSize = true;
            this.lblSkin.Location = new System.Drawing.Point(8, 105);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.Size = new System.Drawing.Size(82, 13);
            this.lblSkin.TabIndex = 52;
            this.lblSkin.Text = "_Skin disponibili";
            // 
            // btnRefreshSerialPort
            // 
            this.btnRefreshSerialPort.Location = new System.Drawing.Point(415, 44);
            this.btnRefreshSerialPort.Name = "btnRefreshSerialPort";
            this.btnRefreshSerialPort.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshSerialPort.TabIndex = 1;
            this.btnRefreshSerialPort.Text = "_Refresh";
            this.btnRefreshSerialPort.UseVisualStyleBackColor = true;
            this.btnRefreshSerialPort.Click += new System.EventHandler(this.btnRefreshSerialPort_Click);
            // 
            // lblPortaSeriale
            // 
            this.lblPortaSeriale.AutoSize = true;
            this.lblPortaSeriale.Location = new System.Drawing.Point(8, 49);
            this.lblPortaSeriale.Name = "lblPortaSeriale";
            this.lblPortaSeriale.Size = new System.Drawing.Size(123, 13);
            this.lblPortaSeriale.TabIndex = 50;
            this.lblPortaSeriale.Text = "_Porta di comunicazione";
            // 
            // TabMappeAlien
            // 
            this.TabMappeAlien.Location = new System.Drawing.Point(-10000, -10000);
            this.TabMappeAlien.Name = "TabMappeAlien";
            this.TabMappeAlien.Size = new System.Drawing.Size(817, 728);
            // 
            // TabMonitoraggioWireless
            // 
            this.TabMonitoraggioWireless.Controls.Add(this.lblValoreLivelloBatteria);
            this.TabMonitoraggioWireless.Controls.Add(this.btnStart);
            this.TabMonitoraggioWireless.Controls.Add(this.lblLivelloBatteria);
            this.TabMonitoraggioWireless.Controls.Add(this.lblLivelloSegnale);
            this.TabMonitoraggioWireless.Controls.Add(this.pbTRBatteryVR);
            this.TabMonitoraggioWireless.Controls.Add(this.pbTRLevelVR);
            this.TabMonitoraggioWireless.Controls.Add(this.lblSignal);
            this.TabMonitoraggioWireless.Controls.Add(this.lblNoise);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox2);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox3);
            this.TabMonitoraggioWireless.Controls.Add(this.ultraChart1);
            this.TabMonitoraggioWireless.Location = new System.Drawing.Point(-10000, -10000);
            this.TabMonitoraggioWireless.Name = "TabMonitoraggioWireless";
            this.TabMonitoraggioWireless.Size = new System.Drawing.Size(817, 728);
            // 
            // lblValoreLivelloBatteria
            // 
            this.lblValoreLivelloBatteria.AutoSize = true;
            this.lblValoreLivelloBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValoreLivelloBatteria.Location = new System.Drawing.Point(735, 405);
            this.lblValoreLivelloBatteria.Name = "lblValoreLivelloBatteria";
            this.lblValoreLivelloBatteria.Size = new System.Drawing.Size(0, 13);
            this.lblValoreLivelloBatteria.TabIndex = 155;
            this.lblValoreLivelloBatteria.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart.Location = new System.Drawing.Point(626, 16);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(141, 23);
            this.btnStart.TabIndex = 153;
            this.btnStart.Text = "_Start";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.UseVisualStyleBackColor = true;
            // 
            // lblLivelloBatteria
            // 
            this.lblLivelloBatteria.Location = new System.Drawing.Point(619, 331);
            this.lblLivelloBatteria.Name = "lblLivelloBatteria";
            this.lblLivelloBatteria.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloBatteria.TabIndex = 151;
            this.lblLivelloBatteria.Text = "_Livello betteria";
            this.lblLivelloBatteria.Visible = false;
            // 
            // lblLivelloSegnale
            // 
            this.lblLivelloSegnale.Location = new System.Drawing.Point(619, 239);
            this.lblLivelloSegnale.Name = "lblLivelloSegnale";
            this.lblLivelloSegnale.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloSegnale.TabIndex = 150;
            this.lblLivelloSegnale.Text = "_Livello segnale";
            this.lblLivelloSegnale.Visible = false;
            // 
            // pbTRBatteryVR
            // 
            this.pbTRBatteryVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRBatteryVR.FlatAppearance.BorderSize = 0;
            this.pbTRBatteryVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRBatteryVR.ImageIndex = 2;
            this.pbTRBatteryVR.ImageList = this.imageList2;
            this.pbTRBatteryVR.Location = new System.Drawing.Point(731, 347);
            this.pbTRBatteryVR.Name = "pbTRBatteryVR";
            this.pbTRBatteryVR.Size = new System.Drawing.Size(46, 50);
            this.pbTRBatteryVR.TabIndex = 149;
            this.pbTRBatteryVR.TabStop = false;
            this.pbTRBatteryVR.Tag = "0";
            this.pbTRBatteryVR.UseVisualStyleBackColor = true;
            this.pbTRBatteryVR.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Battery1.png");
            this.imageList2.Images.SetKeyName(1, "Battery2.png");
            this.imageList2.Images.SetKeyName(2, "Battery3.png");
            this.imageList2.Images.SetKeyName(3, "Battery4.png");
            this.imageList2.Images.SetKeyName(4, "Battery5.png");
            this.imageList2.Images.SetKeyName(5, "Battery6.png");
            this.imageList2.Images.SetKeyName(6, "Battery7.png");
            this.imageList2.Images.SetKeyName(7, "Battery8.png");
            this.imageList2.Images.SetKeyName(8, "Battery9.png");
            this.imageList2.Images.SetKeyName(9, "Battery10.png");
            // 
            // pbTRLevelVR
            // 
            this.pbTRLevelVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRLevelVR.FlatAppearance.BorderSize = 0;
            this.pbTRLevelVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRLevelVR.ImageKey = "Level_00.jpg";
            this.pbTRLevelVR.ImageList = this.imageList3;
            this.pbTRLevelVR.Location = new System.Drawing.Point(691, 255);
            this.pbTRLevelVR.Name = "pbTRLevelVR";
            this.pbTRLevelVR.Size = new System.Drawing.Size(76, 61);
            this.pbTRLevelVR.TabIndex = 148;
            this.pbTRLevelVR.TabStop = false;
            this.pbTRLevelVR.Tag = "0";
            this.pbTRLevelVR.UseVisualStyleBackColor = true;
            this.pbTRLevelVR.Visible = false;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "Level_00.jpg");
            this.imageList3.Images.SetKeyName(1, "Level_01.jpg");
            this.imageList3.Images.SetKeyName(2, "Level_02.jpg");
            this.imageList3.Images.SetKeyName(3, "Level_03.jpg");
            this.imageList3.Images.SetKeyName(4, "Level_04.jpg");
            this.imageList3.Images.SetKeyName(5, "Level_05.jpg");
            this.imageList3.Images.SetKeyName(6, "Level_06.jpg");
            this.imageList3.Images.SetKeyName(7, "Level_07.jpg");
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(104, 429);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(75, 15);
            this.lblSignal.TabIndex = 14;
            this.lblSignal.Text = "_Segnale";
            // 
            // lblNoise
            // 
            this.lblNoise.Location = new System.Drawing.Point(286, 429);
            this.lblNoise.Name = "lblNoise";
            this.lblNoise.Size = new System.Drawing.Size(75, 13);
            this.lblNoise.TabIndex = 15;
            this.lblNoise.Text = "_Rumore";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 419);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(94, 37);
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(185, 419);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(94, 37);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.AutoSize = true;
            this.ultraChart1.Axis.X.Extent = 0;
            this.ultraChart1.Axis.X.Labels.Flip = false;
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.Visible = false;
            this.ultraChart1.Axis.X.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.X.LineThickness = 0;
            this.ultraChart1.Axis.X.ScrollScale.Height = 10;
            this.ultraChart1.Axis.X.ScrollScale.Visible = false;
            this.ultraChart1.Axis.X.ScrollScale.Width = 15;
            this.ultraChart1.Axis.X.TickmarkInterval = 0D;
            this.ultraChart1.Axis.X2.Labels.Flip = false;
            this.ultraChart1.Axis.X2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.X2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.X2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.X2.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Y.Extent = 20;
            this.ultraChart1.Axis.Y.Labels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.Y.LineThickness = 0;
            this.ultraChart1.Axis.Y.RangeMin = -150D;
            this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Y.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Y2.Labels.Flip = false;
            this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Y2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Y2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Y2.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Z.Labels.Flip = false;
            this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Z.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Z.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Z.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Z2.Labels.Flip = false;
            this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Z2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Z2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Z2.TickmarkInterval = 0D;
            this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Border.CornerRadius = 5;
            this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.ultraChart1.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart1.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.ultraChart1.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ultraChart1.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Small;
            this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
            lineChartAppearance2.Thickness = 1;
            this.ultraChart1.LineChart = lineChartAppearance2;
            this.ultraChart1.Location = new System.Drawing.Point(3, 16);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1.TabIndex = 11;
            this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ultraChart1.Tooltips.UseControl = false;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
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
            this.toolStrip1.Size = new System.Drawing.Size(827, 25);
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
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(137, 35);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(5, 38);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(129, 18);
            this.lbDescr.TabIndex = 43;
            this.lbDescr.Text = "_Descrizione";
            // 
            // lblTipoTastiera
            // 
            this.lblTipoTastiera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoTastiera.Location = new System.Drawing.Point(5, 65);
            this.lblTipoTastiera.Name = "lblTipoTastiera";
            this.lblTipoTastiera.Size = new System.Drawing.Size(129, 18);
            this.lblTipoTastiera.TabIndex = 45;
            this.lblTipoTastiera.Text = "_TipoTastiera";
            // 
            // ucTipoTastiera
            // 
            this.ucTipoTastiera.AutoSize = true;
            this.ucTipoTastiera.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipoTastiera.Location = new System.Drawing.Point(137, 62);
            this.ucTipoTastiera.Name = "ucTipoTastiera";
            this.ucTipoTastiera.Size = new System.Drawing.Size(212, 21);
            this.ucTipoTastiera.TabIndex = 66;
            this.ucTipoTastiera.Items.Add(0, "_Tastiera");
            this.ucTipoTastiera.Items.Add(1, "_Touch");
            this.ucTipoTastiera.ValueChanged += new System.EventHandler(this.ucTipoTastiera_ValueChanged);
            // 
            // tabAlien
            // 
            this.tabAlien.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabAlien.Controls.Add(this.tabInfo);
            this.tabAlien.Controls.Add(this.tabGraficaAlien);
            this.tabAlien.Controls.Add(this.TabMappeAlien);
            this.tabAlien.Controls.Add(this.TabMonitoraggioWireless);
            this.tabAlien.Location = new System.Drawing.Point(5, 89);
            this.tabAlien.Name = "tabAlien";
            this.tabAlien.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabAlien.Size = new System.Drawing.Size(821, 754);
            this.tabAlien.SupportThemes = false;
            this.tabAlien.TabIndex = 67;
            ultraTab1.TabPage = this.tabInfo;
            ultraTab1.Text = "_Generalità";
            ultraTab2.TabPage = this.tabGraficaAlien;
            ultraTab2.Text = "_Grafica Alien";
            ultraTab3.TabPage = this.TabMappeAlien;
            ultraTab3.Text = "_Mappe Alien";
            ultraTab4.TabPage = this.TabMonitoraggioWireless;
            ultraTab4.Text = "_Monitoraggio wireless";
            this.tabAlien.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabAlien.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabAlien_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(817, 728);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Alien1.bmp");
            this.imageList1.Images.SetKeyName(1, "AlienLorvivo_48x48.bmp");
            // 
            // btnRimuoviViaRadio
            // 
            this.btnRimuoviViaRadio.Location = new System.Drawing.Point(355, 34);
            this.btnRimuoviViaRadio.Name = "btnRimuoviViaRadio";
            this.btnRimuoviViaRadio.Size = new System.Drawing.Size(141, 23);
            this.btnRimuoviViaRadio.TabIndex = 69;
            this.btnRimuoviViaRadio.Text = "_Rimuovi";
            this.btnRimuoviViaRadio.UseVisualStyleBackColor = true;
            // 
            // btnArruolaViaRadio
            // 
            this.btnArruolaViaRadio.Location = new System.Drawing.Point(355, 34);
            this.btnArruolaViaRadio.Name = "btnArruolaViaRadio";
            this.btnArruolaViaRadio.Size = new System.Drawing.Size(141, 23);
            this.btnArruolaViaRadio.TabIndex = 68;
            this.btnArruolaViaRadio.Text = "_Apprendi";
            this.btnArruolaViaRadio.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            // 
            // Living_Tastiere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(827, 844);
            this.Controls.Add(this.btnRimuoviViaRadio);
            this.Controls.Add(this.btnArruolaViaRadio);
            this.Controls.Add(this.tabAlien);
            this.Controls.Add(this.ucTipoTastiera);
            this.Controls.Add(this.lblTipoTastiera);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Tastiere";
            this.Text = "Living_Tastiere";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Tastiere_FormClosing);
            this.Load += new System.EventHandler(this.Living_Tastiere_Load);
            this.tabInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudIsteresi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucaut1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).EndInit();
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
            this.tabGraficaAlien.ResumeLayout(false);
            this.tabGraficaAlien.PerformLayout();
            this.pnlAlien_S.ResumeLayout(false);
            this.pnlAlien_S.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSfondo)).EndInit();
            this.pnlAlien_G.ResumeLayout(false);
            this.pnlAlien_G.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbB7_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB6_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB5_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB4_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB3_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB2_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB1_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbB0_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSfondo_G)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModello)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).EndInit();
            this.TabMonitoraggioWireless.ResumeLayout(false);
            this.TabMonitoraggioWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoTastiera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabAlien)).EndInit();
            this.tabAlien.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// One flag per section, set when a new image has been loaded into that section. The array
        /// holds indexes 0-7.
        /// </summary>
        public bool[] MonitorSezioni_G = new bool[8];
        // CAPIENTE PACCHETTO DI SCAMBIO PER LA COMUNICAZIONE USB
        private const int pktLen = 512;
        // DATI GENERALI DEL PROGRAMMA
        public globaldef.globaldatatype _DatiGlobali;
        // INDIRIZZI DEI TAG DI RAM
        public general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Every lookup in this form reads only element 0 and uses it as the index into
        /// _ram.tastiere, so element 0 picks the keypad being edited. For example, with
        /// _TASTIERE[0] = 3 every loader and saver works on _ram.tastiere[3]. The constructor
        /// stores the caller's array reference, since byte[] is a reference type, so a later change
        /// the caller makes to element 0 is seen here as well.
        /// </summary>
        public byte[] _TASTIERE;

        //ICone
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1 = 24;

        /// <summary>
        /// 57 is 0x39, the code between USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 (0x38) and
        /// USBCOM_WRITE_GIF_SDCARD_SKIN_2 (0x3A). Although this line is written in decimal, the
        /// skin 2 block stays contiguous. VerificaInfoTastiera sends this code when it asks the
        /// keypad for its type and version.
        /// </summary>
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_2 = 57;





        // CAPIENTE ACK
        private const int USBCOM_ACK = 65531;
        /// <summary>
        /// The rest of the code reads the skin combo's item data values, not its positions. The
        /// constructor adds 1 to cmbSkin.Value to choose a default image set, and FormToStructAlien
        /// stores the value unchanged as the keypad's skin number.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSkin;

        // COSTANTI usate nei comandi dalla USBCOM 
        private const int USBCOM_WRITE_BOOTLOADER = 0x0000;  // WRITE_BOOTLOADER
        /// <summary>
        /// Codes 0x0000 and 0x0001 come before the skin blocks. The per-skin image codes start at
        /// 0x0002, right after them.
        /// </summary>
        private const int USBCOM_WRITE_NEW_FIRMWARE = 0x0001;  // WRITE_NEW_FIRMWARE

        /// <summary>
        /// Each skin owns a block of 19 (0x13) consecutive codes: eight main buttons, the desktop,
        /// eight GIF buttons, then the TALMENEX and SDCARD GIFs. Skin 0 spans 0x0002-0x0014, skin 1
        /// spans 0x0015-0x0027 and skin 2 spans 0x0028-0x003A. A main button code is therefore
        /// 0x0002 + 0x13 * skin + button. For button 3 of skin 1 this gives 0x0002 + 0x13 + 3 =
        /// 0x18, the decimal 24 declared above.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0 = 0x0002;   // WRITE_MAIN_BUTTON_0_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0 = 0x0003;   // WRITE_MAIN_BUTTON_1_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0 = 0x0004;   // WRITE_MAIN_BUTTON_2_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0 = 0x0005;   // WRITE_MAIN_BUTTON_3_SKIN_0
        /// <summary>
        /// The main buttons of skin 0 occupy 0x0002 to 0x0009, one code per button 0-7. The button
        /// number is the code minus 2.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0 = 0x0006;   // WRITE_MAIN_BUTTON_4_SKIN_0

        /// <summary>
        /// Buttons 5 to 7 continue the same run without a gap, so button 7 of skin 0 is 0x0009.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0 = 0x0007;   // WRITE_MAIN_BUTTON_5_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0 = 0x0008;   // WRITE_MAIN_BUTTON_6_SKIN_0
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0 = 0x0009;   // WRITE_MAIN_BUTTON_7_SKIN_0

        /// <summary>
        /// Across skins the desktop code is 0x000A + 0x13 * skin, which gives 0x001D for skin 1 and
        /// 0x0030 for skin 2. StructToFormMacro also uses this constant's value, 10, as an array
        /// index. Renumbering it would change which stored key combo 11 shows.
        /// </summary>
        private const int USBCOM_WRITE_DESKTOP_SKIN_0 = 0x000A;   // WRITE_DESKTOP_SKIN_0
        /// <summary>
        /// GIF button codes are 0x000B + 0x13 * skin + button. For button 7 of skin 2 that is
        /// 0x000B + 0x26 + 7 = 0x0038. StructToFormMacro uses this constant's value, 11, as the
        /// tasti_funzione index for combo 12.
        /// </summary>
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 = 0x000B;   // WRITE_GIF_BUTTON_0_SKIN_0
        /// <summary>
        /// Besides being a command code, the value 12 of this constant is the loop bound in
        /// StructToFormMacro. That loop handles keys 0-11, which are combos ucaut1 to ucaut12.
        /// </summary>
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 = 0x000C;   // WRITE_GIF_BUTTON_1_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_0 = 0x000D;   // WRITE_GIF_BUTTON_2_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_0 = 0x000E;   // WRITE_GIF_BUTTON_3_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_0 = 0x000F;   // WRITE_GIF_BUTTON_4_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_0 = 0x0010;   // WRITE_GIF_BUTTON_5_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_0 = 0x0011;   // WRITE_GIF_BUTTON_6_SKIN_0
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_0 = 0x0012;   // WRITE_GIF_BUTTON_7_SKIN_0
        /// <summary>
        /// The TALMENEX code for each skin is 0x0013 + 0x13 * skin: 0x0013 here, 0x0026 for skin 1
        /// and 0x0039 (decimal 57) for skin 2.
        /// </summary>
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_0 = 0x0013;   // WRITE_GIF_TALMENEX_SKIN_0
        /// <summary>
        /// The SDCARD code closes every skin block: 0x0014 for skin 0, 0x0027 for skin 1 and 0x003A
        /// for skin 2.
        /// </summary>
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_0 = 0x0014;

        /// <summary>
        /// This is the first code of the skin 1 block, exactly 0x13 above
        /// USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1 = 0x0015; // WRITE_MAIN_BUTTON_0_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1 = 0x0016; // WRITE_MAIN_BUTTON_1_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1 = 0x0017; // WRITE_MAIN_BUTTON_2_SKIN_1
        /// <summary>
        /// Code 0x0018, for button 3 of skin 1, does not appear between these lines. It is the
        /// USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1 constant declared further up as decimal 24.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1 = 0x0019; // WRITE_MAIN_BUTTON_4_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1 = 0x001A; // WRITE_MAIN_BUTTON_5_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1 = 0x001B; // WRITE_MAIN_BUTTON_6_SKIN_1
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1 = 0x001C; // WRITE_MAIN_BUTTON_7_SKIN_1

        /// <summary>
        /// The desktop code of skin 1 is 0x001D = 0x000A + 0x13. It keeps the same position inside
        /// the block as in skin 0.
        /// </summary>
        private const int USBCOM_WRITE_DESKTOP_SKIN_1 = 0x001D; // WRITE_DESKTOP_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_1 = 0x001E; // WRITE_GIF_BUTTON_0_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_1 = 0x001F; // WRITE_GIF_BUTTON_1_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_1 = 0x0020; // WRITE_GIF_BUTTON_2_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_1 = 0x0021; // WRITE_GIF_BUTTON_3_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_1 = 0x0022; // WRITE_GIF_BUTTON_4_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_1 = 0x0023; // WRITE_GIF_BUTTON_5_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_1 = 0x0024; // WRITE_GIF_BUTTON_6_SKIN_1
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_1 = 0x0025; // WRITE_GIF_BUTTON_7_SKIN_1
        private const int USBCOM_WRITE_GIF_TALMENEX_SKIN_1 = 0x0026; // WRITE_GIF_TALMENEX_SKIN_1
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_1 = 0x0027;

        /// <summary>
        /// The skin 2 block starts at 0x0028 = 0x0002 + 2 * 0x13.
        /// </summary>
        private const int USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2 = 0x0028; // WRITE_MAIN_BUTTON_0_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2 = 0x0029; // WRITE_MAIN_BUTTON_1_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2 = 0x002A; // WRITE_MAIN_BUTTON_2_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2 = 0x002B; // WRITE_MAIN_BUTTON_3_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2 = 0x002C; // WRITE_MAIN_BUTTON_4_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2 = 0x002D; // WRITE_MAIN_BUTTON_5_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2 = 0x002E; // WRITE_MAIN_BUTTON_6_SKIN_2
        private const int USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2 = 0x002F; // WRITE_MAIN_BUTTON_7_SKIN_2

        /// <summary>
        /// The desktop code of skin 2 is 0x0030 = 0x000A + 2 * 0x13, and its GIF buttons follow
        /// from 0x0031.
        /// </summary>
        private const int USBCOM_WRITE_DESKTOP_SKIN_2 = 0x0030; // WRITE_DESKTOP_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_0_SKIN_2 = 0x0031; // WRITE_GIF_BUTTON_0_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_1_SKIN_2 = 0x0032; // WRITE_GIF_BUTTON_1_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_2_SKIN_2 = 0x0033; // WRITE_GIF_BUTTON_2_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_3_SKIN_2 = 0x0034; // WRITE_GIF_BUTTON_3_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_4_SKIN_2 = 0x0035; // WRITE_GIF_BUTTON_4_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_5_SKIN_2 = 0x0036; // WRITE_GIF_BUTTON_5_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_6_SKIN_2 = 0x0037; // WRITE_GIF_BUTTON_6_SKIN_2
        private const int USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 = 0x0038; // WRITE_GIF_BUTTON_7_SKIN_2
        /// <summary>
        /// 0x003A is the last skin code. The skin 2 TALMENEX code just before it, 0x0039, is the
        /// decimal 57 declared near the top.
        /// </summary>
        private const int USBCOM_WRITE_GIF_SDCARD_SKIN_2 = 0x003A;

        /// <summary>
        /// The font, icon and language codes continue the sequence directly after the last skin
        /// block, which ends at 0x003A.
        /// </summary>
        private const int USBCOM_WRITE_FONT_1 = 0x003B; // WRITE_FONT_1 (from Front alien to ARM)
        /// <summary>
        /// The three font codes rise by one each: font 1 is 0x003B, font 2 is 0x003C and font 3 is
        /// 0x003D.
        /// </summary>
        private const int USBCOM_WRITE_FONT_2 = 0x003C; // WRITE_FONT_2 (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_3 = 0x003D; // WRITE_FONT_3 (from Front alien to ARM)

        /// <summary>
        /// Each Greek variant is its plain font code plus 3. Font 1 at 0x003B becomes 0x003E, and
        /// font 3 at 0x003D becomes 0x0040.
        /// </summary>
        private const int USBCOM_WRITE_FONT_1_GREEK = 0x003E; // WRITE_FONT_1_GREEK    (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_2_GREEK = 0x003F; // WRITE_FONT_2_GREEK    (from Front alien to ARM)
        private const int USBCOM_WRITE_FONT_3_GREEK = 0x0040; // WRITE_FONT_3_GREEK    (from Front alien to ARM)

        /// <summary>
        /// Three codes, 0x0041 to 0x0043, sit between the font codes and the icon bitmap codes.
        /// </summary>
        private const int USBCOM_WRITE_CALDAIA_ON = 0x0041; // WRITE_CALDAIA_ON
        private const int USBCOM_WRITE_CALDO = 0x0042; // WRITE_CALDO    
        private const int USBCOM_WRITE_CLIMA_FREDDO = 0x0043; // WRITE_CLIMA_FREDDO 

        /// <summary>
        /// The twelve plain icon codes run without gaps from 0x0044 to 0x004F. Each one has a blink
        /// twin in the group that follows.
        /// </summary>
        private const int USBCOM_WRITE_BMP_RISPONDIT = 0x0044; // WRITE_BMP_RISPONDIT    
        private const int USBCOM_WRITE_BMP_TELEASS = 0x0045; // WRITE_BMP_TELEASS  
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM = 0x0046; // WRITE_BMP_ANTENNA_GSM  
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA = 0x0047; // WRITE_BMP_CHIAVE_FALSA 
        private const int USBCOM_WRITE_BMP_LINEA_TELEF = 0x0048; // WRITE_BMP_LINEA_TELEF  

        /// <summary>
        /// This group continues the plain icon run at 0x0049 to 0x004B.
        /// </summary>
        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE = 0x0049; // WRITE_BMP_SABOT_CENTRALE   
        private const int USBCOM_WRITE_BMP_SABOT_PERIF = 0x004A; // WRITE_BMP_SABOT_PERIF  
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF = 0x004B; // WRITE_BMP_SCOMP_PERIF  

        /// <summary>
        /// These four codes, 0x004C to 0x004F, close the plain icon run.
        /// </summary>
        private const int USBCOM_WRITE_BMP_MAINS_AC = 0x004C; // WRITE_BMP_MAINS_AC   
        private const int USBCOM_WRITE_BMP_ZONE_OK = 0x004D; // WRITE_BMP_ZONE_OK  
        private const int USBCOM_WRITE_BMP_GUASTI = 0x004E; // WRITE_BMP_GUASTI   
        private const int USBCOM_WRITE_BMP_ALL_INSER = 0x004F; // WRITE_BMP_ALL_INSER    

        /// <summary>
        /// Every blink code is its plain icon code plus 0x0C. USBCOM_WRITE_BMP_RISPONDIT at 0x0044
        /// becomes 0x0050, and USBCOM_WRITE_BMP_ALL_INSER at 0x004F becomes 0x005B. An icon added
        /// to the plain list without the same shift in the blink list breaks this fixed offset.
        /// </summary>
        private const int USBCOM_WRITE_BMP_RISPONDIT_BLINK = 0x0050; // WRITE_BMP_RISPONDIT_BLINK  
        private const int USBCOM_WRITE_BMP_TELEASS_BLINK = 0x0051; // WRITE_BMP_TELEASS_BLINK    
        private const int USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK = 0x0052; // WRITE_BMP_ANTENNA_GSM_BLINK    
        private const int USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK = 0x0053; // WRITE_BMP_CHIAVE_FALSA_BLINK   
        private const int USBCOM_WRITE_BMP_LINEA_TELEF_BLINK = 0x0054; // WRITE_BMP_LINEA_TELEF_BLINK    

        private const int USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK = 0x0055; // WRITE_BMP_SABOT_CENTRALE_BLINK 
        private const int USBCOM_WRITE_BMP_SABOT_PERIF_BLINK = 0x0056; // WRITE_BMP_SABOT_PERIF_BLINK    
        private const int USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK = 0x0057; // WRITE_BMP_SCOMP_PERIF_BLINK    

        private const int USBCOM_WRITE_BMP_MAINS_AC_BLINK = 0x0058; // WRITE_BMP_MAINS_AC_BLINK   
        private const int USBCOM_WRITE_BMP_ZONE_OK_BLINK = 0x0059; // WRITE_BMP_ZONE_OK_BLINK    
        private const int USBCOM_WRITE_BMP_GUASTI_BLINK = 0x005A; // WRITE_BMP_GUASTI_BLINK 
        /// <summary>
        /// 0x005B closes the blink group. The next code, 0x005C, starts the languages and GIF
        /// codes.
        /// </summary>
        private const int USBCOM_WRITE_BMP_ALL_INSER_BLINK = 0x005B; // WRITE_BMP_ALL_INSER_BLINK  

        /// <summary>
        /// From 0x005C to 0x0066 the codes keep rising by one. The two map write codes, 0x0067 and
        /// 0x0068, follow them.
        /// </summary>
        private const int USBCOM_WRITE_LANGUAGES = 0x005C; // WRITE_LANGUAGES
        private const int USBCOM_WRITE_GIF_TAST_LOCKED = 0x005D; // WRITE_GIF_TAST_LOCKED
        private const int USBCOM_WRITE_GIF_PROXI_LOCKED = 0x005E; // WRITE_GIF_PROXI_LOCKED
        /// <summary>
        /// The codes 0x005F to 0x0062 are bitmap codes in the middle of the GIF run, but they stay
        /// in the same single-step sequence.
        /// </summary>
        private const int USBCOM_WRITE_BMP_SIAIP_NEXUS = 0x005F; // WRITE_BMP_SIAIP_NEXUS  
        private const int USBCOM_WRITE_BMP_SMS_OUTGOING = 0x0060; // WRITE_BMP_SMS_OUTGOING 
        private const int USBCOM_WRITE_BMP_CALL_NEXUS = 0x0061; // WRITE_BMP_CALL_NEXUS   
        private const int USBCOM_WRITE_BMP_CALL_ON_LAN = 0x0062; // WRITE_BMP_CALL_ON_LAN  
        private const int USBCOM_WRITE_GIF_MACCH_FOTOGR = 0x0063; // WRITE_GIF_MACCH_FOTOGR 
        private const int USBCOM_WRITE_GIF_NOTA_MUSICALE = 0x0064; // WRITE_GIF_NOTA_MUSICALE    	
        private const int USBCOM_WRITE_GIF_SELEZIONATO = 0x0065; // WRITE_GIF_SELEZIONATO  
        private const int USBCOM_WRITE_GIF_ANNULLATO = 0x0066; // WRITE_GIF_ANNULLATO    

        /// <summary>
        /// The codes from 0xFFF8 upward are the link's control words: stop, reset, knock, ack,
        /// nack, terminated, continue and void. They must not collide with any data command code.
        /// </summary>
        private const int USBCOM_STOP_TASK_DISPLAY = 0xFFF8; // STOP_TASK_DISPLAY

        /// <summary>
        /// The SD card and map transfer codes sit in the 0x85xx range, apart from the sequential
        /// image codes.
        /// </summary>
        private const int USBCOM_WRITE_FILE_TO_SDCARD = 0x8500;  // WRITE_FILE_TO_SDCARD
        /// <summary>
        /// The read code is the write code plus one: 0x8500 writes and 0x8501 reads.
        /// </summary>
        private const int USBCOM_READ_FILE_FROM_SDCARD = 0x8501;  // READ_FILE_FROM_SDCARD

        /// <summary>
        /// The two map write codes resume the low sequence right after 0x0066.
        /// </summary>
        private const int USBCOM_WRITE_MAPPE_MAPS = 0x0067; // WRITE_MAPPE_MAPS
        /// <summary>
        /// This code, 0x0068, is one above USBCOM_WRITE_MAPPE_MAPS. It is the highest code in the
        /// low sequence.
        /// </summary>
        private const int USBCOM_WRITE_MAPPE_MAPS4ME = 0x0068; // WRITE_MAPPE_MAPS4ME
        /// <summary>
        /// The two map read codes continue the 0x85xx range after the SD card codes, at 0x8502 and
        /// 0x8503, while the matching map writes stay in the low range.
        /// </summary>
        private const int USBCOM_READ_MAPPE_FROM_SF = 0x8502;  // READ_MAPPE_FROM_SF
        private const int USBCOM_READ_MAPPE_ME_FROM_SF = 0x8503;  // READ_MAPPE_ME_FROM_SF

        /// <summary>
        /// 0x8005 has a 0x80xx range of its own, apart from both the low write codes and the 0x85xx
        /// transfer codes.
        /// </summary>
        private const int USBCOM_READ_ALIEN_VERSIONE = 0x8005; // READ_ALIEN_VERSIONE

        /// <summary>
        /// Together with the stop code, the control words fill 0xFFF8 to 0xFFFF in steps of one.
        /// </summary>
        private const int USBCOM_RESET_ALIEN = 0xfff9; // RESET_ALIEN
        private const int USBCOM_KNOCK_KNOCK = 0xfffa; // KNOCK_KNOCK
        /// <summary>
        /// USBCOM_ACK, written in decimal as 65531, equals 0xFFFB. It fills the gap between
        /// USBCOM_KNOCK_KNOCK (0xFFFA) and this NACK code.
        /// </summary>
        private const int USBCOM_NACK = 0xfffc; // NACK
        private const int USBCOM_TERMINATED = 0xfffd; // TERMINATED
        private const int USBCOM_CONTINUE = 0xfffe; // CONTINUE
        /// <summary>
        /// 0xFFFF is the top of the 16-bit range, so every command and control code in this class
        /// fits in two bytes.
        /// </summary>
        private const int USBCOM_VOID = 0xffff; // VOID



        /// <summary>
        /// There are nine pairs of buffers, 0 to 8, one pair per image slot. Slot 8 is the
        /// background, matching the Tag "8" on pbSfondo and pbSfondo_G. None has an initializer, so
        /// each array stays null until some code assigns it.
        /// </summary>
        public byte[] imgSelect0;
        /// <summary>
        /// Each slot keeps its _GIF buffer as a separate array from the plain one, so filling one
        /// does not fill the other.
        /// </summary>
        public byte[] imgSelect0_GIF;
        public byte[] imgSelect1;
        public byte[] imgSelect1_GIF;
        public byte[] imgSelect2;
        public byte[] imgSelect2_GIF;
        public byte[] imgSelect3;
        public byte[] imgSelect3_GIF;
        public byte[] imgSelect4;
        public byte[] imgSelect4_GIF;
        public byte[] imgSelect5;
        public byte[] imgSelect5_GIF;
        public byte[] imgSelect6;
        public byte[] imgSelect6_GIF;
        public byte[] imgSelect7;
        public byte[] imgSelect7_GIF;
        /// <summary>
        /// Slot 8 is the background slot, so this pair holds the background images, while pairs 0-7
        /// hold the buttons.
        /// </summary>
        public byte[] imgSelect8;
        public byte[] imgSelect8_GIF;
        /// <summary>
        /// This field has no initializer. The constructor allocates nine flags before
        /// ClearMonitorSezioni runs, so it is null only while InitializeComponent is running.
        /// </summary>
        public bool[] MonitorSezioni_S;
        /// <summary>
        /// The constructor stores its tree, device number and progress bar arguments in these three
        /// fields.
        /// </summary>
        UltraTree _tree;
        byte _nDev;
        /// <summary>
        /// This field holds the progress bar object that the caller's variable pointed to during
        /// construction. Passing the variable by ref does not keep a link to it, so a later
        /// reassignment by the caller is not seen here.
        /// </summary>
        UltraProgressBar _pb1;

        /// <summary>
        /// The constructor reads Firmware from this record to decide isVisibleMapsMan, so Firmware
        /// must hold at least three characters.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        // PROGETTO
        formMain _myMainForm;

        /// <summary>
        /// This field has no initializer, so it stays null until some code assigns it.
        /// </summary>
        Comm myComm1;
        /// <summary>
        /// This array of T_PrgMap structs has no initializer, so it is null until assigned. Once an
        /// array is created, each element starts with PrgArray null and TipoDispositivo 0.
        /// </summary>
        T_PrgMap[] PrgMap;

        /// <summary>
        /// This box holds fifteen check editors whose Tag strings run from "0" to "14".
        /// ultraCheckEditor4 carries "0" and ultraCheckEditor18 carries "14", so each Tag is the
        /// editor number minus 4. They are laid out in three columns at x 6, 242 and 471, with five
        /// rows at y 19 to 111.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        /// <summary>
        /// Its panel holds the twelve macro rows and the option check boxes. StructToFormMacro
        /// searches this box's whole control tree by name for the ucaut combos, so those combos
        /// must stay inside it.
        /// </summary>
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        /// <summary>
        /// InitializeComponent gives the band six columns, in this order: num, tipo, parametro,
        /// aut, aut_s and conferma.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// The three buttons of toolStrip1 show only their image, and each one is wired to its own
        /// click handler, toolStripButton1_Click to toolStripButton3_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// All twelve ucmacro combos share ucmacro1_ValueChanged, so the handler receives the
        /// changed combo as its sender. They are drop-down lists, so the user can pick only items
        /// already in the list.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        /// <summary>
        /// All twelve ucpar combos are wired to the single ucpar_ValueChanged handler.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        /// <summary>
        /// Labels F1 to F12 sit at x 3 beside each macro row. The designer numbering does not
        /// follow F order: ultraLabel15 shows F9 at y 256, and ultraLabel14 shows F10 at y 285. The
        /// vertical positions still keep the rows in F order.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// MaxLength is 16, so the description typed here never goes past 16 characters. Both its
        /// ValueChanged and its Leave events have handlers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        /// <summary>
        /// This is the only option check box in the panel that the designer leaves visible. The
        /// other check boxes and the hysteresis controls start hidden.
        /// </summary>
        private System.Windows.Forms.CheckBox chkNoTemperatura;
        /// <summary>
        /// The ucaut combos have no ValueChanged handler. StructToFormMacro sets their Value to a
        /// number from 0 to 3, so their items must carry those data values.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucaut1;
        /// <summary>
        /// chkSuonoOUT, chkNoSuonoTIN and chkNoSuonoTOUT start hidden, and the designer gives them
        /// no event handlers.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSuonoOUT;
        private System.Windows.Forms.CheckBox chkNoSuonoTIN;
        private System.Windows.Forms.CheckBox chkNoSuonoTOUT;
        /// <summary>
        /// progressBar1, progressBar2 and progressBar3 all start hidden. VerificaInfoTastiera
        /// passes progressBar1 to InviaFile by ref.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblModello;
        private System.Windows.Forms.Label lblSkin;
        private System.Windows.Forms.Button btnRefreshSerialPort;
        private System.Windows.Forms.Label lblPortaSeriale;
        /// <summary>
        /// pnlAlien_G and pnlAlien_S share the location (5, 186). The designer hides pnlAlien_G, so
        /// pnlAlien_S shows first. pnlAlien_G is 688x540 around its 684x480 background box.
        /// </summary>
        private System.Windows.Forms.Panel pnlAlien_G;
        private System.Windows.Forms.PictureBox pbB7_G;
        private System.Windows.Forms.PictureBox pbB6_G;
        private System.Windows.Forms.PictureBox pbB5_G;
        private System.Windows.Forms.PictureBox pbB4_G;
        private System.Windows.Forms.PictureBox pbB3_G;
        private System.Windows.Forms.PictureBox pbB2_G;
        private System.Windows.Forms.PictureBox pbB1_G;
        private System.Windows.Forms.PictureBox pbB0_G;
        /// <summary>
        /// This is the background box of the G panel, tagged "8" like pbSfondo. All nine G boxes
        /// send double-clicks to pb_DblClick_G.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSfondo_G;
        /// <summary>
        /// This panel stays visible by default. It is 619x332 around its 480x272 background box.
        /// </summary>
        private System.Windows.Forms.Panel pnlAlien_S;
        private System.Windows.Forms.PictureBox pbB7;
        private System.Windows.Forms.PictureBox pbB6;
        private System.Windows.Forms.PictureBox pbB5;
        private System.Windows.Forms.PictureBox pbB4;
        private System.Windows.Forms.PictureBox pbB3;
        private System.Windows.Forms.PictureBox pbB2;
        private System.Windows.Forms.PictureBox pbB1;
        private System.Windows.Forms.PictureBox pbB0;
        /// <summary>
        /// Tag "8" marks the background. pbB0 to pbB7 carry Tags "0" to "7", and all nine boxes
        /// send double-clicks to pb_DblClick_S.
        /// </summary>
        private System.Windows.Forms.PictureBox pbSfondo;
        private System.Windows.Forms.Label lblTipoTastiera;
        /// <summary>
        /// The list has two fixed entries with data values 0 and 1. A change of value goes to
        /// ucTipoTastiera_ValueChanged.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipoTastiera;
        /// <summary>
        /// The four tabs are tabInfo, tabGraficaAlien, TabMappeAlien and TabMonitoraggioWireless,
        /// in that order. Tab changes go to tabAlien_SelectedTabChanged, and the constructor
        /// selects Tabs[0] as its last step.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabAlien;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabInfo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabGraficaAlien;
        /// <summary>
        /// Unlike the other designer fields, tsMain is protected internal, so code elsewhere in the
        /// assembly can reach this tool strip. toolStrip2 has the same access.
        /// </summary>
        protected internal System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        /// <summary>
        /// Its buttons match tsMain item for item. S handlers toolStripButton9, 10, 11, 7, 13 and
        /// 18 correspond to G handlers toolStripButton4, 5, 6, 12, 8 and 19.
        /// </summary>
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        /// <summary>
        /// progressBar3 sits at (416, 89), above progressBar2 at y 101 and progressBar1 at y 114,
        /// all 144 pixels wide.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar3;
        /// <summary>
        /// The font and language buttons are shown by the designer. inizializzaParametri then
        /// decides their visibility from param.ini, but only when that file exists.
        /// </summary>
        private System.Windows.Forms.Button btnLingua;
        private System.Windows.Forms.Button btnFont3;
        private System.Windows.Forms.Button btnFont2;
        private System.Windows.Forms.Button btnFont1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_S;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabelInfo_G;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        /// <summary>
        /// The label text is a single string built from two literals joined with +, so the text can
        /// be wrapped in the source without breaking it.
        /// </summary>
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pbInfo;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Label lblInfo1_1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblInfo1_3;
        private System.Windows.Forms.Label lblInfo1_2;
        /// <summary>
        /// InitializeComponent adds no controls to this page.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMappeAlien;
        /// <summary>
        /// CaricaPorteSeriali fills this combo with the system's port names. btnRefreshSerialPort
        /// has a click handler of its own, and a change of value goes to cbPorte_ValueChanged.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbPorte;
        /// <summary>
        /// CaricaComboModello fills this combo with one or two entries. Its selected index chooses
        /// between the S path (index 0) and the G path (any other index) when images are saved and
        /// loaded.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModello;
        /// <summary>
        /// This list holds two images, keyed Alien1.bmp and AlienLorvivo_48x48.bmp, at indexes 0
        /// and 1.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblIsteresi;
        /// <summary>
        /// Maximum is 4 and Minimum keeps the control default of 0, so the value ranges from 0 to
        /// 4. lblUDMIsteresi next to it shows the unit.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudIsteresi;
        private System.Windows.Forms.Label lblUDMIsteresi;
        private System.Windows.Forms.CheckBox chkEscludiSupervisione;
        private System.Windows.Forms.CheckBox chkEscludiSabotaggio;
        /// <summary>
        /// Both radio buttons share the location (355, 34) and the size 141x23. btnRimuoviViaRadio
        /// is added to the form's controls first, so where they overlap it sits on top in the
        /// z-order.
        /// </summary>
        private System.Windows.Forms.Button btnRimuoviViaRadio;
        private System.Windows.Forms.Button btnArruolaViaRadio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabMonitoraggioWireless;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.Label lblNoise;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// A line chart whose Y range is custom with a minimum of -150. The X axis labels are
        /// hidden.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private System.Windows.Forms.Label lblLivelloBatteria;
        private System.Windows.Forms.Label lblLivelloSegnale;
        /// <summary>
        /// pbTRBatteryVR and pbTRLevelVR are buttons used as picture holders. They are flat,
        /// borderless and out of the tab order, and show images from imageList2 and imageList3.
        /// </summary>
        private System.Windows.Forms.Button pbTRBatteryVR;
        private System.Windows.Forms.Button pbTRLevelVR;
        /// <summary>
        /// Ten battery images, keys Battery1.png to Battery10.png, at indexes 0 to 9. pbTRBatteryVR
        /// starts on index 2, the third image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Eight level images, Level_00.jpg to Level_07.jpg, at indexes 0 to 7. pbTRLevelVR starts
        /// on Level_00.jpg by key.
        /// </summary>
        private System.Windows.Forms.ImageList imageList3;
        /// <summary>
        /// A CheckBox drawn with Button appearance, so it stays pressed while checked and works as
        /// a toggle.
        /// </summary>
        private System.Windows.Forms.CheckBox btnStart;
        /// <summary>
        /// The interval is 500 ms. The designer does not start the timer, because Enabled keeps its
        /// default value of false.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chkLedOffStandBy;
        private System.Windows.Forms.CheckBox chkEscludiChime;
        /// <summary>
        /// AutoSize with empty text leaves it at width 0, and it also starts hidden.
        /// </summary>
        private System.Windows.Forms.Label lblValoreLivelloBatteria;

        /// <summary>
        /// InitializeComponent replaces this null with a new Container. The three image lists and
        /// timer1 are created with that container as their owner.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Reads optional developer settings from param.ini. The file is looked up in the process's
        /// current working directory, not in the executable's folder, so the result depends on how
        /// the program was started. If the file is missing, the method returns at once and the font
        /// and language buttons keep their designer visibility.
        /// </summary>
        private void inizializzaParametri()
        {
            // The path is joined to a literal backslash, so the lookup assumes Windows path form.
            string path = System.IO.Directory.GetCurrentDirectory();
            // val is declared once, before the loop, and passed by ref. A matching section that
            // does not overwrite it therefore keeps the value left by the previous one.
            string val = "";

            // File.Exists also returns false when the path is invalid or cannot be accessed, and
            // that case is treated the same as a missing file.
            if (!File.Exists(path + "\\param.ini"))
                return;

            // The same full path tested above is opened here, and aejw.cIni does the reading.
            aejw.cIni ini = new aejw.cIni(path + "\\param.ini");



            // The array starts empty. ReadSections receives it by ref and fills it with the
            // section names. When the file has no sections, the loop body never runs and the
            // buttons keep their current visibility.
            Array myArray = new Array[] { };
            ini.ReadSections(ref myArray);
            for (int n = 0; n < myArray.Length; n++)
            {
                // The section name must match exactly, including case. If several sections carry
                // this name, each one is processed and the last one read decides.
                if (myArray.GetValue(n).ToString() == "LIVING_TASTIERE_ALIEN")
                {
                    // The key alien_coll is read from the section named LIVING_TASTIERE_ALIEN, the
                    // one just matched.
                    general.LeggiValoriParametri("alien_coll", ref val, ini, "LIVING_TASTIERE_ALIEN");
                    // The buttons appear only when alien_coll is exactly "1". Any other value,
                    // including a missing key that leaves val empty, hides all four.
                    btnFont1.Visible = val == "1";
                    // The same comparison is repeated for each button, so a change to the rule
                    // must be made on all four lines.
                    btnFont2.Visible = val == "1";
                    btnFont3.Visible = val == "1";
                    btnLingua.Visible = val == "1";
                }
            }
        }

        /// <summary>
        /// Rebuilds the port list from scratch, so calling it again, for example from the refresh
        /// button, never duplicates entries. The ports keep the order the system returns them in,
        /// with no sorting. If no serial port exists, the list stays empty and nothing is selected.
        /// </summary>
        private void CaricaPorteSeriali(UltraComboEditor cmb)
        {
            // Clearing first means a second call replaces the list instead of adding to it.
            cmb.Items.Clear();

            // GetPortNames returns an empty array, not null, when no port exists, so the loop
            // simply runs zero times.
            String[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                // Each port name is added as its own item. This method selects nothing, so cbPorte
                // keeps no selection until the user or other code picks one.
                cmb.Items.Add(port);
            }
        }

        /// <summary>
        /// Fills the keypad model list from the localized string table. The first model is always
        /// offered. The second model is left out when MyPers.isBrirolix is set, so model indexes
        /// beyond 0 exist only on the other builds. The first entry is always preselected.
        /// </summary>
        private void CaricaComboModello(UltraComboEditor cmb)
        {
            // The list is rebuilt from nothing, so it always ends with one or two entries.
            cmb.Items.Clear();

            // String 121 of table 9815 labels model index 0. That index drives the S panel and the
            // S arrays in FormToStructAlien and StructToFormAlien.
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 121, true));
            // With MyPers.isBrirolix set, only one entry exists, so SelectedIndex is always 0 and
            // only the S paths can be reached through this combo.
            if (!MyPers.isBrirolix)
                cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 122, true)); ;
            // This runs after InitializeComponent has wired cmbModello_ValueChanged, so the
            // handler may run here while the skin combo is still empty.
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// Item values, not list positions, identify the skin. Lorvivo offers only values 1 and 2,
        /// while the other builds offer 0, 1 and 2. The same string 123 therefore labels value 1 on
        /// Lorvivo but value 0 elsewhere. Code that reads cmbSkin.Value must allow for both ranges.
        /// </summary>
        private void CaricaComboSkin(UltraComboEditor cmb)
        {
            // Each call rebuilds the list from nothing, ending with two entries under
            // MyPers.isLorvivo and three otherwise.
            cmb.Items.Clear();

            // Under MyPers.isLorvivo the skin values are 1 and 2, which FormToStructAlien saves to
            // the _2 and _3 arrays. On that build the _1 arrays are never written through this
            // combo.
            if (MyPers.isLorvivo)
            {
                // In Items.Add(value, text), the first argument is the data value that cmb.Value
                // later returns, and the second is the text shown.
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 123, true));
                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 124, true));
                // Lorvivo starts on value 1 because value 0 is not in its list.
                cmb.Value = 1;
            }
            else
            {
                // Here the values 0, 1 and 2 become image sets 1, 2 and 3 after the +1 in the
                // constructor.
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 123, true));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 124, true));
                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 125, true));
                // Assigning Value selects the item whose data value is 0, the first one added in
                // this branch.
                cmb.Value = 0;
            }
        }

        /// <summary>
        /// Fills InfoAlien with the connected keypad's type letter and version, or with empty
        /// strings when no valid reply arrives.
        /// </summary>
        private void VerificaInfoTastiera()
        {
            // buffer starts null and gets the reply through the ref argument. It is read only when
            // InviaFile returns true.
            byte[] buffer = null;
            bool ret_upload = false;

            // pktLen is 512, so the packet is 512 bytes. A new byte array is zero-filled, so every
            // byte is 0.
            byte[] packet = new byte[pktLen];
            string strInfo = "";

            // The keypad's type and version are read by sending the WRITE_GIF_TALMENEX_SKIN_2 command
            // code with a blank 512-byte packet. The useful result is the reply that comes back in
            // buffer, not anything written. The last argument is false, and progressBar1 is the
            // bar that moves during this exchange.
            ret_upload = InviaFile(USBCOM_WRITE_GIF_TALMENEX_SKIN_2, packet, ref progressBar1, false, ref buffer);
            // Only the boolean result chooses the branch.
            if (ret_upload)
            {
                // The reply is decoded as plain ASCII, and its fields are then taken from fixed
                // character positions. A reply shorter than the highest offset used below makes
                // Substring throw, so only a successful exchange with a full reply may reach this
                // point.
                strInfo = Encoding.ASCII.GetString(buffer);

                // The reply layout differs by two characters between the two builds. For Lorvivo, the
                // G/S letter is at index 8 and the four-character version starts at 12. For the
                // others, these are at 6 and 10. In both layouts the version starts four
                // characters after the type letter, so a layout change must move both offsets
                // together.
                if (MyPers.isLorvivo)
                {
                    // The decoded reply needs at least 16 characters here, because the version
                    // spans indexes 12 to 15.
                    InfoAlien.G_S = strInfo.Substring(8, 1); // ricavo se G oppure S
                    InfoAlien.Version = strInfo.Substring(12, 4);
                }
                else
                {
                    // In this layout the reply needs at least 14 characters, because the version
                    // spans indexes 10 to 13.
                    InfoAlien.G_S = strInfo.Substring(6, 1); // ricavo se G oppure S
                    InfoAlien.Version = strInfo.Substring(10, 4);
                }
            }
            else // a vuoto così
            {
                // A failed query sets empty strings, not null, so code reading InfoAlien can
                // compare with "" without a null check.
                InfoAlien.G_S = "";
                InfoAlien.Version = "";
            }
        }





        /// <summary>
        /// Starts empty. No port is stored until some code assigns this field.
        /// </summary>
        private string gsPort = "";


        
        /// <summary>
        /// Sleep_Blocchi and Sleep_File are instance fields, not constants, with initial values 20
        /// and 200, so they can be changed at run time.
        /// </summary>
        private int Sleep_Blocchi = 20;
        private int Sleep_File = 200;

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string startPath = "";

        //mappe
        object[] Riga1 = new object[50];
        /// <summary>
        /// Each row holds 50 cells, and indexes must stay below 50.
        /// </summary>
        object[] Riga2 = new object[50];

        // personalSettings
        Personal.personalSettings MyPers = new Personal.personalSettings();

        // info struttura
        T_InfoAlien InfoAlien;     // alien

        /// <summary>
        /// This stays true unless the panel firmware prefix is one of the older ones listed in the
        /// constructor.
        /// </summary>
        private bool isVisibleMapsMan = true;

        private bool bFirstTime = false;
        /// <summary>
        /// bSecondiTest is a byte set to 240. A byte holds at most 255, so a larger value would
        /// need a wider type.
        /// </summary>
        private byte bSecondiTest = 240;






        /// <summary>
        /// The constructor stores the caller's context in fields, fills the combos, loads the
        /// default images for the preselected skin and then applies the firmware and param.ini
        /// visibility rules. The steps run in an order where each one finds the controls and values
        /// that earlier steps set up.
        /// </summary>
        public Living_Tastiere(ref general.Tag_RAM_Globale ram,
                               ref globaldef.globaldatatype DatiGlobali,
                               byte[] TASTIERE,
                               UltraTree myTree,
                               byte nDev,
                               ref UltraProgressBar pb1,
                               ref globaldef.globaldatatype.DatiAnagrafici cliente,
                               formMain myMainForm)
        {
            // The designer controls must exist before any of the loaders below fill combos or set
            // visibility.
            InitializeComponent();

            // Each field takes the value its argument holds at this moment. A later assignment to
            // one of the caller's ref variables is not seen through these fields.
            _TASTIERE = TASTIERE;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            // _pb1 gets the bar object currently referenced by the caller's variable.
            _pb1 = pb1;
            _Cliente = cliente;

            _myMainForm = myMainForm;

            // There are nine section flags per keypad type, S and G, which matches the nine
            // imgSelect/imgSelect_GIF pairs 0 to 8. The arrays must be allocated before
            // ClearMonitorSezioni runs.
            MonitorSezioni_S = new bool[9];
            // This replaces the eight-element array from the field initializer. After construction
            // MonitorSezioni_G has nine flags, indexes 0 to 8, the same as MonitorSezioni_S.
            MonitorSezioni_G = new bool[9];

            // Runs only after both flag arrays have been replaced with their nine-element
            // versions.
            ClearMonitorSezioni();
            // Each of these three loaders clears its own combo before filling it, and none of them
            // reads another combo's contents.
            CaricaPorteSeriali(cbPorte);
            CaricaComboModello(cmbModello);
            CaricaComboSkin(cmbSkin);
            // This must run after CaricaComboSkin, because it reads cmbSkin.Value, and that value
            // exists only once the skin list is filled. The combo value is zero-based while the
            // image set number passed here is one-based. For Lorvivo the default value 1 gives set 2.
            // For the other builds the default value 0 gives set 1.
            CaricaImmaginiDefault((Convert.ToInt32(cmbSkin.Value) + 1), 0);
            impostaLingua();

            // The first three characters of the panel firmware string are matched exactly, so
            // "5.1" hides map management but "5.2" or any later prefix leaves it visible.
            // Substring(0, 3) throws if the firmware string is shorter than three characters, so
            // the customer record must already carry a firmware value when this form is built.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1")
                isVisibleMapsMan = false;

            // This runs last among the visibility steps, so the param.ini setting decides whether
            // the font and language buttons show. That setting wins over anything done by the
            // designer or by impostaLingua.
            inizializzaParametri();

            // The first tab is selected explicitly, so the window always opens on it whatever tab
            // the designer left selected.
            tabAlien.Tabs[0].Selected = true;

        }
    //----------------------------------------------------------

    //..........................................................................
    private void CaricaImmaginiDefaultSkin1(byte Par)
    {
      // Par selects which set to load: 0 loads both, 1 only the overview (S) images, 2 only the
      // graphic (G) images. Any other value loads nothing, because neither block runs.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin1_0_S_JPG != null)
        {
          // Each set has nine slots, 0 to 8. The slot number passed to CaricaImmagine must match
          // the number in the resource name. A null resource is skipped and leaves the slot
          // showing whatever was loaded before.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_S_JPG), "S");
        }
        // byteArrayToImage is called only after the null test, so these lines never pass it a null
        // array.
        if (_ram.GraficaAlien.Skin1_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin1_8_S_JPG != null)
        {
          // Slot 8 is the background slot, matching the Tag "8" of pbSfondo. Slots 0 to 7 match
          // pbB0 to pbB7.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_S_JPG), "S");
        }
      }

      // The graphic block is independent of the overview block. With Par == 0 both run, and the
      // overview images are loaded first.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.GraficaAlien.Skin1_0_G_JPG != null)
        {
          // The G set uses the same slot numbers, 0 to 8, with the "G" flag in place of "S".
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin1_8_G_JPG != null)
        {
          // Slot 8 of the G set is the background, matching the Tag "8" of pbSfondo_G.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_G_JPG), "G");
        }
      }
    }

    //..........................................................................
    private void CaricaImmaginiDefaultSkin2(byte Par)
    {
      // Same structure as CaricaImmaginiDefaultSkin1, but it uses the Skin2 resources from
      // _ram.GraficaAlien.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin2_0_S_JPG != null)
        {
          // On MyPers.isLorvivo builds the constructor reaches this method by default, because the
          // skin combo starts at 1 and 1 + 1 = 2.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin2_8_S_JPG != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_S_JPG), "S");
        }
      }

      // With Par 2 the S block above is skipped and only this block runs.
      if ((Par == 0) || (Par == 2))
      {
        // grafica
        if (_ram.GraficaAlien.Skin2_0_G_JPG != null)
        {
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin2_8_G_JPG != null)
        {
          // Slot 8 of the skin 2 G set, the background.
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_G_JPG), "G");
        }
      }
    }

    //..........................................................................
    private void CaricaImmaginiDefaultSkin3(byte Par)
    {
      // Same structure as CaricaImmaginiDefaultSkin1, but it uses the Skin3 resources from
      // _ram.GraficaAlien.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.GraficaAlien.Skin3_0_S_JPG != null)
        {
          // The skin combo value 2 leads here, because 2 + 1 = 3.
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_1_S_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_2_S_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_3_S_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_4_S_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_5_S_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_6_S_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_7_S_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_S_JPG), "S");
        }
        if (_ram.GraficaAlien.Skin3_8_S_JPG != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_S_JPG), "S");
        }
      }

      // As in the other loaders, Par 0 runs this G block after the S block.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.GraficaAlien.Skin3_0_G_JPG != null)
        {
          this.CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_1_G_JPG != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_2_G_JPG != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_3_G_JPG != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_4_G_JPG != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_5_G_JPG != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_6_G_JPG != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_7_G_JPG != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_G_JPG), "G");
        }
        if (_ram.GraficaAlien.Skin3_8_G_JPG != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_G_JPG), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin1(byte Par)
    {
      // This method loads the images stored for the keypad in _TASTIERE[0], so only the first
      // entry of that array is read. Par has the same meaning as in the default loaders: 0 loads
      // both sets, 1 only the overview (S) set, 2 only the graphic (G) set, and any other value
      // loads nothing.
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[0].img != null)
        {
          // A null stored image leaves that slot untouched, so the picture already shown there,
          // possibly a default one, stays visible. This method never clears a slot.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[0].img), "S");
        }
        // _ram.tastiere is indexed by the byte in _TASTIERE[0]. With _TASTIERE[0] = 3, every line
        // here reads _ram.tastiere[3].
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[3].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[8].img != null)
        {
          // Element 8 of img_alien_S_1 is the stored background, which FormToStructAlien writes
          // from pbSfondo.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_1[8].img), "S");
        }
      }

      // Graphic set for the same keypad, slots 0 to 8. Each slot index here matches the element
      // index of img_alien_G_1.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[0].img != null)
        {
          // These are the arrays FormToStructAlien writes for skin 0 when the model index is not
          // 0.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[3].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[8].img != null)
        {
          // img_alien_G_1[8] is filled from pbSfondo_G when FormToStructAlien saves skin 0 under a
          // model index other than 0.
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_1[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin2(byte Par)
    {
      // Same layout as CaricaImmaginiStrutturaSkin1, but it reads the img_alien_S_2 and
      // img_alien_G_2 arrays of the keypad in _TASTIERE[0].
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[0].img != null)
        {
          // FormToStructAlien fills img_alien_S_2 when the stored skin is 1. This loader is
          // reached as skin 1 + 1 = 2.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[0].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[3].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[8].img != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_2[8].img), "S");
        }
      }

      // Par 2 skips the S block above, so only the G arrays are read.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[0].img != null)
        {
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[3].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[8].img != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_2[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiStrutturaSkin3(byte Par)
    {
      // Same layout as CaricaImmaginiStrutturaSkin1, but it reads the img_alien_S_3 and
      // img_alien_G_3 arrays of the keypad in _TASTIERE[0].
      if ((Par == 0) || (Par == 1))
      {
        // Sinottico
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[0].img != null)
        {
          // img_alien_S_3 is filled for stored skin 2, which reaches this loader as 2 + 1 = 3.
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[0].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[1].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[2].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[3].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[4].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[5].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[6].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[7].img), "S");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[8].img != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_S_3[8].img), "S");
        }
      }

      // Par 0 reads the G arrays after the S arrays, as in the other skins.
      if ((Par == 0) || (Par == 2))
      {
        // Grafica
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[0].img != null)
        {
          this.CaricaImmagine(0, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[0].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[1].img != null)
        {
          this.CaricaImmagine(1, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[1].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[2].img != null)
        {
          this.CaricaImmagine(2, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[2].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[3].img != null)
        {
          this.CaricaImmagine(3, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[3].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[4].img != null)
        {
          this.CaricaImmagine(4, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[4].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[5].img != null)
        {
          this.CaricaImmagine(5, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[5].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[6].img != null)
        {
          this.CaricaImmagine(6, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[6].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[7].img != null)
        {
          this.CaricaImmagine(7, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[7].img), "G");
        }
        if (_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[8].img != null)
        {
          this.CaricaImmagine(8, byteArrayToImage(_ram.tastiere[(int)_TASTIERE[0]].img_alien_G_3[8].img), "G");
        }
      }
    }

    //------
    private void CaricaImmaginiDefault(int skin, byte Par)
    {
      // Only skins 1, 2 and 3 have their own loader. Any other value, 0 or out of range included,
      // falls back to skin 1, so a default image set is still loaded.
      switch (skin)
      {
        // Callers pass a number counted from 1. The constructor passes cmbSkin.Value + 1, so combo
        // values 0 to 2 become 1 to 3.
        case 1:
          this.CaricaImmaginiDefaultSkin1(Par);
          break;
        case 2:
          this.CaricaImmaginiDefaultSkin2(Par);
          break;
        case 3:
          this.CaricaImmaginiDefaultSkin3(Par);
          break;
        // Fallback for an unknown skin number: the skin 1 defaults are loaded.
        default:
          this.CaricaImmaginiDefaultSkin1(Par);
          break;
      }
    }

    //------
    private void CaricaImmaginiStruttura(int skin, byte Par)
    {
      // Same dispatch as CaricaImmaginiDefault, but for the images stored on the keypad. An
      // unknown skin number reads the skin 1 arrays.
      switch (skin)
      {
        // StructToFormAlien passes the combo value plus one, so stored skins 0, 1 and 2 arrive as
        // 1, 2 and 3 and reach the matching _1, _2 and _3 arrays.
        case 1:
          this.CaricaImmaginiStrutturaSkin1(Par);
          break;
        case 2:
          this.CaricaImmaginiStrutturaSkin2(Par);
          break;
        case 3:
          this.CaricaImmaginiStrutturaSkin3(Par);
          break;
        // Fallback for an unknown skin number: the keypad's stored skin 1 images are read.
        default:
          this.CaricaImmaginiStrutturaSkin1(Par);
          break;
      }
    }

    //--------------------------------------
    // Macro
    //--------------------------------------
    private void CaricaMacroSuCombo(bool isTouch)
    {
      // Clearing first keeps a repeated call, for example after switching between touch and
      // non-touch keypads, from appending duplicate entries to the lists.
      ucmacro1.Items.Clear();
      // All twelve lists are cleared in the same way before any of them is refilled.
      ucmacro2.Items.Clear();
      ucmacro3.Items.Clear();
      ucmacro4.Items.Clear();
      ucmacro5.Items.Clear();
      ucmacro6.Items.Clear();
      ucmacro7.Items.Clear();
      ucmacro8.Items.Clear();
      ucmacro9.Items.Clear();
      ucmacro10.Items.Clear();
      ucmacro11.Items.Clear();
      ucmacro12.Items.Clear();

      // Index 0 of every list is reserved for the entry read from global string 9038, inserted at
      // position 0 so it stays first. Every macro that follows sits one place higher than its
      // index in _ram.Descrizioni.macro; for example macro[4] ends up at list index 5. Any code
      // that maps a selection back to a macro has to subtract one.
      ucmacro1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      // The first argument, 0, is the item's data value. The list was just cleared, so this entry
      // also lands at position 0.
      ucmacro2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro5.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro6.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro7.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro8.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro9.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro10.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
      ucmacro12.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

      // Touch models get only the leading entry plus macro[0], so each list has exactly two items
      // (index 0 and index 1).
      if (isTouch)
      {
        // macro[0] must exist in _ram.Descrizioni.macro even on touch models, since it is read
        // unconditionally.
        ucmacro1.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        // Every list gets the same single description, macro[0], as its second item.
        ucmacro2.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro3.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro4.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro5.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro6.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro7.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro8.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro9.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro10.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro11.Items.Add(_ram.Descrizioni.macro[0].descrizione);
        ucmacro12.Items.Add(_ram.Descrizioni.macro[0].descrizione);

        // On touch models every macro list is forced to index 0, the string 9038 entry, and the
        // stored macro settings are not loaded here, because StructToFormMacro is only called on
        // the non-touch path.
        ucmacro1.SelectedIndex = 0;
        // The combos share ucmacro1_ValueChanged, so these index changes may reach that handler
        // once per combo.
        ucmacro2.SelectedIndex = 0;
        ucmacro3.SelectedIndex = 0;
        ucmacro4.SelectedIndex = 0;
        ucmacro5.SelectedIndex = 0;
        ucmacro6.SelectedIndex = 0;
        ucmacro7.SelectedIndex = 0;
        ucmacro8.SelectedIndex = 0;
        ucmacro9.SelectedIndex = 0;
        ucmacro10.SelectedIndex = 0;
        ucmacro11.SelectedIndex = 0;
        ucmacro12.SelectedIndex = 0;

        // The parameter lists are also reset to their first item on touch models. These lists are
        // not refilled here, so they must already hold at least one item, or setting index 0
        // fails.
        ucpar1.SelectedIndex = 0;
        // The ucpar combos share ucpar_ValueChanged, so these resets can reach that handler too.
        ucpar2.SelectedIndex = 0;
        ucpar3.SelectedIndex = 0;
        ucpar4.SelectedIndex = 0;
        ucpar5.SelectedIndex = 0;
        ucpar6.SelectedIndex = 0;
        ucpar7.SelectedIndex = 0;
        ucpar8.SelectedIndex = 0;
        ucpar9.SelectedIndex = 0;
        ucpar10.SelectedIndex = 0;
        ucpar11.SelectedIndex = 0;
        ucpar12.SelectedIndex = 0;

        // Same reset for the ucaut lists, which likewise must already contain at least one item.
        ucaut1.SelectedIndex = 0;
        // The ucaut combos have no ValueChanged handler, so these resets raise no event of this
        // form.
        ucaut2.SelectedIndex = 0;
        ucaut3.SelectedIndex = 0;
        ucaut4.SelectedIndex = 0;
        ucaut5.SelectedIndex = 0;
        ucaut6.SelectedIndex = 0;
        ucaut7.SelectedIndex = 0;
        ucaut8.SelectedIndex = 0;
        ucaut9.SelectedIndex = 0;
        ucaut10.SelectedIndex = 0;
        ucaut11.SelectedIndex = 0;
        ucaut12.SelectedIndex = 0;

      }
      else
      {
        // Adds every macro from 0 to general.MAX_NUM_MACRO - 1 in index order, so with the leading
        // entry each list ends up with MAX_NUM_MACRO + 1 items.
        for (byte ix = 0; ix < general.MAX_NUM_MACRO; ix++)
        {
          // The same description is added to all twelve lists, so the lists stay index-aligned:
          // one index means the same macro in every list.
          ucmacro1.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          // The loop counter ix is a byte, so general.MAX_NUM_MACRO must stay at or below 255. At
          // 256 or more, ix would wrap from 255 to 0 and the loop would never end.
          ucmacro2.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro3.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro4.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro5.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro6.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro7.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro8.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro9.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro10.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro11.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
          ucmacro12.Items.Add(_ram.Descrizioni.macro[ix].descrizione);
        }

        // Runs only after all twelve lists hold their full item set, so the selections it restores
        // can find their items. Calling it before the loop would point at entries that do not
        // exist yet.
        StructToFormMacro();
      }
    }
        /// <summary>
        /// Copies the function-key macros of the selected keypad into the form: each key's type,
        /// then its parameter, then its option bits. _TASTIERE[0] selects the keypad everywhere in
        /// this form.
        /// </summary>
        private void StructToFormMacro()
        {
            // The stored tipo is used directly as the combo index. The item order in ucmacro1..12
            // must follow the numbering of tipo.
            ucmacro1.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[0].tipo;
            // Worked example: tipo 0 selects the leading string 9038 entry. tipo 3 selects item 3,
            // which is macro[2], because CaricaMacroSuCombo shifts every macro one place up.
            ucmacro2.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[1].tipo;
            ucmacro3.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[2].tipo;
            ucmacro4.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[3].tipo;
            ucmacro5.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[4].tipo;
            ucmacro6.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[5].tipo;
            ucmacro7.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[6].tipo;
            ucmacro8.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[7].tipo;
            ucmacro9.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[8].tipo;
            ucmacro10.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[9].tipo;
            // Keys 11 and 12 take their tasti_funzione index from these constants instead of a
            // literal. Changing either constant moves which stored key these combos show.
            ucmacro11.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_DESKTOP_SKIN_0)].tipo;
            // USBCOM_WRITE_DESKTOP_SKIN_0 is 0x000A and USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 is
            // 0x000B, so combos 11 and 12 read tasti_funzione[10] and tasti_funzione[11].
            ucmacro12.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_GIF_BUTTON_0_SKIN_0)].tipo;

            // Runs after all the type combos are set, because the parameter list loaded into each
            // ucparN depends on the macro type just selected.
            caricaComboParametriMacro(ref ucpar1, (int)ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro);
            // The index passed is the one just set from the stored tipo, so each parameter list
            // follows its key's type. The stored parametro is the third argument. ucpar2 is passed
            // by ref, so the called method may replace the control reference held in the field.
            caricaComboParametriMacro(ref ucpar2, (int)ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro);
            caricaComboParametriMacro(ref ucpar3, (int)ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro);
            caricaComboParametriMacro(ref ucpar4, (int)ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro);
            caricaComboParametriMacro(ref ucpar5, (int)ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro);
            caricaComboParametriMacro(ref ucpar6, (int)ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro);
            caricaComboParametriMacro(ref ucpar7, (int)ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro);
            caricaComboParametriMacro(ref ucpar8, (int)ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro);
            caricaComboParametriMacro(ref ucpar9, (int)ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro);
            caricaComboParametriMacro(ref ucpar10, (int)ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro);
            // Keys 11 and 12 use indexes 10 and 11 again, through the same two constants.
            caricaComboParametriMacro(ref ucpar11, (int)ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_DESKTOP_SKIN_0)].parametro);
            caricaComboParametriMacro(ref ucpar12, (int)ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_GIF_BUTTON_0_SKIN_0)].parametro);

            // ctrl is reassigned on every pass to the combo found by name.
            UltraComboEditor ctrl;
            // i is a byte. With the bound 0x000C, i runs from 0 to 11 and the names looked up are
            // ucaut1 to ucaut12.
            byte i;
            // The loop runs while i is below this constant and uses i as both the array index and
            // the ucaut name suffix. i is a byte, so the bound must stay under 256.
            for (i = 0; i < (USBCOM_WRITE_GIF_BUTTON_1_SKIN_0); i++)
            {
                // Searches the whole group box tree for the combo named "ucaut" plus the 1-based
                // key number. If no control has that name, [0] throws IndexOutOfRangeException, so
                // every key index in the loop needs a matching ucautN combo.
                ctrl = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (i + 1), true)[0];

                // Only bits 0-2 of opzioni are decoded, and higher bits are ignored. Each of the
                // eight bit patterns matches exactly one of the following ifs, so their order does
                // not change the result.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 0;

                // Rule behind all eight cases: with bit 0 clear, the value is 3 if bit 2 is set
                // and 0 otherwise. With bit 0 set, the value is 2 if bit 1 is set and 1 otherwise.
                // This line covers pattern 001, for example opzioni 1, which gives 1.
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 1;

                // Pattern 010, for example opzioni 2: bit 1 alone gives 0, the same as no bits
                // set.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 0;

                // Pattern 011, opzioni 3, gives 2.
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 2;

                // Pattern 100, opzioni 4, gives 3.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 3;

                // Pattern 101, opzioni 5, gives 1, the same as 001.
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 1;

                // Pattern 110, opzioni 6, gives 3, the same as 100.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 3;

                // Pattern 111, opzioni 7, gives 2, the same as 011. Higher bits are ignored, so
                // opzioni 9, binary 1001, is decoded like 1 and gives 1.
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 2;
            }
        }

        /// <summary>
        /// When the skin combo already holds the stored skin, this method loads the skin images
        /// itself. When the value differs, it only assigns the combo and does not call
        /// CaricaImmaginiStruttura.
        /// </summary>
        private void StructToFormAlien()
        {
            // Convert.ToInt32 turns a null combo value into 0, so an empty combo compares as skin
            // 0. Worked example: with stored skin 2 and the combo on 0, the first branch runs and
            // only moves the combo. A later call with the combo on 2 takes the else branch and
            // loads set 3.
            if (Convert.ToInt32(cmbSkin.Value) != _ram.tastiere[_TASTIERE[0]].skin)
            {
                // The designer wires cmbSkin_ValueChanged to this combo, so this assignment can
                // start that handler.
                cmbSkin.Value = _ram.tastiere[_TASTIERE[0]].skin;
            }

            else
            {
                // The skin number passed is one higher than the stored value (skin 0 -> 1). The
                // second argument is 1 for model index 0 and 2 for any other model.
                if (cmbModello.SelectedIndex == 0) CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1); else CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            }
        }

        /// <summary>
        /// Writes the chosen skin, then serialises the images shown on the form into the image set
        /// of that skin. Skin 0, 1 and 2 go to the _1, _2 and _3 arrays.
        /// </summary>
        private void FormToStructAlien()
        {
            // Convert.ToInt32 gives 0 when the combo value is null, so an empty combo saves skin
            // 0.
            _ram.tastiere[_TASTIERE[0]].skin = Convert.ToInt32(cmbSkin.Value);

            // Model index 0 writes the S arrays from the pbBn/pbSfondo boxes, and any other model
            // writes the G arrays from the _G boxes. Only one of the two sets is updated per call.
            // Slots 0-7 are buttons 0-7, and slot 8 is the background.
            if (_ram.tastiere[_TASTIERE[0]].skin == 0)
            {
                // A new ImageConverter produces the encoded image bytes. The stored array replaces
                // the previous one.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                // Model index 0 reads pbB1, and any other model reads pbB1_G. The array slot
                // always matches the box number.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                // Slot 8 is saved from the background boxes, pbSfondo or pbSfondo_G.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));

            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 1)
            {
                // Stored skin 1 writes the _2 arrays. These are the same arrays
                // CaricaImmaginiStrutturaSkin2 reads back.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));
            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 2)
            {
                // Stored skin 2 writes the _3 arrays. A skin outside 0 to 2 matches none of the
                // three branches, so the skin number is saved but no image is written.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                // Background slot for skin 2, taken from pbSfondo or pbSfondo_G depending on the
                // model index.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));
            }
        }

		/// <summary>
		/// A value type that pairs a byte array with a device type byte. PrgMap holds an array of
		/// these.
		/// </summary>
		public struct T_PrgMap
		{
			/// <summary>
			/// Copying this struct shares the array; both copies see changes.
			/// </summary>
			public byte[] PrgArray;

			/// <summary>
			/// In a new array element this byte starts at 0.
			/// </summary>
			public byte TipoDispositivo;
		}

    }
}
