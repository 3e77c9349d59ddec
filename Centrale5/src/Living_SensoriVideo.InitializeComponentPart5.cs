namespace Centrale5 {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class Living_SensoriVideo : System.Windows.Forms.Form{
    #region Codice generato da Progettazione Windows Form
        private void InitializeComponentPart5() {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn85 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn86 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_evento");
            // 
            // nudNFrames
            // 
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
            this.lblQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblQualita.Location = new System.Drawing.Point(328, 51);
            this.lblQualita.Name = "lblQualita";
            this.lblQualita.Size = new System.Drawing.Size(143, 18);
            this.lblQualita.TabIndex = 60;
            this.lblQualita.Text = "_Qualità";
            // 
            // lblRisoluzione
            // 
            this.lblRisoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblRisoluzione.Location = new System.Drawing.Point(328, 27);
            this.lblRisoluzione.Name = "lblRisoluzione";
            this.lblRisoluzione.Size = new System.Drawing.Size(143, 18);
            this.lblRisoluzione.TabIndex = 59;
            this.lblRisoluzione.Text = "_Risoluzione";
            // 
            // lblFrameRate
            // 
            this.lblFrameRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblFrameRate.Location = new System.Drawing.Point(6, 51);
            this.lblFrameRate.Name = "lblFrameRate";
            this.lblFrameRate.Size = new System.Drawing.Size(163, 18);
            this.lblFrameRate.TabIndex = 58;
            this.lblFrameRate.Text = "_Frames rate";
            // 
            // lblNFrames
            // 
            this.lblNFrames.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblNFrames.Location = new System.Drawing.Point(6, 27);
            this.lblNFrames.Name = "lblNFrames";
            this.lblNFrames.Size = new System.Drawing.Size(163, 18);
            this.lblNFrames.TabIndex = 57;
            this.lblNFrames.Text = "_Numero frames";
            // 
            // grpVideoGen
            // 
            this.grpVideoGen.BackColor = System.Drawing.SystemColors.Control;
            this.grpVideoGen.Controls.Add(this.lblTerminaleAssociato);
            this.grpVideoGen.Controls.Add(this.lbl_tbSaturazione_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbContrasto_val);
            this.grpVideoGen.Controls.Add(this.lbl_tbLuminosita_val);
            this.grpVideoGen.Controls.Add(this.tbSaturazione);
            this.grpVideoGen.Controls.Add(this.tbContrasto);
            this.grpVideoGen.Controls.Add(this.tbLuminosita);
            this.grpVideoGen.Controls.Add(this.uceSync_rec);
            this.grpVideoGen.Controls.Add(this.cmbTerminali);
            this.grpVideoGen.Controls.Add(this.uceMirror);
            this.grpVideoGen.Controls.Add(this.uceFlip);
            this.grpVideoGen.Controls.Add(this.uceLightFrequency);
            this.grpVideoGen.Controls.Add(this.uceDayNightAuto);
            this.grpVideoGen.Controls.Add(this.nudTempoEsposizione);
            this.grpVideoGen.Controls.Add(this.lblContrast);
            this.grpVideoGen.Controls.Add(this.lblBrightness);
            this.grpVideoGen.Controls.Add(this.lblSaturation);
            this.grpVideoGen.Controls.Add(this.lblExposure);
            this.grpVideoGen.Location = new System.Drawing.Point(12, 183);
            this.grpVideoGen.Name = "grpVideoGen";
            this.grpVideoGen.Size = new System.Drawing.Size(640, 189);
            this.grpVideoGen.SupportThemes = false;
            this.grpVideoGen.TabIndex = 3;
            this.grpVideoGen.Text = "_Parametri generali";
            // 
            // lblTerminaleAssociato
            // 
            this.lblTerminaleAssociato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTerminaleAssociato.Location = new System.Drawing.Point(6, 167);
            this.lblTerminaleAssociato.Name = "lblTerminaleAssociato";
            this.lblTerminaleAssociato.Size = new System.Drawing.Size(307, 18);
            this.lblTerminaleAssociato.TabIndex = 70;
            this.lblTerminaleAssociato.Text = "_Associa il seguente terminale al sensore video";
            // 
            // lbl_tbSaturazione_val
            // 
            this.lbl_tbSaturazione_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lbl_tbSaturazione_val.Location = new System.Drawing.Point(270, 79);
            this.lbl_tbSaturazione_val.Name = "lbl_tbSaturazione_val";
            this.lbl_tbSaturazione_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbSaturazione_val.TabIndex = 69;
            // 
            // lbl_tbContrasto_val
            // 
            this.lbl_tbContrasto_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lbl_tbContrasto_val.Location = new System.Drawing.Point(270, 49);
            this.lbl_tbContrasto_val.Name = "lbl_tbContrasto_val";
            this.lbl_tbContrasto_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbContrasto_val.TabIndex = 68;
            // 
            // lbl_tbLuminosita_val
            // 
            this.lbl_tbLuminosita_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lbl_tbLuminosita_val.Location = new System.Drawing.Point(270, 21);
            this.lbl_tbLuminosita_val.Name = "lbl_tbLuminosita_val";
            this.lbl_tbLuminosita_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbLuminosita_val.TabIndex = 67;
            // 
            // tbSaturazione
            // 
            this.tbSaturazione.AutoSize = false;
            this.tbSaturazione.Location = new System.Drawing.Point(164, 79);
            this.tbSaturazione.Maximum = 255;
            this.tbSaturazione.Name = "tbSaturazione";
            this.tbSaturazione.Size = new System.Drawing.Size(109, 24);
            this.tbSaturazione.TabIndex = 55;
            this.tbSaturazione.Scroll += new System.EventHandler(this.tbSaturazione_Scroll);
            // 
            // tbContrasto
            // 
            this.tbContrasto.AutoSize = false;
            this.tbContrasto.Location = new System.Drawing.Point(164, 49);
            this.tbContrasto.Maximum = 64;
            this.tbContrasto.Minimum = 16;
            this.tbContrasto.Name = "tbContrasto";
            this.tbContrasto.Size = new System.Drawing.Size(109, 24);
            this.tbContrasto.TabIndex = 54;
            this.tbContrasto.Value = 16;
            this.tbContrasto.Scroll += new System.EventHandler(this.tbContrasto_Scroll);
            // 
            // tbLuminosita
            // 
            this.tbLuminosita.AutoSize = false;
            this.tbLuminosita.Location = new System.Drawing.Point(164, 21);
            this.tbLuminosita.Maximum = 255;
            this.tbLuminosita.Name = "tbLuminosita";
            this.tbLuminosita.Size = new System.Drawing.Size(109, 24);
            this.tbLuminosita.TabIndex = 53;
            this.tbLuminosita.Scroll += new System.EventHandler(this.tbLuminosita_Scroll);
            // 
            // uceSync_rec
            // 
            this.uceSync_rec.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSync_rec.Location = new System.Drawing.Point(328, 139);
            this.uceSync_rec.Name = "uceSync_rec";
            this.uceSync_rec.Size = new System.Drawing.Size(243, 20);
            this.uceSync_rec.TabIndex = 10;
            this.uceSync_rec.Tag = "0";
            this.uceSync_rec.Text = "_Sincronizza registrazione";
            // 
            // cmbTerminali
            // 
            this.cmbTerminali.AutoSize = true;
            this.cmbTerminali.DataMember = "Band 0";
            this.cmbTerminali.DisplayMember = "";
            this.cmbTerminali.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTerminali.FlatMode = true;
            this.cmbTerminali.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbTerminali.Location = new System.Drawing.Point(334, 165);
            this.cmbTerminali.Name = "cmbTerminali";
            this.cmbTerminali.Size = new System.Drawing.Size(237, 19);
            this.cmbTerminali.TabIndex = 5;
            this.cmbTerminali.ValueMember = "_id";
            // 
            // uceMirror
            // 
            this.uceMirror.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceMirror.Location = new System.Drawing.Point(328, 109);
            this.uceMirror.Name = "uceMirror";
            this.uceMirror.Size = new System.Drawing.Size(243, 20);
            this.uceMirror.TabIndex = 9;
            this.uceMirror.Tag = "0";
            this.uceMirror.Text = "_Specchiato (Mirror)";
            // 
            // uceFlip
            // 
            this.uceFlip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceFlip.Location = new System.Drawing.Point(328, 79);
            this.uceFlip.Name = "uceFlip";
            this.uceFlip.Size = new System.Drawing.Size(243, 20);
            this.uceFlip.TabIndex = 8;
            this.uceFlip.Tag = "0";
            this.uceFlip.Text = "_Capovolto (Flip)";
            // 
            // uceLightFrequency
            // 
            this.uceLightFrequency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceLightFrequency.Location = new System.Drawing.Point(6, 139);
            this.uceLightFrequency.Name = "uceLightFrequency";
            this.uceLightFrequency.Size = new System.Drawing.Size(255, 20);
            this.uceLightFrequency.TabIndex = 4;
            this.uceLightFrequency.Tag = "0";
            this.uceLightFrequency.Text = "_Light Frequency (0=50Hz, 1=60Hz)";
            // 
            // uceDayNightAuto
            // 
            this.uceDayNightAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDayNightAuto.Location = new System.Drawing.Point(6, 109);
            this.uceDayNightAuto.Name = "uceDayNightAuto";
            this.uceDayNightAuto.Size = new System.Drawing.Size(255, 20);
            this.uceDayNightAuto.TabIndex = 3;
            this.uceDayNightAuto.Tag = "0";
            this.uceDayNightAuto.Text = "_Day/Night auto";
            // 
            // nudTempoEsposizione
            // 
            this.nudTempoEsposizione.BackColor = System.Drawing.Color.White;
            this.nudTempoEsposizione.Location = new System.Drawing.Point(515, 23);
            this.nudTempoEsposizione.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTempoEsposizione.Name = "nudTempoEsposizione";
            this.nudTempoEsposizione.Size = new System.Drawing.Size(56, 20);
            this.nudTempoEsposizione.TabIndex = 6;
            // 
            // lblContrast
            // 
            this.lblContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblContrast.Location = new System.Drawing.Point(6, 50);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(163, 18);
            this.lblContrast.TabIndex = 52;
            this.lblContrast.Text = "_Contrasto";
            // 
            // lblBrightness
            // 
            this.lblBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblBrightness.Location = new System.Drawing.Point(6, 24);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(163, 18);
            this.lblBrightness.TabIndex = 51;
            this.lblBrightness.Text = "_Luminosità";
            // 
            // lblSaturation
            // 
            this.lblSaturation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblSaturation.Location = new System.Drawing.Point(6, 79);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Size = new System.Drawing.Size(163, 18);
            this.lblSaturation.TabIndex = 50;
            this.lblSaturation.Text = "_Saturazione";
            // 
            // lblExposure
            // 
            this.lblExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblExposure.Location = new System.Drawing.Point(328, 24);
            this.lblExposure.Name = "lblExposure";
            this.lblExposure.Size = new System.Drawing.Size(181, 18);
            this.lblExposure.TabIndex = 48;
            this.lblExposure.Text = "_Tempo di esposizione";
            // 
            // ueeventi
            // 
            ultraDataColumn85.DataType = typeof(short);
            this.ueeventi.Band.Columns.AddRange(new object[] {
            ultraDataColumn85,
            ultraDataColumn86});
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(665, 809);
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.toolStrip1);
            
            this.Name = "Living_SensoriVideo";
            this.Text = "_Sensori video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SensoriVideo_FormClosing);
            this.Load += new System.EventHandler(this.Living_SensoriVideo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpAreeD1)).EndInit();
            this.GrpAreeD1.ResumeLayout(false);
            this.pnlBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescrizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDispositivo)).EndInit();
            this.ugDispositivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSensibilita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudImpulsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).EndInit();
            this.tpEventi.ResumeLayout(false);
            this.tpEvento1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E1)).EndInit();
            this.grpPreTrigger_E1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E1)).EndInit();
            this.tpEvento2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E2)).EndInit();
            this.grpPreTrigger_E2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E2)).EndInit();
            this.tpEvento3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E3)).EndInit();
            this.grpPreTrigger_E3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E3)).EndInit();
            this.tpEvento4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E4)).EndInit();
            this.grpPreTrigger_E4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E4)).EndInit();
            this.tpEvento5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E5)).EndInit();
            this.grpPreTrigger_E5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E5)).EndInit();
            this.tpEvento6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E6)).EndInit();
            this.grpPreTrigger_E6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E6)).EndInit();
            this.tpEvento7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E7)).EndInit();
            this.grpPreTrigger_E7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E7)).EndInit();
            this.tpEvento8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E8)).EndInit();
            this.grpPreTrigger_E8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E8)).EndInit();
            this.tpEvento9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E9)).EndInit();
            this.grpPreTrigger_E9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E9)).EndInit();
            this.tpEvento10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger_E10)).EndInit();
            this.grpPreTrigger_E10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatEventi_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIntensitaIlluminatore_E10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreTrigger)).EndInit();
            this.grpPreTrigger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbAudio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRisoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQualita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrameRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNFrames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVideoGen)).EndInit();
            this.grpVideoGen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbSaturazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbContrasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbLuminosita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempoEsposizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    #endregion  Codice generato da Progettazione Windows Form
    }
}
