/*
 * Lays out the event 8–10 tab pages, the pre-trigger group and the general video group, capping
 * every slider and numeric box at 255.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace Centrale7
{
    public partial class Living_SensoriVideo : System.Windows.Forms.Form
    {
        /// <summary>
        /// The event-page sliders all share one Scroll handler, while each pre-trigger slider has
        /// its own handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // tbAudio_E8
            // 
            this.tbAudio_E8.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E8.Maximum = 255;
            this.tbAudio_E8.Name = "tbAudio_E8";
            this.tbAudio_E8.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E8.TabIndex = 5;
            this.tbAudio_E8.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E8
            // 
            this.tbRisoluzione_E8.AutoSize = false;
            this.tbRisoluzione_E8.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E8.Maximum = 255;
            this.tbRisoluzione_E8.Name = "tbRisoluzione_E8";
            this.tbRisoluzione_E8.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E8.TabIndex = 2;
            this.tbRisoluzione_E8.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E8
            // 
            this.tbQualita_E8.AutoSize = false;
            this.tbQualita_E8.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E8.Maximum = 255;
            this.tbQualita_E8.Name = "tbQualita_E8";
            this.tbQualita_E8.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E8.TabIndex = 3;
            this.tbQualita_E8.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E8
            // 
            this.tbZoom_E8.AutoSize = false;
            this.tbZoom_E8.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E8.Maximum = 255;
            this.tbZoom_E8.Name = "tbZoom_E8";
            this.tbZoom_E8.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E8.TabIndex = 4;
            this.tbZoom_E8.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E8
            // 
            this.lblAudio_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E8.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E8.Name = "lblAudio_E8";
            this.lblAudio_E8.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E8.TabIndex = 64;
            this.lblAudio_E8.Text = "_Audio";
            // 
            // lblZoom_E8
            // 
            this.lblZoom_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E8.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E8.Name = "lblZoom_E8";
            this.lblZoom_E8.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E8.TabIndex = 63;
            this.lblZoom_E8.Text = "_Zoom";
            // 
            // nudFrameRate_E8
            // 
            this.nudFrameRate_E8.BackColor = Color.White;
            this.nudFrameRate_E8.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E8.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E8.Name = "nudFrameRate_E8";
            this.nudFrameRate_E8.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E8.TabIndex = 1;
            // 
            // nudNFrames_E8
            // 
            this.nudNFrames_E8.BackColor = Color.White;
            this.nudNFrames_E8.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E8.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E8.Name = "nudNFrames_E8";
            this.nudNFrames_E8.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E8.TabIndex = 0;
            // 
            // lblQualita_E8
            // 
            this.lblQualita_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E8.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E8.Name = "lblQualita_E8";
            this.lblQualita_E8.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E8.TabIndex = 60;
            this.lblQualita_E8.Text = "_Qualità";
            // 
            // lblRisoluzione_E8
            // 
            this.lblRisoluzione_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E8.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E8.Name = "lblRisoluzione_E8";
            this.lblRisoluzione_E8.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E8.TabIndex = 59;
            this.lblRisoluzione_E8.Text = "_Risoluzione";
            // 
            // lblFrameRate_E8
            // 
            this.lblFrameRate_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E8.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E8.Name = "lblFrameRate_E8";
            this.lblFrameRate_E8.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E8.TabIndex = 58;
            this.lblFrameRate_E8.Text = "_Frames rate";
            // 
            // lblNFrames_E8
            // 
            this.lblNFrames_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E8.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E8.Name = "lblNFrames_E8";
            this.lblNFrames_E8.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E8.TabIndex = 57;
            this.lblNFrames_E8.Text = "_Numero frames";
            // 
            // lblEventi_E8
            // 
            this.lblEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E8.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E8.Name = "lblEventi_E8";
            this.lblEventi_E8.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E8.TabIndex = 74;
            this.lblEventi_E8.Text = "_Evento";
            // 
            // lblCatEventi_E8
            // 
            this.lblCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E8.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E8.Name = "lblCatEventi_E8";
            this.lblCatEventi_E8.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E8.TabIndex = 73;
            this.lblCatEventi_E8.Text = "_Tipologia evento";
            // 
            // cmbEventi_E8
            // 
            this.cmbEventi_E8.AutoSize = true;
            this.cmbEventi_E8.DataMember = "Band 0";
            this.cmbEventi_E8.DisplayMember = "";
            this.cmbEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E8.FlatMode = true;
            this.cmbEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E8.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E8.Name = "cmbEventi_E8";
            this.cmbEventi_E8.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E8.TabIndex = 65;
            this.cmbEventi_E8.ValueMember = "_id";
            // 
            // cmbCatEventi_E8
            // 
            this.cmbCatEventi_E8.AutoSize = true;
            this.cmbCatEventi_E8.DataMember = "Band 0";
            this.cmbCatEventi_E8.DisplayMember = "";
            this.cmbCatEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E8.FlatMode = true;
            this.cmbCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E8.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E8.Name = "cmbCatEventi_E8";
            this.cmbCatEventi_E8.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E8.TabIndex = 64;
            this.cmbCatEventi_E8.ValueMember = "_id";
            this.cmbCatEventi_E8.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E8
            // 
            this.nudIntensitaIlluminatore_E8.BackColor = Color.White;
            this.nudIntensitaIlluminatore_E8.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E8.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E8.Name = "nudIntensitaIlluminatore_E8";
            this.nudIntensitaIlluminatore_E8.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E8.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E8
            // 
            this.lblIntensitaIlluminatore_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E8.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E8.Name = "lblIntensitaIlluminatore_E8";
            this.lblIntensitaIlluminatore_E8.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E8.TabIndex = 72;
            this.lblIntensitaIlluminatore_E8.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E8
            // 
            this.ucePostTrigger_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E8.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E8.Name = "ucePostTrigger_E8";
            this.ucePostTrigger_E8.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E8.TabIndex = 69;
            this.ucePostTrigger_E8.Tag = "0";
            this.ucePostTrigger_E8.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E8
            // 
            this.ucePreTrigger_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E8.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E8.Name = "ucePreTrigger_E8";
            this.ucePreTrigger_E8.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E8.TabIndex = 67;
            this.ucePreTrigger_E8.Tag = "0";
            this.ucePreTrigger_E8.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E8
            // 
            this.uceIlluminatore_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E8.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E8.Name = "uceIlluminatore_E8";
            this.uceIlluminatore_E8.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E8.TabIndex = 68;
            this.uceIlluminatore_E8.Tag = "0";
            this.uceIlluminatore_E8.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E8
            // 
            this.uceBiancoNero_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E8.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E8.Name = "uceBiancoNero_E8";
            this.uceBiancoNero_E8.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E8.TabIndex = 66;
            this.uceBiancoNero_E8.Tag = "0";
            this.uceBiancoNero_E8.Text = "_Bianco/Nero";
            // 
            // tpEvento9
            // 
            this.tpEvento9.BackColor = SystemColors.Control;
            this.tpEvento9.Controls.Add(this.grpPreTrigger_E9);
            this.tpEvento9.Controls.Add(this.lblEventi_E9);
            this.tpEvento9.Controls.Add(this.lblCatEventi_E9);
            this.tpEvento9.Controls.Add(this.cmbEventi_E9);
            this.tpEvento9.Controls.Add(this.cmbCatEventi_E9);
            this.tpEvento9.Controls.Add(this.nudIntensitaIlluminatore_E9);
            this.tpEvento9.Controls.Add(this.lblIntensitaIlluminatore_E9);
            this.tpEvento9.Controls.Add(this.ucePostTrigger_E9);
            this.tpEvento9.Controls.Add(this.ucePreTrigger_E9);
            this.tpEvento9.Controls.Add(this.uceIlluminatore_E9);
            this.tpEvento9.Controls.Add(this.uceBiancoNero_E9);
            this.tpEvento9.Location = new System.Drawing.Point(4, 22);
            this.tpEvento9.Name = "tpEvento9";
            this.tpEvento9.Size = new System.Drawing.Size(633, 246);
            this.tpEvento9.TabIndex = 8;
            this.tpEvento9.Text = "_Evento 9";
            // 
            // grpPreTrigger_E9
            // 
            this.grpPreTrigger_E9.BackColor = SystemColors.Control;
            this.grpPreTrigger_E9.Controls.Add(this.lbl_tbAudio_E9_val);
            this.grpPreTrigger_E9.Controls.Add(this.lbl_tbQualita_E9_val);
            this.grpPreTrigger_E9.Controls.Add(this.lbl_tbRisoluzione_E9_val);
            this.grpPreTrigger_E9.Controls.Add(this.lbl_tbZoom_E9_val);
            this.grpPreTrigger_E9.Controls.Add(this.tbAudio_E9);
            this.grpPreTrigger_E9.Controls.Add(this.tbRisoluzione_E9);
            this.grpPreTrigger_E9.Controls.Add(this.tbQualita_E9);
            this.grpPreTrigger_E9.Controls.Add(this.tbZoom_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblAudio_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblZoom_E9);
            this.grpPreTrigger_E9.Controls.Add(this.nudFrameRate_E9);
            this.grpPreTrigger_E9.Controls.Add(this.nudNFrames_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblQualita_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblRisoluzione_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblFrameRate_E9);
            this.grpPreTrigger_E9.Controls.Add(this.lblNFrames_E9);
            this.grpPreTrigger_E9.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E9.Name = "grpPreTrigger_E9";
            this.grpPreTrigger_E9.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E9.SupportThemes = false;
            this.grpPreTrigger_E9.TabIndex = 75;
            this.grpPreTrigger_E9.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E9_val
            // 
            this.lbl_tbAudio_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_E9_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E9_val.Name = "lbl_tbAudio_E9_val";
            this.lbl_tbAudio_E9_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E9_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E9_val
            // 
            this.lbl_tbQualita_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_E9_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E9_val.Name = "lbl_tbQualita_E9_val";
            this.lbl_tbQualita_E9_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E9_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E9_val
            // 
            this.lbl_tbRisoluzione_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_E9_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E9_val.Name = "lbl_tbRisoluzione_E9_val";
            this.lbl_tbRisoluzione_E9_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E9_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E9_val
            // 
            this.lbl_tbZoom_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_E9_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E9_val.Name = "lbl_tbZoom_E9_val";
            this.lbl_tbZoom_E9_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E9_val.TabIndex = 70;
            // 
            // tbAudio_E9
            // 
            this.tbAudio_E9.AutoSize = false;
            this.tbAudio_E9.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E9.Maximum = 255;
            this.tbAudio_E9.Name = "tbAudio_E9";
            this.tbAudio_E9.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E9.TabIndex = 5;
            this.tbAudio_E9.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E9
            // 
            this.tbRisoluzione_E9.AutoSize = false;
            this.tbRisoluzione_E9.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E9.Maximum = 255;
            this.tbRisoluzione_E9.Name = "tbRisoluzione_E9";
            this.tbRisoluzione_E9.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E9.TabIndex = 2;
            this.tbRisoluzione_E9.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E9
            // 
            this.tbQualita_E9.AutoSize = false;
            this.tbQualita_E9.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E9.Maximum = 255;
            this.tbQualita_E9.Name = "tbQualita_E9";
            this.tbQualita_E9.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E9.TabIndex = 3;
            this.tbQualita_E9.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E9
            // 
            this.tbZoom_E9.AutoSize = false;
            this.tbZoom_E9.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E9.Maximum = 255;
            this.tbZoom_E9.Name = "tbZoom_E9";
            this.tbZoom_E9.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E9.TabIndex = 4;
            this.tbZoom_E9.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E9
            // 
            this.lblAudio_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E9.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E9.Name = "lblAudio_E9";
            this.lblAudio_E9.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E9.TabIndex = 64;
            this.lblAudio_E9.Text = "_Audio";
            // 
            // lblZoom_E9
            // 
            this.lblZoom_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E9.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E9.Name = "lblZoom_E9";
            this.lblZoom_E9.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E9.TabIndex = 63;
            this.lblZoom_E9.Text = "_Zoom";
            // 
            // nudFrameRate_E9
            // 
            this.nudFrameRate_E9.BackColor = Color.White;
            this.nudFrameRate_E9.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E9.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E9.Name = "nudFrameRate_E9";
            this.nudFrameRate_E9.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E9.TabIndex = 1;
            // 
            // nudNFrames_E9
            // 
            this.nudNFrames_E9.BackColor = Color.White;
            this.nudNFrames_E9.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E9.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E9.Name = "nudNFrames_E9";
            this.nudNFrames_E9.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E9.TabIndex = 0;
            // 
            // lblQualita_E9
            // 
            this.lblQualita_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E9.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E9.Name = "lblQualita_E9";
            this.lblQualita_E9.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E9.TabIndex = 60;
            this.lblQualita_E9.Text = "_Qualità";
            // 
            // lblRisoluzione_E9
            // 
            this.lblRisoluzione_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E9.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E9.Name = "lblRisoluzione_E9";
            this.lblRisoluzione_E9.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E9.TabIndex = 59;
            this.lblRisoluzione_E9.Text = "_Risoluzione";
            // 
            // lblFrameRate_E9
            // 
            this.lblFrameRate_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E9.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E9.Name = "lblFrameRate_E9";
            this.lblFrameRate_E9.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E9.TabIndex = 58;
            this.lblFrameRate_E9.Text = "_Frames rate";
            // 
            // lblNFrames_E9
            // 
            this.lblNFrames_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E9.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E9.Name = "lblNFrames_E9";
            this.lblNFrames_E9.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E9.TabIndex = 57;
            this.lblNFrames_E9.Text = "_Numero frames";
            // 
            // lblEventi_E9
            // 
            this.lblEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E9.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E9.Name = "lblEventi_E9";
            this.lblEventi_E9.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E9.TabIndex = 74;
            this.lblEventi_E9.Text = "_Evento";
            // 
            // lblCatEventi_E9
            // 
            this.lblCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E9.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E9.Name = "lblCatEventi_E9";
            this.lblCatEventi_E9.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E9.TabIndex = 73;
            this.lblCatEventi_E9.Text = "_Tipologia evento";
            // 
            // cmbEventi_E9
            // 
            this.cmbEventi_E9.AutoSize = true;
            this.cmbEventi_E9.DataMember = "Band 0";
            this.cmbEventi_E9.DisplayMember = "";
            this.cmbEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E9.FlatMode = true;
            this.cmbEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E9.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E9.Name = "cmbEventi_E9";
            this.cmbEventi_E9.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E9.TabIndex = 65;
            this.cmbEventi_E9.ValueMember = "_id";
            // 
            // cmbCatEventi_E9
            // 
            this.cmbCatEventi_E9.AutoSize = true;
            this.cmbCatEventi_E9.DataMember = "Band 0";
            this.cmbCatEventi_E9.DisplayMember = "";
            this.cmbCatEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E9.FlatMode = true;
            this.cmbCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E9.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E9.Name = "cmbCatEventi_E9";
            this.cmbCatEventi_E9.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E9.TabIndex = 64;
            this.cmbCatEventi_E9.ValueMember = "_id";
            this.cmbCatEventi_E9.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E9
            // 
            this.nudIntensitaIlluminatore_E9.BackColor = Color.White;
            this.nudIntensitaIlluminatore_E9.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E9.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E9.Name = "nudIntensitaIlluminatore_E9";
            this.nudIntensitaIlluminatore_E9.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E9.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E9
            // 
            this.lblIntensitaIlluminatore_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E9.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E9.Name = "lblIntensitaIlluminatore_E9";
            this.lblIntensitaIlluminatore_E9.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E9.TabIndex = 72;
            this.lblIntensitaIlluminatore_E9.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E9
            // 
            this.ucePostTrigger_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E9.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E9.Name = "ucePostTrigger_E9";
            this.ucePostTrigger_E9.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E9.TabIndex = 69;
            this.ucePostTrigger_E9.Tag = "0";
            this.ucePostTrigger_E9.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E9
            // 
            this.ucePreTrigger_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E9.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E9.Name = "ucePreTrigger_E9";
            this.ucePreTrigger_E9.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E9.TabIndex = 67;
            this.ucePreTrigger_E9.Tag = "0";
            this.ucePreTrigger_E9.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E9
            // 
            this.uceIlluminatore_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E9.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E9.Name = "uceIlluminatore_E9";
            this.uceIlluminatore_E9.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E9.TabIndex = 68;
            this.uceIlluminatore_E9.Tag = "0";
            this.uceIlluminatore_E9.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E9
            // 
            this.uceBiancoNero_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E9.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E9.Name = "uceBiancoNero_E9";
            this.uceBiancoNero_E9.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E9.TabIndex = 66;
            this.uceBiancoNero_E9.Tag = "0";
            this.uceBiancoNero_E9.Text = "_Bianco/Nero";
            // 
            // tpEvento10
            // 
            this.tpEvento10.BackColor = SystemColors.Control;
            this.tpEvento10.Controls.Add(this.grpPreTrigger_E10);
            this.tpEvento10.Controls.Add(this.lblEventi_E10);
            this.tpEvento10.Controls.Add(this.lblCatEventi_E10);
            this.tpEvento10.Controls.Add(this.cmbEventi_E10);
            this.tpEvento10.Controls.Add(this.cmbCatEventi_E10);
            this.tpEvento10.Controls.Add(this.nudIntensitaIlluminatore_E10);
            this.tpEvento10.Controls.Add(this.lblIntensitaIlluminatore_E10);
            this.tpEvento10.Controls.Add(this.ucePostTrigger_E10);
            this.tpEvento10.Controls.Add(this.ucePreTrigger_E10);
            this.tpEvento10.Controls.Add(this.uceIlluminatore_E10);
            this.tpEvento10.Controls.Add(this.uceBiancoNero_E10);
            this.tpEvento10.Location = new System.Drawing.Point(4, 22);
            this.tpEvento10.Name = "tpEvento10";
            this.tpEvento10.Size = new System.Drawing.Size(633, 246);
            this.tpEvento10.TabIndex = 9;
            this.tpEvento10.Text = "_Evento 10";
            // 
            // grpPreTrigger_E10
            // 
            this.grpPreTrigger_E10.BackColor = SystemColors.Control;
            this.grpPreTrigger_E10.Controls.Add(this.lbl_tbAudio_E10_val);
            this.grpPreTrigger_E10.Controls.Add(this.lbl_tbQualita_E10_val);
            this.grpPreTrigger_E10.Controls.Add(this.lbl_tbRisoluzione_E10_val);
            this.grpPreTrigger_E10.Controls.Add(this.lbl_tbZoom_E10_val);
            this.grpPreTrigger_E10.Controls.Add(this.tbAudio_E10);
            this.grpPreTrigger_E10.Controls.Add(this.tbRisoluzione_E10);
            this.grpPreTrigger_E10.Controls.Add(this.tbQualita_E10);
            this.grpPreTrigger_E10.Controls.Add(this.tbZoom_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblAudio_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblZoom_E10);
            this.grpPreTrigger_E10.Controls.Add(this.nudFrameRate_E10);
            this.grpPreTrigger_E10.Controls.Add(this.nudNFrames_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblQualita_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblRisoluzione_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblFrameRate_E10);
            this.grpPreTrigger_E10.Controls.Add(this.lblNFrames_E10);
            this.grpPreTrigger_E10.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E10.Name = "grpPreTrigger_E10";
            this.grpPreTrigger_E10.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E10.SupportThemes = false;
            this.grpPreTrigger_E10.TabIndex = 75;
            this.grpPreTrigger_E10.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E10_val
            // 
            this.lbl_tbAudio_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_E10_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E10_val.Name = "lbl_tbAudio_E10_val";
            this.lbl_tbAudio_E10_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E10_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E10_val
            // 
            this.lbl_tbQualita_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_E10_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E10_val.Name = "lbl_tbQualita_E10_val";
            this.lbl_tbQualita_E10_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E10_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E10_val
            // 
            this.lbl_tbRisoluzione_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_E10_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E10_val.Name = "lbl_tbRisoluzione_E10_val";
            this.lbl_tbRisoluzione_E10_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E10_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E10_val
            // 
            this.lbl_tbZoom_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_E10_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E10_val.Name = "lbl_tbZoom_E10_val";
            this.lbl_tbZoom_E10_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E10_val.TabIndex = 70;
            // 
            // tbAudio_E10
            // 
            this.tbAudio_E10.AutoSize = false;
            this.tbAudio_E10.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E10.Maximum = 255;
            this.tbAudio_E10.Name = "tbAudio_E10";
            this.tbAudio_E10.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E10.TabIndex = 5;
            this.tbAudio_E10.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E10
            // 
            this.tbRisoluzione_E10.AutoSize = false;
            this.tbRisoluzione_E10.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E10.Maximum = 255;
            this.tbRisoluzione_E10.Name = "tbRisoluzione_E10";
            this.tbRisoluzione_E10.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E10.TabIndex = 2;
            this.tbRisoluzione_E10.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E10
            // 
            this.tbQualita_E10.AutoSize = false;
            this.tbQualita_E10.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E10.Maximum = 255;
            this.tbQualita_E10.Name = "tbQualita_E10";
            this.tbQualita_E10.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E10.TabIndex = 3;
            this.tbQualita_E10.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E10
            // 
            this.tbZoom_E10.AutoSize = false;
            this.tbZoom_E10.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E10.Maximum = 255;
            this.tbZoom_E10.Name = "tbZoom_E10";
            this.tbZoom_E10.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E10.TabIndex = 4;
            this.tbZoom_E10.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E10
            // 
            this.lblAudio_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio_E10.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E10.Name = "lblAudio_E10";
            this.lblAudio_E10.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E10.TabIndex = 64;
            this.lblAudio_E10.Text = "_Audio";
            // 
            // lblZoom_E10
            // 
            this.lblZoom_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom_E10.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E10.Name = "lblZoom_E10";
            this.lblZoom_E10.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E10.TabIndex = 63;
            this.lblZoom_E10.Text = "_Zoom";
            // 
            // nudFrameRate_E10
            // 
            this.nudFrameRate_E10.BackColor = Color.White;
            this.nudFrameRate_E10.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate_E10.Name = "nudFrameRate_E10";
            this.nudFrameRate_E10.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E10.TabIndex = 1;
            // 
            // nudNFrames_E10
            // 
            this.nudNFrames_E10.BackColor = Color.White;
            this.nudNFrames_E10.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames_E10.Name = "nudNFrames_E10";
            this.nudNFrames_E10.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E10.TabIndex = 0;
            // 
            // lblQualita_E10
            // 
            this.lblQualita_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita_E10.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E10.Name = "lblQualita_E10";
            this.lblQualita_E10.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E10.TabIndex = 60;
            this.lblQualita_E10.Text = "_Qualità";
            // 
            // lblRisoluzione_E10
            // 
            this.lblRisoluzione_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione_E10.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E10.Name = "lblRisoluzione_E10";
            this.lblRisoluzione_E10.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E10.TabIndex = 59;
            this.lblRisoluzione_E10.Text = "_Risoluzione";
            // 
            // lblFrameRate_E10
            // 
            this.lblFrameRate_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate_E10.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E10.Name = "lblFrameRate_E10";
            this.lblFrameRate_E10.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E10.TabIndex = 58;
            this.lblFrameRate_E10.Text = "_Frames rate";
            // 
            // lblNFrames_E10
            // 
            this.lblNFrames_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames_E10.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E10.Name = "lblNFrames_E10";
            this.lblNFrames_E10.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E10.TabIndex = 57;
            this.lblNFrames_E10.Text = "_Numero frames";
            // 
            // lblEventi_E10
            // 
            this.lblEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEventi_E10.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E10.Name = "lblEventi_E10";
            this.lblEventi_E10.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E10.TabIndex = 74;
            this.lblEventi_E10.Text = "_Evento";
            // 
            // lblCatEventi_E10
            // 
            this.lblCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatEventi_E10.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E10.Name = "lblCatEventi_E10";
            this.lblCatEventi_E10.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E10.TabIndex = 73;
            this.lblCatEventi_E10.Text = "_Tipologia evento";
            // 
            // cmbEventi_E10
            // 
            this.cmbEventi_E10.AutoSize = true;
            this.cmbEventi_E10.DataMember = "Band 0";
            this.cmbEventi_E10.DisplayMember = "";
            this.cmbEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E10.FlatMode = true;
            this.cmbEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E10.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E10.Name = "cmbEventi_E10";
            this.cmbEventi_E10.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E10.TabIndex = 65;
            this.cmbEventi_E10.ValueMember = "_id";
            // 
            // cmbCatEventi_E10
            // 
            this.cmbCatEventi_E10.AutoSize = true;
            this.cmbCatEventi_E10.DataMember = "Band 0";
            this.cmbCatEventi_E10.DisplayMember = "";
            this.cmbCatEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E10.FlatMode = true;
            this.cmbCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E10.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E10.Name = "cmbCatEventi_E10";
            this.cmbCatEventi_E10.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E10.TabIndex = 64;
            this.cmbCatEventi_E10.ValueMember = "_id";
            this.cmbCatEventi_E10.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E10
            // 
            this.nudIntensitaIlluminatore_E10.BackColor = Color.White;
            this.nudIntensitaIlluminatore_E10.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E10.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudIntensitaIlluminatore_E10.Name = "nudIntensitaIlluminatore_E10";
            this.nudIntensitaIlluminatore_E10.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E10.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E10
            // 
            this.lblIntensitaIlluminatore_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntensitaIlluminatore_E10.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E10.Name = "lblIntensitaIlluminatore_E10";
            this.lblIntensitaIlluminatore_E10.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E10.TabIndex = 72;
            this.lblIntensitaIlluminatore_E10.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E10
            // 
            this.ucePostTrigger_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E10.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E10.Name = "ucePostTrigger_E10";
            this.ucePostTrigger_E10.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E10.TabIndex = 69;
            this.ucePostTrigger_E10.Tag = "0";
            this.ucePostTrigger_E10.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E10
            // 
            this.ucePreTrigger_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E10.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E10.Name = "ucePreTrigger_E10";
            this.ucePreTrigger_E10.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E10.TabIndex = 67;
            this.ucePreTrigger_E10.Tag = "0";
            this.ucePreTrigger_E10.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E10
            // 
            this.uceIlluminatore_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E10.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E10.Name = "uceIlluminatore_E10";
            this.uceIlluminatore_E10.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E10.TabIndex = 68;
            this.uceIlluminatore_E10.Tag = "0";
            this.uceIlluminatore_E10.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E10
            // 
            this.uceBiancoNero_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E10.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E10.Name = "uceBiancoNero_E10";
            this.uceBiancoNero_E10.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E10.TabIndex = 66;
            this.uceBiancoNero_E10.Tag = "0";
            this.uceBiancoNero_E10.Text = "_Bianco/Nero";
            // 
            // grpPreTrigger
            // 
            this.grpPreTrigger.BackColor = SystemColors.Control;
            this.grpPreTrigger.Controls.Add(this.lbl_tbAudio_val);
            this.grpPreTrigger.Controls.Add(this.lbl_tbQualita_val);
            this.grpPreTrigger.Controls.Add(this.lbl_tbRisoluzione_val);
            this.grpPreTrigger.Controls.Add(this.lbl_tbZoom_val);
            this.grpPreTrigger.Controls.Add(this.tbAudio);
            this.grpPreTrigger.Controls.Add(this.tbRisoluzione);
            this.grpPreTrigger.Controls.Add(this.tbQualita);
            this.grpPreTrigger.Controls.Add(this.tbZoom);
            this.grpPreTrigger.Controls.Add(this.lblAudio);
            this.grpPreTrigger.Controls.Add(this.lblZoom);
            this.grpPreTrigger.Controls.Add(this.nudFrameRate);
            this.grpPreTrigger.Controls.Add(this.nudNFrames);
            this.grpPreTrigger.Controls.Add(this.lblQualita);
            this.grpPreTrigger.Controls.Add(this.lblRisoluzione);
            this.grpPreTrigger.Controls.Add(this.lblFrameRate);
            this.grpPreTrigger.Controls.Add(this.lblNFrames);
            this.grpPreTrigger.Location = new System.Drawing.Point(15, 338);
            this.grpPreTrigger.Name = "grpPreTrigger";
            this.grpPreTrigger.Size = new System.Drawing.Size(641, 114);
            this.grpPreTrigger.SupportThemes = false;
            this.grpPreTrigger.TabIndex = 3;
            this.grpPreTrigger.Text = "_Impostazioni precedenti l\'evento (Pre-Trigger)";
            // 
            // lbl_tbAudio_val
            // 
            this.lbl_tbAudio_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbAudio_val.Location = new System.Drawing.Point(579, 74);
            this.lbl_tbAudio_val.Name = "lbl_tbAudio_val";
            this.lbl_tbAudio_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_val.TabIndex = 68;
            // 
            // lbl_tbQualita_val
            // 
            this.lbl_tbQualita_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbQualita_val.Location = new System.Drawing.Point(579, 51);
            this.lbl_tbQualita_val.Name = "lbl_tbQualita_val";
            this.lbl_tbQualita_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_val.TabIndex = 67;
            // 
            // lbl_tbRisoluzione_val
            // 
            this.lbl_tbRisoluzione_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbRisoluzione_val.Location = new System.Drawing.Point(579, 28);
            this.lbl_tbRisoluzione_val.Name = "lbl_tbRisoluzione_val";
            this.lbl_tbRisoluzione_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_val.TabIndex = 66;
            // 
            // lbl_tbZoom_val
            // 
            this.lbl_tbZoom_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tbZoom_val.Location = new System.Drawing.Point(265, 74);
            this.lbl_tbZoom_val.Name = "lbl_tbZoom_val";
            this.lbl_tbZoom_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_val.TabIndex = 65;
            // 
            // tbAudio
            // 
            this.tbAudio.AutoSize = false;
            this.tbAudio.Location = new System.Drawing.Point(474, 74);
            this.tbAudio.Maximum = 255;
            this.tbAudio.Name = "tbAudio";
            this.tbAudio.Size = new System.Drawing.Size(109, 24);
            this.tbAudio.TabIndex = 5;
            this.tbAudio.Scroll += new System.EventHandler(this.tbAudio_Scroll);
            // 
            // tbRisoluzione
            // 
            this.tbRisoluzione.AutoSize = false;
            this.tbRisoluzione.Location = new System.Drawing.Point(474, 28);
            this.tbRisoluzione.Maximum = 255;
            this.tbRisoluzione.Name = "tbRisoluzione";
            this.tbRisoluzione.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione.TabIndex = 2;
            this.tbRisoluzione.Scroll += new System.EventHandler(this.tbRisoluzione_Scroll);
            // 
            // tbQualita
            // 
            this.tbQualita.AutoSize = false;
            this.tbQualita.Location = new System.Drawing.Point(474, 50);
            this.tbQualita.Maximum = 255;
            this.tbQualita.Name = "tbQualita";
            this.tbQualita.Size = new System.Drawing.Size(109, 24);
            this.tbQualita.TabIndex = 3;
            this.tbQualita.Scroll += new System.EventHandler(this.tbQualita_Scroll);
            // 
            // tbZoom
            // 
            this.tbZoom.AutoSize = false;
            this.tbZoom.Location = new System.Drawing.Point(161, 74);
            this.tbZoom.Maximum = 255;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Size = new System.Drawing.Size(109, 24);
            this.tbZoom.TabIndex = 4;
            this.tbZoom.Scroll += new System.EventHandler(this.tbZoom_Scroll);
            // 
            // lblAudio
            // 
            this.lblAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAudio.Location = new System.Drawing.Point(328, 75);
            this.lblAudio.Name = "lblAudio";
            this.lblAudio.Size = new System.Drawing.Size(143, 21);
            this.lblAudio.TabIndex = 64;
            this.lblAudio.Text = "_Audio";
            // 
            // lblZoom
            // 
            this.lblZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoom.Location = new System.Drawing.Point(6, 75);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(163, 18);
            this.lblZoom.TabIndex = 63;
            this.lblZoom.Text = "_Zoom";
            // 
            // nudFrameRate
            // 
            this.nudFrameRate.BackColor = Color.White;
            this.nudFrameRate.Location = new System.Drawing.Point(166, 50);
            this.nudFrameRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFrameRate.Name = "nudFrameRate";
            this.nudFrameRate.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate.TabIndex = 1;
            // 
            // nudNFrames
            // 
            this.nudNFrames.BackColor = Color.White;
            this.nudNFrames.Location = new System.Drawing.Point(166, 28);
            this.nudNFrames.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudNFrames.Name = "nudNFrames";
            this.nudNFrames.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames.TabIndex = 0;
            // 
            // lblQualita
            // 
            this.lblQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualita.Location = new System.Drawing.Point(328, 52);
            this.lblQualita.Name = "lblQualita";
            this.lblQualita.Size = new System.Drawing.Size(143, 18);
            this.lblQualita.TabIndex = 60;
            this.lblQualita.Text = "_Qualità";
            // 
            // lblRisoluzione
            // 
            this.lblRisoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRisoluzione.Location = new System.Drawing.Point(328, 30);
            this.lblRisoluzione.Name = "lblRisoluzione";
            this.lblRisoluzione.Size = new System.Drawing.Size(143, 18);
            this.lblRisoluzione.TabIndex = 59;
            this.lblRisoluzione.Text = "_Risoluzione";
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrameRate.Location = new System.Drawing.Point(6, 51);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(163, 18);
            this.lblFrameRate.TabIndex = 58;
            this.lblFrameRate.Text = "_Frames rate";
            // 
            // lblNFrames
            // 
            this.lblNFrames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFrames.Location = new System.Drawing.Point(6, 30);
            this.lblNFrames.Name = "lblNFrames";
            this.lblNFrames.Size = new System.Drawing.Size(163, 18);
            this.lblNFrames.TabIndex = 57;
            this.lblNFrames.Text = "_Numero frames";
            // 
            // grpVideoGen
            // 
            this.grpVideoGen.BackColor = SystemColors.Control;
            this.grpVideoGen.Controls.Add(this.cmbTerminali);
            this.grpVideoGen.Controls.Add(this.uceMirror);
            this.grpVideoGen.Controls.Add(this.uceFlip);
            this.grpVideoGen.Controls.Add(this.uceLightFrequency);
            this.grpVideoGen.Controls.Add(this.uceDayNightAuto);
            this.grpVideoGen.Controls.Add(this.nudContrasto);
            this.grpVideoGen.Controls.Add(this.nudLuminosita);
            this.grpVideoGen.Controls.Add(this.nudSaturazione);
            this.grpVideoGen.Controls.Add(this.nudLightFrequency);
            this.grpVideoGen.Controls.Add(this.nudTempoEsposizione);
            this.grpVideoGen.Controls.Add(this.lblContrast);
            this.grpVideoGen.Controls.Add(this.lblBrightness);
            this.grpVideoGen.Controls.Add(this.lblSaturation);
            this.grpVideoGen.Controls.Add(this.lblLightFrequency);
            this.grpVideoGen.Controls.Add(this.lblExposure);
            this.grpVideoGen.Location = new System.Drawing.Point(12, 183);
            this.grpVideoGen.Name = "grpVideoGen";
            this.grpVideoGen.Size = new System.Drawing.Size(644, 149);
            this.grpVideoGen.SupportThemes = false;
            this.grpVideoGen.TabIndex = 2;
            this.grpVideoGen.Text = "_Parametri generali";
            // 
            // cmbTerminali
            // 
            this.cmbTerminali.AutoSize = true;
            this.cmbTerminali.DataMember = "Band 0";
            this.cmbTerminali.DisplayMember = "";
            this.cmbTerminali.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTerminali.FlatMode = true;
            this.cmbTerminali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbTerminali.Location = new System.Drawing.Point(334, 120);
            this.cmbTerminali.Name = "cmbTerminali";
            this.cmbTerminali.Size = new System.Drawing.Size(252, 19);
            this.cmbTerminali.TabIndex = 53;
            this.cmbTerminali.ValueMember = "_id";
            // 
            // uceMirror
            // 
            this.uceMirror.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceMirror.Location = new System.Drawing.Point(6, 120);
        }
    }
}
