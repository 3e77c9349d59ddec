using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
    public partial class Living_SensoriVideo : Form
    {
        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoriVideo));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.GrpAreeD1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.btnIndirizzamento = new System.Windows.Forms.Button();
            this.txtDescrizione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugDispositivo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceDisabilita = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUdmDurataImp = new System.Windows.Forms.Label();
            this.lblSensibilita = new System.Windows.Forms.Label();
            this.nudSensibilita = new System.Windows.Forms.NumericUpDown();
            this.lblImpulsi = new System.Windows.Forms.Label();
            this.nudImpulsi = new System.Windows.Forms.NumericUpDown();
            this.lblUdmImpulsi = new System.Windows.Forms.Label();
            this.lblDurata = new System.Windows.Forms.Label();
            this.nudDurata = new System.Windows.Forms.NumericUpDown();
            this.btnProva = new System.Windows.Forms.Button();
            this.tpEventi = new System.Windows.Forms.TabControl();
            this.tpEvento1 = new System.Windows.Forms.TabPage();
            this.lblEventi_E1 = new System.Windows.Forms.Label();
            this.lblCatEventi_E1 = new System.Windows.Forms.Label();
            this.cmbEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E1 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E1 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger_E1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E1_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E1_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E1_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E1_val = new System.Windows.Forms.Label();
            this.tbAudio_E1 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E1 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E1 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E1 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E1 = new System.Windows.Forms.Label();
            this.lblZoom_E1 = new System.Windows.Forms.Label();
            this.nudFrameRate_E1 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E1 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E1 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E1 = new System.Windows.Forms.Label();
            this.lblFrameRate_E1 = new System.Windows.Forms.Label();
            this.lblNFrames_E1 = new System.Windows.Forms.Label();
            this.tpEvento2 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbRisoluzione_E2_val = new System.Windows.Forms.Label();
            this.lbl_tbAudio_E2_val = new System.Windows.Forms.Label();
            this.tbAudio_E2 = new System.Windows.Forms.TrackBar();
            this.lbl_tbQualita_E2_val = new System.Windows.Forms.Label();
            this.tbRisoluzione_E2 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E2 = new System.Windows.Forms.TrackBar();
            this.lbl_tbZoom_E2_val = new System.Windows.Forms.Label();
            this.tbZoom_E2 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E2 = new System.Windows.Forms.Label();
            this.lblZoom_E2 = new System.Windows.Forms.Label();
            this.nudFrameRate_E2 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E2 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E2 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E2 = new System.Windows.Forms.Label();
            this.lblFrameRate_E2 = new System.Windows.Forms.Label();
            this.lblNFrames_E2 = new System.Windows.Forms.Label();
            this.lblEventi_E2 = new System.Windows.Forms.Label();
            this.lblCatEventi_E2 = new System.Windows.Forms.Label();
            this.cmbEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E2 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E2 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento3 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E3_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E3_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E3_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E3_val = new System.Windows.Forms.Label();
            this.tbAudio_E3 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E3 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E3 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E3 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E3 = new System.Windows.Forms.Label();
            this.lblZoom_E3 = new System.Windows.Forms.Label();
            this.nudFrameRate_E3 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E3 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E3 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E3 = new System.Windows.Forms.Label();
            this.lblFrameRate_E3 = new System.Windows.Forms.Label();
            this.lblNFrames_E3 = new System.Windows.Forms.Label();
            this.lblEventi_E3 = new System.Windows.Forms.Label();
            this.lblCatEventi_E3 = new System.Windows.Forms.Label();
            this.cmbEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E3 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E3 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento4 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E4_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E4_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E4_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E4_val = new System.Windows.Forms.Label();
            this.tbAudio_E4 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E4 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E4 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E4 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E4 = new System.Windows.Forms.Label();
            this.lblZoom_E4 = new System.Windows.Forms.Label();
            this.nudFrameRate_E4 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E4 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E4 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E4 = new System.Windows.Forms.Label();
            this.lblFrameRate_E4 = new System.Windows.Forms.Label();
            this.lblNFrames_E4 = new System.Windows.Forms.Label();
            this.lblEventi_E4 = new System.Windows.Forms.Label();
            this.lblCatEventi_E4 = new System.Windows.Forms.Label();
            this.cmbEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E4 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E4 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento5 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E5_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E5_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E5_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E5_val = new System.Windows.Forms.Label();
            this.tbAudio_E5 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E5 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E5 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E5 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E5 = new System.Windows.Forms.Label();
            this.lblZoom_E5 = new System.Windows.Forms.Label();
            this.nudFrameRate_E5 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E5 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E5 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E5 = new System.Windows.Forms.Label();
            this.lblFrameRate_E5 = new System.Windows.Forms.Label();
            this.lblNFrames_E5 = new System.Windows.Forms.Label();
            this.lblEventi_E5 = new System.Windows.Forms.Label();
            this.lblCatEventi_E5 = new System.Windows.Forms.Label();
            this.cmbEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E5 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E5 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento6 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E6_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E6_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E6_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E6_val = new System.Windows.Forms.Label();
            this.tbAudio_E6 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E6 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E6 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E6 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E6 = new System.Windows.Forms.Label();
            this.lblZoom_E6 = new System.Windows.Forms.Label();
            this.nudFrameRate_E6 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E6 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E6 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E6 = new System.Windows.Forms.Label();
            this.lblFrameRate_E6 = new System.Windows.Forms.Label();
            this.lblNFrames_E6 = new System.Windows.Forms.Label();
            this.lblEventi_E6 = new System.Windows.Forms.Label();
            this.lblCatEventi_E6 = new System.Windows.Forms.Label();
            this.cmbEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E6 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E6 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento7 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E7_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E7_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E7_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E7_val = new System.Windows.Forms.Label();
            this.tbAudio_E7 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E7 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E7 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E7 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E7 = new System.Windows.Forms.Label();
            this.lblZoom_E7 = new System.Windows.Forms.Label();
            this.nudFrameRate_E7 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E7 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E7 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E7 = new System.Windows.Forms.Label();
            this.lblFrameRate_E7 = new System.Windows.Forms.Label();
            this.lblNFrames_E7 = new System.Windows.Forms.Label();
            this.lblEventi_E7 = new System.Windows.Forms.Label();
            this.lblCatEventi_E7 = new System.Windows.Forms.Label();
            this.cmbEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E7 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E7 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento8 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E8_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E8_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E8_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E8_val = new System.Windows.Forms.Label();
            this.tbAudio_E8 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E8 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E8 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E8 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E8 = new System.Windows.Forms.Label();
            this.lblZoom_E8 = new System.Windows.Forms.Label();
            this.nudFrameRate_E8 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E8 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E8 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E8 = new System.Windows.Forms.Label();
            this.lblFrameRate_E8 = new System.Windows.Forms.Label();
            this.lblNFrames_E8 = new System.Windows.Forms.Label();
            this.lblEventi_E8 = new System.Windows.Forms.Label();
            this.lblCatEventi_E8 = new System.Windows.Forms.Label();
            this.cmbEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E8 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E8 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento9 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E9_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E9_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E9_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E9_val = new System.Windows.Forms.Label();
            this.tbAudio_E9 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E9 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E9 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E9 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E9 = new System.Windows.Forms.Label();
            this.lblZoom_E9 = new System.Windows.Forms.Label();
            this.nudFrameRate_E9 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E9 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E9 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E9 = new System.Windows.Forms.Label();
            this.lblFrameRate_E9 = new System.Windows.Forms.Label();
            this.lblNFrames_E9 = new System.Windows.Forms.Label();
            this.lblEventi_E9 = new System.Windows.Forms.Label();
            this.lblCatEventi_E9 = new System.Windows.Forms.Label();
            this.cmbEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E9 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E9 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpEvento10 = new System.Windows.Forms.TabPage();
            this.grpPreTrigger_E10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_E10_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_E10_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_E10_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_E10_val = new System.Windows.Forms.Label();
            this.tbAudio_E10 = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione_E10 = new System.Windows.Forms.TrackBar();
            this.tbQualita_E10 = new System.Windows.Forms.TrackBar();
            this.tbZoom_E10 = new System.Windows.Forms.TrackBar();
            this.lblAudio_E10 = new System.Windows.Forms.Label();
            this.lblZoom_E10 = new System.Windows.Forms.Label();
            this.nudFrameRate_E10 = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames_E10 = new System.Windows.Forms.NumericUpDown();
            this.lblQualita_E10 = new System.Windows.Forms.Label();
            this.lblRisoluzione_E10 = new System.Windows.Forms.Label();
            this.lblFrameRate_E10 = new System.Windows.Forms.Label();
            this.lblNFrames_E10 = new System.Windows.Forms.Label();
            this.lblEventi_E10 = new System.Windows.Forms.Label();
            this.lblCatEventi_E10 = new System.Windows.Forms.Label();
            this.cmbEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCatEventi_E10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudIntensitaIlluminatore_E10 = new System.Windows.Forms.NumericUpDown();
            this.lblIntensitaIlluminatore_E10 = new System.Windows.Forms.Label();
            this.ucePostTrigger_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucePreTrigger_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceIlluminatore_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceBiancoNero_E10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPreTrigger = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl_tbAudio_val = new System.Windows.Forms.Label();
            this.lbl_tbQualita_val = new System.Windows.Forms.Label();
            this.lbl_tbRisoluzione_val = new System.Windows.Forms.Label();
            this.lbl_tbZoom_val = new System.Windows.Forms.Label();
            this.tbAudio = new System.Windows.Forms.TrackBar();
            this.tbRisoluzione = new System.Windows.Forms.TrackBar();
            this.tbQualita = new System.Windows.Forms.TrackBar();
            this.tbZoom = new System.Windows.Forms.TrackBar();
            this.lblAudio = new System.Windows.Forms.Label();
            this.lblZoom = new System.Windows.Forms.Label();
            this.nudFrameRate = new System.Windows.Forms.NumericUpDown();
            this.nudNFrames = new System.Windows.Forms.NumericUpDown();
            this.lblQualita = new System.Windows.Forms.Label();
            this.lblRisoluzione = new System.Windows.Forms.Label();
            this.lblFrameRate = new System.Windows.Forms.Label();
            this.lblNFrames = new System.Windows.Forms.Label();
            this.grpVideoGen = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblTerminaleAssociato = new System.Windows.Forms.Label();
            this.lbl_tbSaturazione_val = new System.Windows.Forms.Label();
            this.lbl_tbContrasto_val = new System.Windows.Forms.Label();
            this.lbl_tbLuminosita_val = new System.Windows.Forms.Label();
            this.tbSaturazione = new System.Windows.Forms.TrackBar();
            this.tbContrasto = new System.Windows.Forms.TrackBar();
            this.tbLuminosita = new System.Windows.Forms.TrackBar();
            this.uceSync_rec = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTerminali = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMirror = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceFlip = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLightFrequency = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDayNightAuto = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudTempoEsposizione = new System.Windows.Forms.NumericUpDown();
            this.lblContrast = new System.Windows.Forms.Label();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.lblExposure = new System.Windows.Forms.Label();
            this.ueeventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).BeginInit();
            this.GrpAreeD1.SuspendLayout();
            this.pnlBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).BeginInit();
            this.ugDispositivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoEsposizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(665, 25);
            this.toolStrip1.TabIndex = 0;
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
            this.GrpAreeD1.Size = new System.Drawing.Size(423, 146);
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
            this.pnlBack.Controls.Add(this.btnIndirizzamento);
            this.pnlBack.Controls.Add(this.txtDescrizione);
            this.pnlBack.Controls.Add(this.ugDispositivo);
            this.pnlBack.Controls.Add(this.btnProva);
            this.pnlBack.Controls.Add(this.tpEventi);
            this.pnlBack.Controls.Add(this.grpPreTrigger);
            this.pnlBack.Controls.Add(this.grpVideoGen);
            this.pnlBack.Controls.Add(this.lblDescrizione);
            this.pnlBack.Controls.Add(this.GrpAreeD1);
            this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBack.Location = new System.Drawing.Point(0, 25);
            this.pnlBack.Name = "pnlBack";
            this.pnlBack.Size = new System.Drawing.Size(665, 784);
            this.pnlBack.TabIndex = 48;
            // 
            // btnIndirizzamento
            // 
            this.btnIndirizzamento.Location = new System.Drawing.Point(481, 4);
            this.btnIndirizzamento.Name = "btnIndirizzamento";
            this.btnIndirizzamento.Size = new System.Drawing.Size(175, 23);
            this.btnIndirizzamento.TabIndex = 51;
            this.btnIndirizzamento.Text = "_Indirizzamenti dispositivo";
            this.btnIndirizzamento.UseVisualStyleBackColor = true;
            this.btnIndirizzamento.Click += new System.EventHandler(this.btnIndirizzamento_Click);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.AutoSize = true;
            this.txtDescrizione.Location = new System.Drawing.Point(110, 5);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(212, 21);
            this.txtDescrizione.TabIndex = 50;
            this.txtDescrizione.ValueChanged += new System.EventHandler(this.txtDescrizione_ValueChanged);
            // 
            // ugDispositivo
            // 
            this.ugDispositivo.BackColor = System.Drawing.SystemColors.Control;
            this.ugDispositivo.Controls.Add(this.uceDisabilita);
            this.ugDispositivo.Controls.Add(this.lblUdmDurataImp);
            this.ugDispositivo.Controls.Add(this.lblSensibilita);
            this.ugDispositivo.Controls.Add(this.nudSensibilita);
            this.ugDispositivo.Controls.Add(this.lblImpulsi);
            this.ugDispositivo.Controls.Add(this.nudImpulsi);
            this.ugDispositivo.Controls.Add(this.lblUdmImpulsi);
            this.ugDispositivo.Controls.Add(this.lblDurata);
            this.ugDispositivo.Controls.Add(this.nudDurata);
            this.ugDispositivo.Location = new System.Drawing.Point(441, 31);
            this.ugDispositivo.Name = "ugDispositivo";
            this.ugDispositivo.Size = new System.Drawing.Size(215, 146);
            this.ugDispositivo.SupportThemes = false;
            this.ugDispositivo.TabIndex = 2;
            this.ugDispositivo.Text = "_Dispositivo generico";
            // 
            // uceDisabilita
            // 
            this.uceDisabilita.Location = new System.Drawing.Point(115, 36);
            this.uceDisabilita.Name = "uceDisabilita";
            this.uceDisabilita.Size = new System.Drawing.Size(90, 20);
            this.uceDisabilita.TabIndex = 51;
            this.uceDisabilita.Tag = "1";
            this.uceDisabilita.Text = "_Disabilitato";
            this.uceDisabilita.CheckedChanged += new System.EventHandler(this.uceDisabilita_CheckedChanged);
            // 
            // lblUdmDurataImp
            // 
            this.lblUdmDurataImp.Location = new System.Drawing.Point(98, 123);
            this.lblUdmDurataImp.Name = "lblUdmDurataImp";
            this.lblUdmDurataImp.Size = new System.Drawing.Size(63, 18);
            this.lblUdmDurataImp.TabIndex = 50;
            this.lblUdmDurataImp.Text = "_unità";
            // 
            // lblSensibilita
            // 
            this.lblSensibilita.Location = new System.Drawing.Point(6, 16);
            this.lblSensibilita.Name = "lblSensibilita";
            this.lblSensibilita.Size = new System.Drawing.Size(199, 18);
            this.lblSensibilita.TabIndex = 49;
            this.lblSensibilita.Text = "_Sensibilità";
            // 
            // nudSensibilita
            // 
            this.nudSensibilita.BackColor = System.Drawing.Color.White;
            this.nudSensibilita.Location = new System.Drawing.Point(40, 36);
            this.nudSensibilita.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudSensibilita.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSensibilita.Name = "nudSensibilita";
            this.nudSensibilita.Size = new System.Drawing.Size(52, 20);
            this.nudSensibilita.TabIndex = 0;
            this.nudSensibilita.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblImpulsi
            // 
            this.lblImpulsi.Location = new System.Drawing.Point(6, 58);
            this.lblImpulsi.Name = "lblImpulsi";
            this.lblImpulsi.Size = new System.Drawing.Size(199, 18);
            this.lblImpulsi.TabIndex = 46;
            this.lblImpulsi.Text = "_Impulsi allarme";
            // 
            // nudImpulsi
            // 
            this.nudImpulsi.BackColor = System.Drawing.Color.White;
            this.nudImpulsi.Location = new System.Drawing.Point(40, 78);
            this.nudImpulsi.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudImpulsi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudImpulsi.Name = "nudImpulsi";
            this.nudImpulsi.Size = new System.Drawing.Size(52, 20);
            this.nudImpulsi.TabIndex = 2;
            this.nudImpulsi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUdmImpulsi
            // 
            this.lblUdmImpulsi.Location = new System.Drawing.Point(98, 81);
            this.lblUdmImpulsi.Name = "lblUdmImpulsi";
            this.lblUdmImpulsi.Size = new System.Drawing.Size(63, 18);
            this.lblUdmImpulsi.TabIndex = 47;
            this.lblUdmImpulsi.Text = "_unità";
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(6, 101);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(199, 18);
            this.lblDurata.TabIndex = 45;
            this.lblDurata.Text = "_Durata impulsi allarme";
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Location = new System.Drawing.Point(40, 121);
            this.nudDurata.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudDurata.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurata.Name = "nudDurata";
            this.nudDurata.Size = new System.Drawing.Size(52, 20);
            this.nudDurata.TabIndex = 3;
            this.nudDurata.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.tpEventi.Location = new System.Drawing.Point(15, 505);
            this.tpEventi.Name = "tpEventi";
            this.tpEventi.SelectedIndex = 0;
            this.tpEventi.Size = new System.Drawing.Size(641, 272);
            this.tpEventi.TabIndex = 5;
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
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
