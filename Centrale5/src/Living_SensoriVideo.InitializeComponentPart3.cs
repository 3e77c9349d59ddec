/*
 * Lays out the event tabs: finishes event 4's controls, then builds tabs 5 to 7, sending every
 * slider to tb_Eventi_val_Scroll and every category combo to cmbCatEventi_ValueChanged.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Web.Services3;
using onvif.services;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using System.Timers;
using System.Runtime;
using System.Runtime.Remoting.Messaging;

namespace Centrale5
{
    public partial class Living_SensoriVideo : Form
    {
        /// <summary>
        /// Only sets properties on existing control fields, so those controls must be created
        /// before this method runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lblQualita_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E4.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E4.Name = "lblQualita_E4";
            this.lblQualita_E4.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E4.TabIndex = 60;
            this.lblQualita_E4.Text = "_Qualità";
            // 
            // lblRisoluzione_E4
            // 
            this.lblRisoluzione_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E4.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E4.Name = "lblRisoluzione_E4";
            this.lblRisoluzione_E4.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E4.TabIndex = 59;
            this.lblRisoluzione_E4.Text = "_Risoluzione";
            // 
            // lblFrameRate_E4
            // 
            this.lblFrameRate_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E4.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E4.Name = "lblFrameRate_E4";
            this.lblFrameRate_E4.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E4.TabIndex = 58;
            this.lblFrameRate_E4.Text = "_Frames rate";
            // 
            // lblNFrames_E4
            // 
            this.lblNFrames_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E4.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E4.Name = "lblNFrames_E4";
            this.lblNFrames_E4.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E4.TabIndex = 57;
            this.lblNFrames_E4.Text = "_Numero frames";
            // 
            // lblEventi_E4
            // 
            this.lblEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E4.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E4.Name = "lblEventi_E4";
            this.lblEventi_E4.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E4.TabIndex = 74;
            this.lblEventi_E4.Text = "_Evento";
            // 
            // lblCatEventi_E4
            // 
            this.lblCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E4.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E4.Name = "lblCatEventi_E4";
            this.lblCatEventi_E4.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E4.TabIndex = 73;
            this.lblCatEventi_E4.Text = "_Tipologia evento";

            this.cmbEventi_E4.AutoSize = true;
            this.cmbEventi_E4.DataMember = "Band 0";
            this.cmbEventi_E4.DisplayMember = "";
            this.cmbEventi_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E4.FlatMode = true;
            this.cmbEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbEventi_E4.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E4.Name = "cmbEventi_E4";
            this.cmbEventi_E4.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E4.TabIndex = 65;
            this.cmbEventi_E4.ValueMember = "_id";
            //
            // cmbCatEventi_E4
            //
            this.cmbCatEventi_E4.AutoSize = true;
            this.cmbCatEventi_E4.DataMember = "Band 0";
            this.cmbCatEventi_E4.DisplayMember = "";
            this.cmbCatEventi_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E4.FlatMode = true;
            this.cmbCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbCatEventi_E4.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E4.Name = "cmbCatEventi_E4";
            this.cmbCatEventi_E4.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E4.TabIndex = 64;
            this.cmbCatEventi_E4.ValueMember = "_id";
            this.cmbCatEventi_E4.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E4
            // 
            this.nudIntensitaIlluminatore_E4.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E4.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E4.Name = "nudIntensitaIlluminatore_E4";
            this.nudIntensitaIlluminatore_E4.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E4.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E4
            // 
            this.lblIntensitaIlluminatore_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E4.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E4.Name = "lblIntensitaIlluminatore_E4";
            this.lblIntensitaIlluminatore_E4.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E4.TabIndex = 72;
            this.lblIntensitaIlluminatore_E4.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E4
            // 
            this.ucePostTrigger_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E4.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E4.Name = "ucePostTrigger_E4";
            this.ucePostTrigger_E4.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E4.TabIndex = 69;
            this.ucePostTrigger_E4.Tag = "0";
            this.ucePostTrigger_E4.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E4
            // 
            this.ucePreTrigger_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E4.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E4.Name = "ucePreTrigger_E4";
            this.ucePreTrigger_E4.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E4.TabIndex = 67;
            this.ucePreTrigger_E4.Tag = "0";
            this.ucePreTrigger_E4.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E4
            // 
            this.uceIlluminatore_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E4.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E4.Name = "uceIlluminatore_E4";
            this.uceIlluminatore_E4.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E4.TabIndex = 68;
            this.uceIlluminatore_E4.Tag = "0";
            this.uceIlluminatore_E4.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E4
            // 
            this.uceBiancoNero_E4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E4.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E4.Name = "uceBiancoNero_E4";
            this.uceBiancoNero_E4.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E4.TabIndex = 66;
            this.uceBiancoNero_E4.Tag = "0";
            this.uceBiancoNero_E4.Text = "_Bianco/Nero";
            // 
            // tpEvento5
            // 
            this.tpEvento5.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento5.Controls.Add(this.grpPreTrigger_E5);
            this.tpEvento5.Controls.Add(this.lblEventi_E5);
            this.tpEvento5.Controls.Add(this.lblCatEventi_E5);
            this.tpEvento5.Controls.Add(this.cmbEventi_E5);
            this.tpEvento5.Controls.Add(this.cmbCatEventi_E5);
            this.tpEvento5.Controls.Add(this.nudIntensitaIlluminatore_E5);
            this.tpEvento5.Controls.Add(this.lblIntensitaIlluminatore_E5);
            this.tpEvento5.Controls.Add(this.ucePostTrigger_E5);
            this.tpEvento5.Controls.Add(this.ucePreTrigger_E5);
            this.tpEvento5.Controls.Add(this.uceIlluminatore_E5);
            this.tpEvento5.Controls.Add(this.uceBiancoNero_E5);
            this.tpEvento5.Location = new System.Drawing.Point(4, 22);
            this.tpEvento5.Name = "tpEvento5";
            this.tpEvento5.Size = new System.Drawing.Size(633, 246);
            this.tpEvento5.TabIndex = 4;
            this.tpEvento5.Text = "_Evento 5";
            // 
            // grpPreTrigger_E5
            // 
            this.grpPreTrigger_E5.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E5.Controls.Add(this.lbl_tbAudio_E5_val);
            this.grpPreTrigger_E5.Controls.Add(this.lbl_tbQualita_E5_val);
            this.grpPreTrigger_E5.Controls.Add(this.lbl_tbRisoluzione_E5_val);
            this.grpPreTrigger_E5.Controls.Add(this.lbl_tbZoom_E5_val);
            this.grpPreTrigger_E5.Controls.Add(this.tbAudio_E5);
            this.grpPreTrigger_E5.Controls.Add(this.tbRisoluzione_E5);
            this.grpPreTrigger_E5.Controls.Add(this.tbQualita_E5);
            this.grpPreTrigger_E5.Controls.Add(this.tbZoom_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblAudio_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblZoom_E5);
            this.grpPreTrigger_E5.Controls.Add(this.nudFrameRate_E5);
            this.grpPreTrigger_E5.Controls.Add(this.nudNFrames_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblQualita_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblRisoluzione_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblFrameRate_E5);
            this.grpPreTrigger_E5.Controls.Add(this.lblNFrames_E5);
            this.grpPreTrigger_E5.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E5.Name = "grpPreTrigger_E5";
            this.grpPreTrigger_E5.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E5.SupportThemes = false;
            this.grpPreTrigger_E5.TabIndex = 75;
            this.grpPreTrigger_E5.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E5_val
            // 
            this.lbl_tbAudio_E5_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_E5_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E5_val.Name = "lbl_tbAudio_E5_val";
            this.lbl_tbAudio_E5_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E5_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E5_val
            // 
            this.lbl_tbQualita_E5_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_E5_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E5_val.Name = "lbl_tbQualita_E5_val";
            this.lbl_tbQualita_E5_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E5_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E5_val
            // 
            this.lbl_tbRisoluzione_E5_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_E5_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E5_val.Name = "lbl_tbRisoluzione_E5_val";
            this.lbl_tbRisoluzione_E5_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E5_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E5_val
            // 
            this.lbl_tbZoom_E5_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_E5_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E5_val.Name = "lbl_tbZoom_E5_val";
            this.lbl_tbZoom_E5_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E5_val.TabIndex = 70;
            // 
            // tbAudio_E5
            // 
            this.tbAudio_E5.AutoSize = false;
            this.tbAudio_E5.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E5.Maximum = 255;
            this.tbAudio_E5.Name = "tbAudio_E5";
            this.tbAudio_E5.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E5.TabIndex = 5;
            this.tbAudio_E5.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E5
            // 
            this.tbRisoluzione_E5.AutoSize = false;
            this.tbRisoluzione_E5.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E5.Maximum = 255;
            this.tbRisoluzione_E5.Name = "tbRisoluzione_E5";
            this.tbRisoluzione_E5.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E5.TabIndex = 3;
            this.tbRisoluzione_E5.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E5
            // 
            this.tbQualita_E5.AutoSize = false;
            this.tbQualita_E5.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E5.Maximum = 255;
            this.tbQualita_E5.Name = "tbQualita_E5";
            this.tbQualita_E5.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E5.TabIndex = 4;
            this.tbQualita_E5.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E5
            // 
            this.tbZoom_E5.AutoSize = false;
            this.tbZoom_E5.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E5.Maximum = 255;
            this.tbZoom_E5.Name = "tbZoom_E5";
            this.tbZoom_E5.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E5.TabIndex = 2;
            this.tbZoom_E5.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E5
            // 
            this.lblAudio_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E5.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E5.Name = "lblAudio_E5";
            this.lblAudio_E5.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E5.TabIndex = 64;
            this.lblAudio_E5.Text = "_Audio";
            // 
            // lblZoom_E5
            // 
            this.lblZoom_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E5.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E5.Name = "lblZoom_E5";
            this.lblZoom_E5.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E5.TabIndex = 63;
            this.lblZoom_E5.Text = "_Zoom";
            // 
            // nudFrameRate_E5
            // 
            this.nudFrameRate_E5.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E5.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E5.Name = "nudFrameRate_E5";
            this.nudFrameRate_E5.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E5.TabIndex = 1;
            // 
            // nudNFrames_E5
            // 
            this.nudNFrames_E5.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E5.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E5.Name = "nudNFrames_E5";
            this.nudNFrames_E5.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E5.TabIndex = 0;
            // 
            // lblQualita_E5
            // 
            this.lblQualita_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E5.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E5.Name = "lblQualita_E5";
            this.lblQualita_E5.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E5.TabIndex = 60;
            this.lblQualita_E5.Text = "_Qualità";
            // 
            // lblRisoluzione_E5
            // 
            this.lblRisoluzione_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E5.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E5.Name = "lblRisoluzione_E5";
            this.lblRisoluzione_E5.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E5.TabIndex = 59;
            this.lblRisoluzione_E5.Text = "_Risoluzione";
            // 
            // lblFrameRate_E5
            // 
            this.lblFrameRate_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E5.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E5.Name = "lblFrameRate_E5";
            this.lblFrameRate_E5.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E5.TabIndex = 58;
            this.lblFrameRate_E5.Text = "_Frames rate";
            // 
            // lblNFrames_E5
            // 
            this.lblNFrames_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E5.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E5.Name = "lblNFrames_E5";
            this.lblNFrames_E5.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E5.TabIndex = 57;
            this.lblNFrames_E5.Text = "_Numero frames";
            // 
            // lblEventi_E5
            // 
            this.lblEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E5.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E5.Name = "lblEventi_E5";
            this.lblEventi_E5.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E5.TabIndex = 74;
            this.lblEventi_E5.Text = "_Evento";
            // 
            // lblCatEventi_E5
            // 
            this.lblCatEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E5.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E5.Name = "lblCatEventi_E5";
            this.lblCatEventi_E5.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E5.TabIndex = 73;
            this.lblCatEventi_E5.Text = "_Tipologia evento";

            this.cmbEventi_E5.AutoSize = true;
            this.cmbEventi_E5.DataMember = "Band 0";
            this.cmbEventi_E5.DisplayMember = "";
            this.cmbEventi_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E5.FlatMode = true;
            this.cmbEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbEventi_E5.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E5.Name = "cmbEventi_E5";
            this.cmbEventi_E5.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E5.TabIndex = 65;
            this.cmbEventi_E5.ValueMember = "_id";
            //
            // cmbCatEventi_E5
            //
            this.cmbCatEventi_E5.AutoSize = true;
            this.cmbCatEventi_E5.DataMember = "Band 0";
            this.cmbCatEventi_E5.DisplayMember = "";
            this.cmbCatEventi_E5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E5.FlatMode = true;
            this.cmbCatEventi_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbCatEventi_E5.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E5.Name = "cmbCatEventi_E5";
            this.cmbCatEventi_E5.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E5.TabIndex = 64;
            this.cmbCatEventi_E5.ValueMember = "_id";
            this.cmbCatEventi_E5.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E5
            // 
            this.nudIntensitaIlluminatore_E5.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E5.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E5.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E5.Name = "nudIntensitaIlluminatore_E5";
            this.nudIntensitaIlluminatore_E5.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E5.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E5
            // 
            this.lblIntensitaIlluminatore_E5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E5.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E5.Name = "lblIntensitaIlluminatore_E5";
            this.lblIntensitaIlluminatore_E5.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E5.TabIndex = 72;
            this.lblIntensitaIlluminatore_E5.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E5
            // 
            this.ucePostTrigger_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E5.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E5.Name = "ucePostTrigger_E5";
            this.ucePostTrigger_E5.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E5.TabIndex = 69;
            this.ucePostTrigger_E5.Tag = "0";
            this.ucePostTrigger_E5.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E5
            // 
            this.ucePreTrigger_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E5.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E5.Name = "ucePreTrigger_E5";
            this.ucePreTrigger_E5.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E5.TabIndex = 67;
            this.ucePreTrigger_E5.Tag = "0";
            this.ucePreTrigger_E5.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E5
            // 
            this.uceIlluminatore_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E5.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E5.Name = "uceIlluminatore_E5";
            this.uceIlluminatore_E5.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E5.TabIndex = 68;
            this.uceIlluminatore_E5.Tag = "0";
            this.uceIlluminatore_E5.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E5
            // 
            this.uceBiancoNero_E5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E5.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E5.Name = "uceBiancoNero_E5";
            this.uceBiancoNero_E5.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E5.TabIndex = 66;
            this.uceBiancoNero_E5.Tag = "0";
            this.uceBiancoNero_E5.Text = "_Bianco/Nero";
            // 
            // tpEvento6
            // 
            this.tpEvento6.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento6.Controls.Add(this.grpPreTrigger_E6);
            this.tpEvento6.Controls.Add(this.lblEventi_E6);
            this.tpEvento6.Controls.Add(this.lblCatEventi_E6);
            this.tpEvento6.Controls.Add(this.cmbEventi_E6);
            this.tpEvento6.Controls.Add(this.cmbCatEventi_E6);
            this.tpEvento6.Controls.Add(this.nudIntensitaIlluminatore_E6);
            this.tpEvento6.Controls.Add(this.lblIntensitaIlluminatore_E6);
            this.tpEvento6.Controls.Add(this.ucePostTrigger_E6);
            this.tpEvento6.Controls.Add(this.ucePreTrigger_E6);
            this.tpEvento6.Controls.Add(this.uceIlluminatore_E6);
            this.tpEvento6.Controls.Add(this.uceBiancoNero_E6);
            this.tpEvento6.Location = new System.Drawing.Point(4, 22);
            this.tpEvento6.Name = "tpEvento6";
            this.tpEvento6.Size = new System.Drawing.Size(633, 246);
            this.tpEvento6.TabIndex = 5;
            this.tpEvento6.Text = "_Evento 6";
            // 
            // grpPreTrigger_E6
            // 
            this.grpPreTrigger_E6.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E6.Controls.Add(this.lbl_tbAudio_E6_val);
            this.grpPreTrigger_E6.Controls.Add(this.lbl_tbQualita_E6_val);
            this.grpPreTrigger_E6.Controls.Add(this.lbl_tbRisoluzione_E6_val);
            this.grpPreTrigger_E6.Controls.Add(this.lbl_tbZoom_E6_val);
            this.grpPreTrigger_E6.Controls.Add(this.tbAudio_E6);
            this.grpPreTrigger_E6.Controls.Add(this.tbRisoluzione_E6);
            this.grpPreTrigger_E6.Controls.Add(this.tbQualita_E6);
            this.grpPreTrigger_E6.Controls.Add(this.tbZoom_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblAudio_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblZoom_E6);
            this.grpPreTrigger_E6.Controls.Add(this.nudFrameRate_E6);
            this.grpPreTrigger_E6.Controls.Add(this.nudNFrames_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblQualita_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblRisoluzione_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblFrameRate_E6);
            this.grpPreTrigger_E6.Controls.Add(this.lblNFrames_E6);
            this.grpPreTrigger_E6.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E6.Name = "grpPreTrigger_E6";
            this.grpPreTrigger_E6.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E6.SupportThemes = false;
            this.grpPreTrigger_E6.TabIndex = 75;
            this.grpPreTrigger_E6.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E6_val
            // 
            this.lbl_tbAudio_E6_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_E6_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E6_val.Name = "lbl_tbAudio_E6_val";
            this.lbl_tbAudio_E6_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E6_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E6_val
            // 
            this.lbl_tbQualita_E6_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_E6_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E6_val.Name = "lbl_tbQualita_E6_val";
            this.lbl_tbQualita_E6_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E6_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E6_val
            // 
            this.lbl_tbRisoluzione_E6_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_E6_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E6_val.Name = "lbl_tbRisoluzione_E6_val";
            this.lbl_tbRisoluzione_E6_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E6_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E6_val
            // 
            this.lbl_tbZoom_E6_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_E6_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E6_val.Name = "lbl_tbZoom_E6_val";
            this.lbl_tbZoom_E6_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E6_val.TabIndex = 70;
            // 
            // tbAudio_E6
            // 
            this.tbAudio_E6.AutoSize = false;
            this.tbAudio_E6.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E6.Maximum = 255;
            this.tbAudio_E6.Name = "tbAudio_E6";
            this.tbAudio_E6.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E6.TabIndex = 5;
            this.tbAudio_E6.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E6
            // 
            this.tbRisoluzione_E6.AutoSize = false;
            this.tbRisoluzione_E6.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E6.Maximum = 255;
            this.tbRisoluzione_E6.Name = "tbRisoluzione_E6";
            this.tbRisoluzione_E6.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E6.TabIndex = 3;
            this.tbRisoluzione_E6.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E6
            // 
            this.tbQualita_E6.AutoSize = false;
            this.tbQualita_E6.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E6.Maximum = 255;
            this.tbQualita_E6.Name = "tbQualita_E6";
            this.tbQualita_E6.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E6.TabIndex = 4;
            this.tbQualita_E6.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E6
            // 
            this.tbZoom_E6.AutoSize = false;
            this.tbZoom_E6.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E6.Maximum = 255;
            this.tbZoom_E6.Name = "tbZoom_E6";
            this.tbZoom_E6.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E6.TabIndex = 2;
            this.tbZoom_E6.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E6
            // 
            this.lblAudio_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E6.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E6.Name = "lblAudio_E6";
            this.lblAudio_E6.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E6.TabIndex = 64;
            this.lblAudio_E6.Text = "_Audio";
            // 
            // lblZoom_E6
            // 
            this.lblZoom_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E6.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E6.Name = "lblZoom_E6";
            this.lblZoom_E6.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E6.TabIndex = 63;
            this.lblZoom_E6.Text = "_Zoom";
            // 
            // nudFrameRate_E6
            // 
            this.nudFrameRate_E6.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E6.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E6.Name = "nudFrameRate_E6";
            this.nudFrameRate_E6.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E6.TabIndex = 1;
            // 
            // nudNFrames_E6
            // 
            this.nudNFrames_E6.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E6.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E6.Name = "nudNFrames_E6";
            this.nudNFrames_E6.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E6.TabIndex = 0;
            // 
            // lblQualita_E6
            // 
            this.lblQualita_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E6.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E6.Name = "lblQualita_E6";
            this.lblQualita_E6.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E6.TabIndex = 60;
            this.lblQualita_E6.Text = "_Qualità";
            // 
            // lblRisoluzione_E6
            // 
            this.lblRisoluzione_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E6.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E6.Name = "lblRisoluzione_E6";
            this.lblRisoluzione_E6.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E6.TabIndex = 59;
            this.lblRisoluzione_E6.Text = "_Risoluzione";
            // 
            // lblFrameRate_E6
            // 
            this.lblFrameRate_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E6.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E6.Name = "lblFrameRate_E6";
            this.lblFrameRate_E6.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E6.TabIndex = 58;
            this.lblFrameRate_E6.Text = "_Frames rate";
            // 
            // lblNFrames_E6
            // 
            this.lblNFrames_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E6.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E6.Name = "lblNFrames_E6";
            this.lblNFrames_E6.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E6.TabIndex = 57;
            this.lblNFrames_E6.Text = "_Numero frames";
            // 
            // lblEventi_E6
            // 
            this.lblEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E6.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E6.Name = "lblEventi_E6";
            this.lblEventi_E6.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E6.TabIndex = 74;
            this.lblEventi_E6.Text = "_Evento";
            // 
            // lblCatEventi_E6
            // 
            this.lblCatEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E6.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E6.Name = "lblCatEventi_E6";
            this.lblCatEventi_E6.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E6.TabIndex = 73;
            this.lblCatEventi_E6.Text = "_Tipologia evento";

            this.cmbEventi_E6.AutoSize = true;
            this.cmbEventi_E6.DataMember = "Band 0";
            this.cmbEventi_E6.DisplayMember = "";
            this.cmbEventi_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E6.FlatMode = true;
            this.cmbEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbEventi_E6.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E6.Name = "cmbEventi_E6";
            this.cmbEventi_E6.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E6.TabIndex = 65;
            this.cmbEventi_E6.ValueMember = "_id";
            //
            // cmbCatEventi_E6
            //
            this.cmbCatEventi_E6.AutoSize = true;
            this.cmbCatEventi_E6.DataMember = "Band 0";
            this.cmbCatEventi_E6.DisplayMember = "";
            this.cmbCatEventi_E6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E6.FlatMode = true;
            this.cmbCatEventi_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.cmbCatEventi_E6.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E6.Name = "cmbCatEventi_E6";
            this.cmbCatEventi_E6.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E6.TabIndex = 64;
            this.cmbCatEventi_E6.ValueMember = "_id";
            this.cmbCatEventi_E6.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E6
            // 
            this.nudIntensitaIlluminatore_E6.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E6.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E6.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E6.Name = "nudIntensitaIlluminatore_E6";
            this.nudIntensitaIlluminatore_E6.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E6.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E6
            // 
            this.lblIntensitaIlluminatore_E6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E6.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E6.Name = "lblIntensitaIlluminatore_E6";
            this.lblIntensitaIlluminatore_E6.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E6.TabIndex = 72;
            this.lblIntensitaIlluminatore_E6.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E6
            // 
            this.ucePostTrigger_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E6.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E6.Name = "ucePostTrigger_E6";
            this.ucePostTrigger_E6.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E6.TabIndex = 69;
            this.ucePostTrigger_E6.Tag = "0";
            this.ucePostTrigger_E6.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E6
            // 
            this.ucePreTrigger_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E6.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E6.Name = "ucePreTrigger_E6";
            this.ucePreTrigger_E6.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E6.TabIndex = 67;
            this.ucePreTrigger_E6.Tag = "0";
            this.ucePreTrigger_E6.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E6
            // 
            this.uceIlluminatore_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E6.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E6.Name = "uceIlluminatore_E6";
            this.uceIlluminatore_E6.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E6.TabIndex = 68;
            this.uceIlluminatore_E6.Tag = "0";
            this.uceIlluminatore_E6.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E6
            // 
            this.uceBiancoNero_E6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E6.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E6.Name = "uceBiancoNero_E6";
            this.uceBiancoNero_E6.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E6.TabIndex = 66;
            this.uceBiancoNero_E6.Tag = "0";
            this.uceBiancoNero_E6.Text = "_Bianco/Nero";
            // 
            // tpEvento7
            // 
            this.tpEvento7.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento7.Controls.Add(this.grpPreTrigger_E7);
            this.tpEvento7.Controls.Add(this.lblEventi_E7);
            this.tpEvento7.Controls.Add(this.lblCatEventi_E7);
            this.tpEvento7.Controls.Add(this.cmbEventi_E7);
            this.tpEvento7.Controls.Add(this.cmbCatEventi_E7);
            this.tpEvento7.Controls.Add(this.nudIntensitaIlluminatore_E7);
            this.tpEvento7.Controls.Add(this.lblIntensitaIlluminatore_E7);
            this.tpEvento7.Controls.Add(this.ucePostTrigger_E7);
            this.tpEvento7.Controls.Add(this.ucePreTrigger_E7);
            this.tpEvento7.Controls.Add(this.uceIlluminatore_E7);
            this.tpEvento7.Controls.Add(this.uceBiancoNero_E7);
            this.tpEvento7.Location = new System.Drawing.Point(4, 22);
            this.tpEvento7.Name = "tpEvento7";
            this.tpEvento7.Size = new System.Drawing.Size(633, 246);
            this.tpEvento7.TabIndex = 6;
            this.tpEvento7.Text = "_Evento 7";
            // 
            // grpPreTrigger_E7
            // 
            this.grpPreTrigger_E7.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E7.Controls.Add(this.lbl_tbAudio_E7_val);
            this.grpPreTrigger_E7.Controls.Add(this.lbl_tbQualita_E7_val);
            this.grpPreTrigger_E7.Controls.Add(this.lbl_tbRisoluzione_E7_val);
            this.grpPreTrigger_E7.Controls.Add(this.lbl_tbZoom_E7_val);
            this.grpPreTrigger_E7.Controls.Add(this.tbAudio_E7);
            this.grpPreTrigger_E7.Controls.Add(this.tbRisoluzione_E7);
            this.grpPreTrigger_E7.Controls.Add(this.tbQualita_E7);
            this.grpPreTrigger_E7.Controls.Add(this.tbZoom_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblAudio_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblZoom_E7);
            this.grpPreTrigger_E7.Controls.Add(this.nudFrameRate_E7);
            this.grpPreTrigger_E7.Controls.Add(this.nudNFrames_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblQualita_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblRisoluzione_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblFrameRate_E7);
            this.grpPreTrigger_E7.Controls.Add(this.lblNFrames_E7);
            this.grpPreTrigger_E7.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E7.Name = "grpPreTrigger_E7";
            this.grpPreTrigger_E7.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E7.SupportThemes = false;
            this.grpPreTrigger_E7.TabIndex = 75;
            this.grpPreTrigger_E7.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E7_val
            // 
            this.lbl_tbAudio_E7_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_E7_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E7_val.Name = "lbl_tbAudio_E7_val";
            this.lbl_tbAudio_E7_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E7_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E7_val
            // 
            this.lbl_tbQualita_E7_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_E7_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E7_val.Name = "lbl_tbQualita_E7_val";
            this.lbl_tbQualita_E7_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E7_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E7_val
            // 
            this.lbl_tbRisoluzione_E7_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_E7_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E7_val.Name = "lbl_tbRisoluzione_E7_val";
            this.lbl_tbRisoluzione_E7_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E7_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E7_val
            // 
            this.lbl_tbZoom_E7_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_E7_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E7_val.Name = "lbl_tbZoom_E7_val";
            this.lbl_tbZoom_E7_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E7_val.TabIndex = 70;
            // 
            // tbAudio_E7
            // 
            this.tbAudio_E7.AutoSize = false;
            this.tbAudio_E7.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E7.Maximum = 255;
            this.tbAudio_E7.Name = "tbAudio_E7";
            this.tbAudio_E7.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E7.TabIndex = 5;
            this.tbAudio_E7.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E7
            // 
            this.tbRisoluzione_E7.AutoSize = false;
            this.tbRisoluzione_E7.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E7.Maximum = 255;
            this.tbRisoluzione_E7.Name = "tbRisoluzione_E7";
            this.tbRisoluzione_E7.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E7.TabIndex = 3;
            this.tbRisoluzione_E7.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E7
            // 
            this.tbQualita_E7.AutoSize = false;
            this.tbQualita_E7.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E7.Maximum = 255;
            this.tbQualita_E7.Name = "tbQualita_E7";
            this.tbQualita_E7.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E7.TabIndex = 4;
            this.tbQualita_E7.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E7
            // 
            this.tbZoom_E7.AutoSize = false;
            this.tbZoom_E7.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E7.Maximum = 255;
            this.tbZoom_E7.Name = "tbZoom_E7";
            this.tbZoom_E7.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E7.TabIndex = 2;
            this.tbZoom_E7.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E7
            // 
            this.lblAudio_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E7.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E7.Name = "lblAudio_E7";
            this.lblAudio_E7.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E7.TabIndex = 64;
            this.lblAudio_E7.Text = "_Audio";
            // 
            // lblZoom_E7
            // 
            this.lblZoom_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E7.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E7.Name = "lblZoom_E7";
            this.lblZoom_E7.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E7.TabIndex = 63;
            this.lblZoom_E7.Text = "_Zoom";
            // 
            // nudFrameRate_E7
            // 
            this.nudFrameRate_E7.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E7.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E7.Name = "nudFrameRate_E7";
            this.nudFrameRate_E7.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E7.TabIndex = 1;
            // 
            // nudNFrames_E7
            // 
            this.nudNFrames_E7.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E7.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E7.Name = "nudNFrames_E7";
            this.nudNFrames_E7.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E7.TabIndex = 0;
            // 
            // lblQualita_E7
            // 
            this.lblQualita_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E7.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E7.Name = "lblQualita_E7";
            this.lblQualita_E7.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E7.TabIndex = 60;
            this.lblQualita_E7.Text = "_Qualità";
            // 
            // lblRisoluzione_E7
            // 
            this.lblRisoluzione_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E7.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E7.Name = "lblRisoluzione_E7";
            this.lblRisoluzione_E7.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E7.TabIndex = 59;
            this.lblRisoluzione_E7.Text = "_Risoluzione";
            // 
            // lblFrameRate_E7
            // 
            this.lblFrameRate_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E7.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E7.Name = "lblFrameRate_E7";
            this.lblFrameRate_E7.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E7.TabIndex = 58;
            this.lblFrameRate_E7.Text = "_Frames rate";
            // 
            // lblNFrames_E7
            // 
            this.lblNFrames_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E7.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E7.Name = "lblNFrames_E7";
            this.lblNFrames_E7.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E7.TabIndex = 57;
            this.lblNFrames_E7.Text = "_Numero frames";
            // 
            // lblEventi_E7
            // 
            this.lblEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E7.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E7.Name = "lblEventi_E7";
            this.lblEventi_E7.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E7.TabIndex = 74;
            this.lblEventi_E7.Text = "_Evento";
            // 
            // lblCatEventi_E7
            // 
            this.lblCatEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E7.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E7.Name = "lblCatEventi_E7";
            this.lblCatEventi_E7.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E7.TabIndex = 73;
            this.lblCatEventi_E7.Text = "_Tipologia evento";
            // 
            // cmbEventi_E7
            // 
            this.cmbEventi_E7.AutoSize = true;
            this.cmbEventi_E7.DataMember = "Band 0";
            this.cmbEventi_E7.DisplayMember = "";
            this.cmbEventi_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E7.FlatMode = true;
            this.cmbEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E7.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E7.Name = "cmbEventi_E7";
            this.cmbEventi_E7.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E7.TabIndex = 65;
            this.cmbEventi_E7.ValueMember = "_id";
            // 
            // cmbCatEventi_E7
            // 
            this.cmbCatEventi_E7.AutoSize = true;
            this.cmbCatEventi_E7.DataMember = "Band 0";
            this.cmbCatEventi_E7.DisplayMember = "";
            this.cmbCatEventi_E7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E7.FlatMode = true;
            this.cmbCatEventi_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E7.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E7.Name = "cmbCatEventi_E7";
            this.cmbCatEventi_E7.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E7.TabIndex = 64;
            this.cmbCatEventi_E7.ValueMember = "_id";
            this.cmbCatEventi_E7.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E7
            // 
            this.nudIntensitaIlluminatore_E7.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E7.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E7.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E7.Name = "nudIntensitaIlluminatore_E7";
            this.nudIntensitaIlluminatore_E7.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E7.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E7
            // 
            this.lblIntensitaIlluminatore_E7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E7.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E7.Name = "lblIntensitaIlluminatore_E7";
            this.lblIntensitaIlluminatore_E7.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E7.TabIndex = 72;
            this.lblIntensitaIlluminatore_E7.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E7
            // 
            this.ucePostTrigger_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E7.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E7.Name = "ucePostTrigger_E7";
            this.ucePostTrigger_E7.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E7.TabIndex = 69;
            this.ucePostTrigger_E7.Tag = "0";
            this.ucePostTrigger_E7.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E7
            // 
            this.ucePreTrigger_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E7.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E7.Name = "ucePreTrigger_E7";
            this.ucePreTrigger_E7.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E7.TabIndex = 67;
            this.ucePreTrigger_E7.Tag = "0";
            this.ucePreTrigger_E7.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E7
            // 
            this.uceIlluminatore_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E7.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E7.Name = "uceIlluminatore_E7";
            this.uceIlluminatore_E7.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E7.TabIndex = 68;
            this.uceIlluminatore_E7.Tag = "0";
            this.uceIlluminatore_E7.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E7
            // 
            this.uceBiancoNero_E7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
