/*
 * Builds the form's controls: a toolbar, fifteen area check boxes whose Tag is zero-based ("_Area
 * 1" has Tag "0"), general video and pre-trigger groups, and ten event tabs with identical control
 * sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;

using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


using System.Drawing.Imaging;
using System.Xml.XPath;
using System.ComponentModel;
using FirebirdSql.Data.FirebirdClient;
using System.Security.Policy;
using System.Data.Common;
using System.Linq.Expressions;

namespace Centrale7
{
    public partial class Living_SensoriVideo : Form
    {

        /// <summary>
        /// Creates every control and suspends layout first, then sets properties partway through
        /// the first tab's group and hands off to InitializeComponentPart2 through Part5, called in
        /// that order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoriVideo));
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.GrpAreeD1 = new UltraGroupBox();
            this.uceD1_15 = new UltraCheckEditor();
            this.uceD1_14 = new UltraCheckEditor();
            this.uceD1_13 = new UltraCheckEditor();
            this.uceD1_12 = new UltraCheckEditor();
            this.uceD1_11 = new UltraCheckEditor();
            this.uceD1_10 = new UltraCheckEditor();
            this.uceD1_9 = new UltraCheckEditor();
            this.uceD1_8 = new UltraCheckEditor();
            this.uceD1_7 = new UltraCheckEditor();
            this.uceD1_6 = new UltraCheckEditor();
            this.uceD1_5 = new UltraCheckEditor();
            this.uceD1_4 = new UltraCheckEditor();
            this.uceD1_3 = new UltraCheckEditor();
            this.uceD1_2 = new UltraCheckEditor();
            this.uceD1_1 = new UltraCheckEditor();
            this.lblDescrizione = new Label();
            this.pnlBack = new Panel();
            this.btnProva = new Button();
            this.tpEventi = new TabControl();
            this.tpEvento1 = new TabPage();
            this.lblEventi_E1 = new Label();
            this.lblCatEventi_E1 = new Label();
            this.cmbEventi_E1 = new UltraComboEditor();
            this.cmbCatEventi_E1 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E1 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E1 = new Label();
            this.ucePostTrigger_E1 = new UltraCheckEditor();
            this.ucePreTrigger_E1 = new UltraCheckEditor();
            this.uceIlluminatore_E1 = new UltraCheckEditor();
            this.uceBiancoNero_E1 = new UltraCheckEditor();
            this.grpPreTrigger_E1 = new UltraGroupBox();
            this.lbl_tbAudio_E1_val = new Label();
            this.lbl_tbQualita_E1_val = new Label();
            this.lbl_tbRisoluzione_E1_val = new Label();
            this.lbl_tbZoom_E1_val = new Label();
            this.tbAudio_E1 = new TrackBar();
            this.tbRisoluzione_E1 = new TrackBar();
            this.tbQualita_E1 = new TrackBar();
            this.tbZoom_E1 = new TrackBar();
            this.lblAudio_E1 = new Label();
            this.lblZoom_E1 = new Label();
            this.nudFrameRate_E1 = new NumericUpDown();
            this.nudNFrames_E1 = new NumericUpDown();
            this.lblQualita_E1 = new Label();
            this.lblRisoluzione_E1 = new Label();
            this.lblFrameRate_E1 = new Label();
            this.lblNFrames_E1 = new Label();
            this.tpEvento2 = new TabPage();
            this.grpPreTrigger_E2 = new UltraGroupBox();
            this.lbl_tbRisoluzione_E2_val = new Label();
            this.lbl_tbAudio_E2_val = new Label();
            this.tbAudio_E2 = new TrackBar();
            this.lbl_tbQualita_E2_val = new Label();
            this.tbRisoluzione_E2 = new TrackBar();
            this.tbQualita_E2 = new TrackBar();
            this.lbl_tbZoom_E2_val = new Label();
            this.tbZoom_E2 = new TrackBar();
            this.lblAudio_E2 = new Label();
            this.lblZoom_E2 = new Label();
            this.nudFrameRate_E2 = new NumericUpDown();
            this.nudNFrames_E2 = new NumericUpDown();
            this.lblQualita_E2 = new Label();
            this.lblRisoluzione_E2 = new Label();
            this.lblFrameRate_E2 = new Label();
            this.lblNFrames_E2 = new Label();
            this.lblEventi_E2 = new Label();
            this.lblCatEventi_E2 = new Label();
            this.cmbEventi_E2 = new UltraComboEditor();
            this.cmbCatEventi_E2 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E2 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E2 = new Label();
            this.ucePostTrigger_E2 = new UltraCheckEditor();
            this.ucePreTrigger_E2 = new UltraCheckEditor();
            this.uceIlluminatore_E2 = new UltraCheckEditor();
            this.uceBiancoNero_E2 = new UltraCheckEditor();
            this.tpEvento3 = new TabPage();
            this.grpPreTrigger_E3 = new UltraGroupBox();
            this.lbl_tbAudio_E3_val = new Label();
            this.lbl_tbQualita_E3_val = new Label();
            this.lbl_tbRisoluzione_E3_val = new Label();
            this.lbl_tbZoom_E3_val = new Label();
            this.tbAudio_E3 = new TrackBar();
            this.tbRisoluzione_E3 = new TrackBar();
            this.tbQualita_E3 = new TrackBar();
            this.tbZoom_E3 = new TrackBar();
            this.lblAudio_E3 = new Label();
            this.lblZoom_E3 = new Label();
            this.nudFrameRate_E3 = new NumericUpDown();
            this.nudNFrames_E3 = new NumericUpDown();
            this.lblQualita_E3 = new Label();
            this.lblRisoluzione_E3 = new Label();
            this.lblFrameRate_E3 = new Label();
            this.lblNFrames_E3 = new Label();
            this.lblEventi_E3 = new Label();
            this.lblCatEventi_E3 = new Label();
            this.cmbEventi_E3 = new UltraComboEditor();
            this.cmbCatEventi_E3 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E3 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E3 = new Label();
            this.ucePostTrigger_E3 = new UltraCheckEditor();
            this.ucePreTrigger_E3 = new UltraCheckEditor();
            this.uceIlluminatore_E3 = new UltraCheckEditor();
            this.uceBiancoNero_E3 = new UltraCheckEditor();
            this.tpEvento4 = new TabPage();
            this.grpPreTrigger_E4 = new UltraGroupBox();
            this.lbl_tbAudio_E4_val = new Label();
            this.lbl_tbQualita_E4_val = new Label();
            this.lbl_tbRisoluzione_E4_val = new Label();
            this.lbl_tbZoom_E4_val = new Label();
            this.tbAudio_E4 = new TrackBar();
            this.tbRisoluzione_E4 = new TrackBar();
            this.tbQualita_E4 = new TrackBar();
            this.tbZoom_E4 = new TrackBar();
            this.lblAudio_E4 = new Label();
            this.lblZoom_E4 = new Label();
            this.nudFrameRate_E4 = new NumericUpDown();
            this.nudNFrames_E4 = new NumericUpDown();
            this.lblQualita_E4 = new Label();
            this.lblRisoluzione_E4 = new Label();
            this.lblFrameRate_E4 = new Label();
            this.lblNFrames_E4 = new Label();
            this.lblEventi_E4 = new Label();
            this.lblCatEventi_E4 = new Label();
            this.cmbEventi_E4 = new UltraComboEditor();
            this.cmbCatEventi_E4 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E4 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E4 = new Label();
            this.ucePostTrigger_E4 = new UltraCheckEditor();
            this.ucePreTrigger_E4 = new UltraCheckEditor();
            this.uceIlluminatore_E4 = new UltraCheckEditor();
            this.uceBiancoNero_E4 = new UltraCheckEditor();
            this.tpEvento5 = new TabPage();
            this.grpPreTrigger_E5 = new UltraGroupBox();
            this.lbl_tbAudio_E5_val = new Label();
            this.lbl_tbQualita_E5_val = new Label();
            this.lbl_tbRisoluzione_E5_val = new Label();
            this.lbl_tbZoom_E5_val = new Label();
            this.tbAudio_E5 = new TrackBar();
            this.tbRisoluzione_E5 = new TrackBar();
            this.tbQualita_E5 = new TrackBar();
            this.tbZoom_E5 = new TrackBar();
            this.lblAudio_E5 = new Label();
            this.lblZoom_E5 = new Label();
            this.nudFrameRate_E5 = new NumericUpDown();
            this.nudNFrames_E5 = new NumericUpDown();
            this.lblQualita_E5 = new Label();
            this.lblRisoluzione_E5 = new Label();
            this.lblFrameRate_E5 = new Label();
            this.lblNFrames_E5 = new Label();
            this.lblEventi_E5 = new Label();
            this.lblCatEventi_E5 = new Label();
            this.cmbEventi_E5 = new UltraComboEditor();
            this.cmbCatEventi_E5 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E5 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E5 = new Label();
            this.ucePostTrigger_E5 = new UltraCheckEditor();
            this.ucePreTrigger_E5 = new UltraCheckEditor();
            this.uceIlluminatore_E5 = new UltraCheckEditor();
            this.uceBiancoNero_E5 = new UltraCheckEditor();
            this.tpEvento6 = new TabPage();
            this.grpPreTrigger_E6 = new UltraGroupBox();
            this.lbl_tbAudio_E6_val = new Label();
            this.lbl_tbQualita_E6_val = new Label();
            this.lbl_tbRisoluzione_E6_val = new Label();
            this.lbl_tbZoom_E6_val = new Label();
            this.tbAudio_E6 = new TrackBar();
            this.tbRisoluzione_E6 = new TrackBar();
            this.tbQualita_E6 = new TrackBar();
            this.tbZoom_E6 = new TrackBar();
            this.lblAudio_E6 = new Label();
            this.lblZoom_E6 = new Label();
            this.nudFrameRate_E6 = new NumericUpDown();
            this.nudNFrames_E6 = new NumericUpDown();
            this.lblQualita_E6 = new Label();
            this.lblRisoluzione_E6 = new Label();
            this.lblFrameRate_E6 = new Label();
            this.lblNFrames_E6 = new Label();
            this.lblEventi_E6 = new Label();
            this.lblCatEventi_E6 = new Label();
            this.cmbEventi_E6 = new UltraComboEditor();
            this.cmbCatEventi_E6 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E6 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E6 = new Label();
            this.ucePostTrigger_E6 = new UltraCheckEditor();
            this.ucePreTrigger_E6 = new UltraCheckEditor();
            this.uceIlluminatore_E6 = new UltraCheckEditor();
            this.uceBiancoNero_E6 = new UltraCheckEditor();
            this.tpEvento7 = new TabPage();
            this.grpPreTrigger_E7 = new UltraGroupBox();
            this.lbl_tbAudio_E7_val = new Label();
            this.lbl_tbQualita_E7_val = new Label();
            this.lbl_tbRisoluzione_E7_val = new Label();
            this.lbl_tbZoom_E7_val = new Label();
            this.tbAudio_E7 = new TrackBar();
            this.tbRisoluzione_E7 = new TrackBar();
            this.tbQualita_E7 = new TrackBar();
            this.tbZoom_E7 = new TrackBar();
            this.lblAudio_E7 = new Label();
            this.lblZoom_E7 = new Label();
            this.nudFrameRate_E7 = new NumericUpDown();
            this.nudNFrames_E7 = new NumericUpDown();
            this.lblQualita_E7 = new Label();
            this.lblRisoluzione_E7 = new Label();
            this.lblFrameRate_E7 = new Label();
            this.lblNFrames_E7 = new Label();
            this.lblEventi_E7 = new Label();
            this.lblCatEventi_E7 = new Label();
            this.cmbEventi_E7 = new UltraComboEditor();
            this.cmbCatEventi_E7 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E7 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E7 = new Label();
            this.ucePostTrigger_E7 = new UltraCheckEditor();
            this.ucePreTrigger_E7 = new UltraCheckEditor();
            this.uceIlluminatore_E7 = new UltraCheckEditor();
            this.uceBiancoNero_E7 = new UltraCheckEditor();
            this.tpEvento8 = new TabPage();
            this.grpPreTrigger_E8 = new UltraGroupBox();
            this.lbl_tbAudio_E8_val = new Label();
            this.lbl_tbQualita_E8_val = new Label();
            this.lbl_tbRisoluzione_E8_val = new Label();
            this.lbl_tbZoom_E8_val = new Label();
            this.tbAudio_E8 = new TrackBar();
            this.tbRisoluzione_E8 = new TrackBar();
            this.tbQualita_E8 = new TrackBar();
            this.tbZoom_E8 = new TrackBar();
            this.lblAudio_E8 = new Label();
            this.lblZoom_E8 = new Label();
            this.nudFrameRate_E8 = new NumericUpDown();
            this.nudNFrames_E8 = new NumericUpDown();
            this.lblQualita_E8 = new Label();
            this.lblRisoluzione_E8 = new Label();
            this.lblFrameRate_E8 = new Label();
            this.lblNFrames_E8 = new Label();
            this.lblEventi_E8 = new Label();
            this.lblCatEventi_E8 = new Label();
            this.cmbEventi_E8 = new UltraComboEditor();
            this.cmbCatEventi_E8 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E8 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E8 = new Label();
            this.ucePostTrigger_E8 = new UltraCheckEditor();
            this.ucePreTrigger_E8 = new UltraCheckEditor();
            this.uceIlluminatore_E8 = new UltraCheckEditor();
            this.uceBiancoNero_E8 = new UltraCheckEditor();
            this.tpEvento9 = new TabPage();
            this.grpPreTrigger_E9 = new UltraGroupBox();
            this.lbl_tbAudio_E9_val = new Label();
            this.lbl_tbQualita_E9_val = new Label();
            this.lbl_tbRisoluzione_E9_val = new Label();
            this.lbl_tbZoom_E9_val = new Label();
            this.tbAudio_E9 = new TrackBar();
            this.tbRisoluzione_E9 = new TrackBar();
            this.tbQualita_E9 = new TrackBar();
            this.tbZoom_E9 = new TrackBar();
            this.lblAudio_E9 = new Label();
            this.lblZoom_E9 = new Label();
            this.nudFrameRate_E9 = new NumericUpDown();
            this.nudNFrames_E9 = new NumericUpDown();
            this.lblQualita_E9 = new Label();
            this.lblRisoluzione_E9 = new Label();
            this.lblFrameRate_E9 = new Label();
            this.lblNFrames_E9 = new Label();
            this.lblEventi_E9 = new Label();
            this.lblCatEventi_E9 = new Label();
            this.cmbEventi_E9 = new UltraComboEditor();
            this.cmbCatEventi_E9 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E9 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E9 = new Label();
            this.ucePostTrigger_E9 = new UltraCheckEditor();
            this.ucePreTrigger_E9 = new UltraCheckEditor();
            this.uceIlluminatore_E9 = new UltraCheckEditor();
            this.uceBiancoNero_E9 = new UltraCheckEditor();
            this.tpEvento10 = new TabPage();
            this.grpPreTrigger_E10 = new UltraGroupBox();
            this.lbl_tbAudio_E10_val = new Label();
            this.lbl_tbQualita_E10_val = new Label();
            this.lbl_tbRisoluzione_E10_val = new Label();
            this.lbl_tbZoom_E10_val = new Label();
            this.tbAudio_E10 = new TrackBar();
            this.tbRisoluzione_E10 = new TrackBar();
            this.tbQualita_E10 = new TrackBar();
            this.tbZoom_E10 = new TrackBar();
            this.lblAudio_E10 = new Label();
            this.lblZoom_E10 = new Label();
            this.nudFrameRate_E10 = new NumericUpDown();
            this.nudNFrames_E10 = new NumericUpDown();
            this.lblQualita_E10 = new Label();
            this.lblRisoluzione_E10 = new Label();
            this.lblFrameRate_E10 = new Label();
            this.lblNFrames_E10 = new Label();
            this.lblEventi_E10 = new Label();
            this.lblCatEventi_E10 = new Label();
            this.cmbEventi_E10 = new UltraComboEditor();
            this.cmbCatEventi_E10 = new UltraComboEditor();
            this.nudIntensitaIlluminatore_E10 = new NumericUpDown();
            this.lblIntensitaIlluminatore_E10 = new Label();
            this.ucePostTrigger_E10 = new UltraCheckEditor();
            this.ucePreTrigger_E10 = new UltraCheckEditor();
            this.uceIlluminatore_E10 = new UltraCheckEditor();
            this.uceBiancoNero_E10 = new UltraCheckEditor();
            this.grpPreTrigger = new UltraGroupBox();
            this.lbl_tbAudio_val = new Label();
            this.lbl_tbQualita_val = new Label();
            this.lbl_tbRisoluzione_val = new Label();
            this.lbl_tbZoom_val = new Label();
            this.tbAudio = new TrackBar();
            this.tbRisoluzione = new TrackBar();
            this.tbQualita = new TrackBar();
            this.tbZoom = new TrackBar();
            this.lblAudio = new Label();
            this.lblZoom = new Label();
            this.nudFrameRate = new NumericUpDown();
            this.nudNFrames = new NumericUpDown();
            this.lblQualita = new Label();
            this.lblRisoluzione = new Label();
            this.lblFrameRate = new Label();
            this.lblNFrames = new Label();
            this.grpVideoGen = new UltraGroupBox();
            this.cmbTerminali = new UltraComboEditor();
            this.uceMirror = new UltraCheckEditor();
            this.uceFlip = new UltraCheckEditor();
            this.uceLightFrequency = new UltraCheckEditor();
            this.uceDayNightAuto = new UltraCheckEditor();
            this.nudContrasto = new NumericUpDown();
            this.nudLuminosita = new NumericUpDown();
            this.nudSaturazione = new NumericUpDown();
            this.nudLightFrequency = new NumericUpDown();
            this.nudTempoEsposizione = new NumericUpDown();
            this.lblContrast = new Label();
            this.lblBrightness = new Label();
            this.lblSaturation = new Label();
            this.lblLightFrequency = new Label();
            this.lblExposure = new Label();
            this.txtDescrizione = new TextBox();
            this.ueeventi = new UltraDataSource();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).BeginInit();
            this.GrpAreeD1.SuspendLayout();
            this.pnlBack.SuspendLayout();
            this.tpEventi.SuspendLayout();
            this.tpEvento1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).BeginInit();
            this.grpPreTrigger_E1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E1)).BeginInit();
            this.tpEvento2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).BeginInit();
            this.grpPreTrigger_E2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E2)).BeginInit();
            this.tpEvento3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).BeginInit();
            this.grpPreTrigger_E3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E3)).BeginInit();
            this.tpEvento4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).BeginInit();
            this.grpPreTrigger_E4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E4)).BeginInit();
            this.tpEvento5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).BeginInit();
            this.grpPreTrigger_E5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E5)).BeginInit();
            this.tpEvento6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).BeginInit();
            this.grpPreTrigger_E6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E6)).BeginInit();
            this.tpEvento7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).BeginInit();
            this.grpPreTrigger_E7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E7)).BeginInit();
            this.tpEvento8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).BeginInit();
            this.grpPreTrigger_E8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E8)).BeginInit();
            this.tpEvento9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).BeginInit();
            this.grpPreTrigger_E9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E9)).BeginInit();
            this.tpEvento10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).BeginInit();
            this.grpPreTrigger_E10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).BeginInit();
            this.grpPreTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).BeginInit();
            this.grpVideoGen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudContrasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLuminosita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSaturazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLightFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoEsposizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(661, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // GrpAreeD1
            // 
            this.GrpAreeD1.BackColor = System.Drawing.SystemColors.Control;
            this.GrpAreeD1.Controls.Add(this.uceD1_15);
            this.GrpAreeD1.Controls.Add(this.uceD1_14);
            this.GrpAreeD1.Controls.Add(this.uceD1_13);
            this.GrpAreeD1.Controls.Add(this.uceD1_12);
            this.GrpAreeD1.Controls.Add(this.uceD1_11);
            this.GrpAreeD1.Controls.Add(this.uceD1_10);
            this.GrpAreeD1.Controls.Add(this.uceD1_9);
            this.GrpAreeD1.Controls.Add(this.uceD1_8);
            this.GrpAreeD1.Controls.Add(this.uceD1_7);
            this.GrpAreeD1.Controls.Add(this.uceD1_6);
            this.GrpAreeD1.Controls.Add(this.uceD1_5);
            this.GrpAreeD1.Controls.Add(this.uceD1_4);
            this.GrpAreeD1.Controls.Add(this.uceD1_3);
            this.GrpAreeD1.Controls.Add(this.uceD1_2);
            this.GrpAreeD1.Controls.Add(this.uceD1_1);
            this.GrpAreeD1.Location = new System.Drawing.Point(12, 31);
            this.GrpAreeD1.Name = "GrpAreeD1";
            this.GrpAreeD1.Size = new System.Drawing.Size(644, 146);
            this.GrpAreeD1.SupportThemes = false;
            this.GrpAreeD1.TabIndex = 1;
            this.GrpAreeD1.Text = "_Aree";
            // 
            // uceD1_15
            // 
            this.uceD1_15.Location = new System.Drawing.Point(294, 111);
            this.uceD1_15.Name = "uceD1_15";
            this.uceD1_15.Size = new System.Drawing.Size(120, 20);
            this.uceD1_15.TabIndex = 14;
            this.uceD1_15.Tag = "14";
            this.uceD1_15.Text = "_Area 15";
            // 
            // uceD1_14
            // 
            this.uceD1_14.Location = new System.Drawing.Point(294, 88);
            this.uceD1_14.Name = "uceD1_14";
            this.uceD1_14.Size = new System.Drawing.Size(120, 20);
            this.uceD1_14.TabIndex = 13;
            this.uceD1_14.Tag = "13";
            this.uceD1_14.Text = "_Area 14";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new System.Drawing.Point(294, 65);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new System.Drawing.Size(120, 20);
            this.uceD1_13.TabIndex = 12;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "_Area 13";
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new System.Drawing.Point(294, 42);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(120, 20);
            this.uceD1_12.TabIndex = 11;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "_Area 12";
            // 
            // uceD1_11
            // 
            this.uceD1_11.Location = new System.Drawing.Point(294, 20);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(120, 20);
            this.uceD1_11.TabIndex = 10;
            this.uceD1_11.Tag = "10";
            this.uceD1_11.Text = "_Area 11";
            // 
            // uceD1_10
            // 
            this.uceD1_10.Location = new System.Drawing.Point(150, 111);
            this.uceD1_10.Name = "uceD1_10";
            this.uceD1_10.Size = new System.Drawing.Size(112, 20);
            this.uceD1_10.TabIndex = 9;
            this.uceD1_10.Tag = "9";
            this.uceD1_10.Text = "_Area 10";
            // 
            // uceD1_9
            // 
            this.uceD1_9.Location = new System.Drawing.Point(150, 88);
            this.uceD1_9.Name = "uceD1_9";
            this.uceD1_9.Size = new System.Drawing.Size(112, 20);
            this.uceD1_9.TabIndex = 8;
            this.uceD1_9.Tag = "8";
            this.uceD1_9.Text = "_Area 9";
            // 
            // uceD1_8
            // 
            this.uceD1_8.Location = new System.Drawing.Point(150, 65);
            this.uceD1_8.Name = "uceD1_8";
            this.uceD1_8.Size = new System.Drawing.Size(112, 20);
            this.uceD1_8.TabIndex = 7;
            this.uceD1_8.Tag = "7";
            this.uceD1_8.Text = "_Area 8";
            // 
            // uceD1_7
            // 
            this.uceD1_7.Location = new System.Drawing.Point(150, 42);
            this.uceD1_7.Name = "uceD1_7";
            this.uceD1_7.Size = new System.Drawing.Size(112, 20);
            this.uceD1_7.TabIndex = 6;
            this.uceD1_7.Tag = "6";
            this.uceD1_7.Text = "_Area 7";
            // 
            // uceD1_6
            // 
            this.uceD1_6.Location = new System.Drawing.Point(150, 20);
            this.uceD1_6.Name = "uceD1_6";
            this.uceD1_6.Size = new System.Drawing.Size(112, 20);
            this.uceD1_6.TabIndex = 5;
            this.uceD1_6.Tag = "5";
            this.uceD1_6.Text = "_Area 6";
            // 
            // uceD1_5
            // 
            this.uceD1_5.Location = new System.Drawing.Point(9, 111);
            this.uceD1_5.Name = "uceD1_5";
            this.uceD1_5.Size = new System.Drawing.Size(120, 20);
            this.uceD1_5.TabIndex = 4;
            this.uceD1_5.Tag = "4";
            this.uceD1_5.Text = "_Area 5";
            // 
            // uceD1_4
            // 
            this.uceD1_4.Location = new System.Drawing.Point(9, 88);
            this.uceD1_4.Name = "uceD1_4";
            this.uceD1_4.Size = new System.Drawing.Size(120, 20);
            this.uceD1_4.TabIndex = 3;
            this.uceD1_4.Tag = "3";
            this.uceD1_4.Text = "_Area 4";
            // 
            // uceD1_3
            // 
            this.uceD1_3.Location = new System.Drawing.Point(9, 65);
            this.uceD1_3.Name = "uceD1_3";
            this.uceD1_3.Size = new System.Drawing.Size(120, 20);
            this.uceD1_3.TabIndex = 2;
            this.uceD1_3.Tag = "2";
            this.uceD1_3.Text = "_Area 3";
            // 
            // uceD1_2
            // 
            this.uceD1_2.Location = new System.Drawing.Point(9, 42);
            this.uceD1_2.Name = "uceD1_2";
            this.uceD1_2.Size = new System.Drawing.Size(120, 20);
            this.uceD1_2.TabIndex = 1;
            this.uceD1_2.Tag = "1";
            this.uceD1_2.Text = "_Area 2";
            // 
            // uceD1_1
            // 
            this.uceD1_1.Location = new System.Drawing.Point(9, 20);
            this.uceD1_1.Name = "uceD1_1";
            this.uceD1_1.Size = new System.Drawing.Size(120, 20);
            this.uceD1_1.TabIndex = 0;
            this.uceD1_1.Tag = "0";
            this.uceD1_1.Text = "_Area 1";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(12, 7);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(95, 18);
            this.lblDescrizione.TabIndex = 47;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pnlBack
            // 
            this.pnlBack.Controls.Add(this.btnProva);
            this.pnlBack.Controls.Add(this.tpEventi);
            this.pnlBack.Controls.Add(this.grpPreTrigger);
            this.pnlBack.Controls.Add(this.grpVideoGen);
            this.pnlBack.Controls.Add(this.lblDescrizione);
            this.pnlBack.Controls.Add(this.txtDescrizione);
            this.pnlBack.Controls.Add(this.GrpAreeD1);
            this.pnlBack.Dock = DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 25);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(661, 732);
            this.pnlBack.TabIndex = 48;
            // 
            // btnProva
            // 
            this.btnProva.Location = new System.Drawing.Point(328, 4);
            this.btnProva.Name = "btnProva";
            this.btnProva.Size = new System.Drawing.Size(107, 23);
            this.btnProva.TabIndex = 48;
            this.btnProva.Text = "_Prova video";
            this.btnProva.UseVisualStyleBackColor = true;
            this.btnProva.Click += new System.EventHandler(this.button1_Click);
            // 
            // tpEventi
            // 
            this.tpEventi.Controls.Add(this.tpEvento1);
            this.tpEventi.Controls.Add(this.tpEvento2);
            this.tpEventi.Controls.Add(this.tpEvento3);
            this.tpEventi.Controls.Add(this.tpEvento4);
            this.tpEventi.Controls.Add(this.tpEvento5);
            this.tpEventi.Controls.Add(this.tpEvento6);
            this.tpEventi.Controls.Add(this.tpEvento7);
            this.tpEventi.Controls.Add(this.tpEvento8);
            this.tpEventi.Controls.Add(this.tpEvento9);
            this.tpEventi.Controls.Add(this.tpEvento10);
            this.tpEventi.Location = new System.Drawing.Point(15, 454);
            this.tpEventi.Name = "tpEventi";
            this.tpEventi.SelectedIndex = 0;
            this.tpEventi.Size = new System.Drawing.Size(641, 272);
            this.tpEventi.TabIndex = 4;
            // 
            // tpEvento1
            // 
            this.tpEvento1.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento1.Controls.Add(this.lblEventi_E1);
            this.tpEvento1.Controls.Add(this.lblCatEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbEventi_E1);
            this.tpEvento1.Controls.Add(this.cmbCatEventi_E1);
            this.tpEvento1.Controls.Add(this.nudIntensitaIlluminatore_E1);
            this.tpEvento1.Controls.Add(this.lblIntensitaIlluminatore_E1);
            this.tpEvento1.Controls.Add(this.ucePostTrigger_E1);
            this.tpEvento1.Controls.Add(this.ucePreTrigger_E1);
            this.tpEvento1.Controls.Add(this.uceIlluminatore_E1);
            this.tpEvento1.Controls.Add(this.uceBiancoNero_E1);
            this.tpEvento1.Controls.Add(this.grpPreTrigger_E1);
            this.tpEvento1.Location = new System.Drawing.Point(4, 22);
            this.tpEvento1.Name = "tpEvento1";
            this.tpEvento1.Padding = new System.Windows.Forms.Padding(3);
            this.tpEvento1.Size = new System.Drawing.Size(633, 246);
            this.tpEvento1.TabIndex = 0;
            this.tpEvento1.Text = "_Evento 1";
            // 
            // lblEventi_E1
            // 
            this.lblEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E1.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E1.Name = "lblEventi_E1";
            this.lblEventi_E1.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E1.TabIndex = 63;
            this.lblEventi_E1.Text = "_Evento";
            // 
            // lblCatEventi_E1
            // 
            this.lblCatEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E1.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E1.Name = "lblCatEventi_E1";
            this.lblCatEventi_E1.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E1.TabIndex = 62;
            this.lblCatEventi_E1.Text = "_Tipologia evento";
            // 
            // cmbEventi_E1
            // 
            this.cmbEventi_E1.AutoSize = true;
            this.cmbEventi_E1.DataMember = "Band 0";
            this.cmbEventi_E1.DisplayMember = "";
            this.cmbEventi_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbEventi_E1.FlatMode = true;
            this.cmbEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E1.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E1.Name = "cmbEventi_E1";
            this.cmbEventi_E1.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E1.TabIndex = 1;
            this.cmbEventi_E1.ValueMember = "_id";
            // 
            // cmbCatEventi_E1
            // 
            this.cmbCatEventi_E1.AutoSize = true;
            this.cmbCatEventi_E1.DataMember = "Band 0";
            this.cmbCatEventi_E1.DisplayMember = "";
            this.cmbCatEventi_E1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCatEventi_E1.FlatMode = true;
            this.cmbCatEventi_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E1.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E1.Name = "cmbCatEventi_E1";
            this.cmbCatEventi_E1.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E1.TabIndex = 0;
            this.cmbCatEventi_E1.ValueMember = "_id";
            this.cmbCatEventi_E1.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E1
            // 
            this.nudIntensitaIlluminatore_E1.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E1.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E1.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E1.Name = "nudIntensitaIlluminatore_E1";
            this.nudIntensitaIlluminatore_E1.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E1.TabIndex = 6;
            // 
            // lblIntensitaIlluminatore_E1
            // 
            this.lblIntensitaIlluminatore_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E1.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E1.Name = "lblIntensitaIlluminatore_E1";
            this.lblIntensitaIlluminatore_E1.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E1.TabIndex = 59;
            this.lblIntensitaIlluminatore_E1.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E1
            // 
            this.ucePostTrigger_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E1.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E1.Name = "ucePostTrigger_E1";
            this.ucePostTrigger_E1.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E1.TabIndex = 5;
            this.ucePostTrigger_E1.Tag = "0";
            this.ucePostTrigger_E1.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E1
            // 
            this.ucePreTrigger_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E1.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E1.Name = "ucePreTrigger_E1";
            this.ucePreTrigger_E1.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E1.TabIndex = 3;
            this.ucePreTrigger_E1.Tag = "0";
            this.ucePreTrigger_E1.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E1
            // 
            this.uceIlluminatore_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E1.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E1.Name = "uceIlluminatore_E1";
            this.uceIlluminatore_E1.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E1.TabIndex = 4;
            this.uceIlluminatore_E1.Tag = "0";
            this.uceIlluminatore_E1.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E1
            // 
            this.uceBiancoNero_E1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E1.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E1.Name = "uceBiancoNero_E1";
            this.uceBiancoNero_E1.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E1.TabIndex = 2;
            this.uceBiancoNero_E1.Tag = "0";
            this.uceBiancoNero_E1.Text = "_Bianco/Nero";
            // 
            // grpPreTrigger_E1
            // 
            this.grpPreTrigger_E1.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E1.Controls.Add(this.lbl_tbAudio_E1_val);
            this.grpPreTrigger_E1.Controls.Add(this.lbl_tbQualita_E1_val);
            this.grpPreTrigger_E1.Controls.Add(this.lbl_tbRisoluzione_E1_val);
            this.grpPreTrigger_E1.Controls.Add(this.lbl_tbZoom_E1_val);
            this.grpPreTrigger_E1.Controls.Add(this.tbAudio_E1);
            this.grpPreTrigger_E1.Controls.Add(this.tbRisoluzione_E1);
            this.grpPreTrigger_E1.Controls.Add(this.tbQualita_E1);
            this.grpPreTrigger_E1.Controls.Add(this.tbZoom_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblAudio_E1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
