using System;
namespace Centrale7
{
	public partial class Living_SensoriVideo : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		private void InitializeComponentPart5()
		{
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn81 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn82 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_evento");
			this.uceMirror.Name = "uceMirror";
			this.uceMirror.Size = new System.Drawing.Size(219, 20);
			this.uceMirror.TabIndex = 8;
			this.uceMirror.Tag = "0";
			this.uceMirror.Text = "_Specchiato (Mirror)";
			// 
			// uceFlip
			// 
			this.uceFlip.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceFlip.Location = new System.Drawing.Point(328, 94);
			this.uceFlip.Name = "uceFlip";
			this.uceFlip.Size = new System.Drawing.Size(258, 20);
			this.uceFlip.TabIndex = 7;
			this.uceFlip.Tag = "0";
			this.uceFlip.Text = "_Capovolto (Flip)";
			// 
			// uceLightFrequency
			// 
			this.uceLightFrequency.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceLightFrequency.Location = new System.Drawing.Point(6, 94);
			this.uceLightFrequency.Name = "uceLightFrequency";
			this.uceLightFrequency.Size = new System.Drawing.Size(219, 20);
			this.uceLightFrequency.TabIndex = 6;
			this.uceLightFrequency.Tag = "0";
			this.uceLightFrequency.Text = "_Light Frequency (0=50Hz, 1=60Hz)";
			// 
			// uceDayNightAuto
			// 
			this.uceDayNightAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceDayNightAuto.Location = new System.Drawing.Point(328, 68);
			this.uceDayNightAuto.Name = "uceDayNightAuto";
			this.uceDayNightAuto.Size = new System.Drawing.Size(258, 20);
			this.uceDayNightAuto.TabIndex = 5;
			this.uceDayNightAuto.Tag = "0";
			this.uceDayNightAuto.Text = "_Day/Night auto";
			// 
			// nudContrasto
			// 
			this.nudContrasto.BackColor = System.Drawing.Color.White;
			this.nudContrasto.Location = new System.Drawing.Point(530, 41);
			this.nudContrasto.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudContrasto.Name = "nudContrasto";
			this.nudContrasto.Size = new System.Drawing.Size(56, 20);
			this.nudContrasto.TabIndex = 4;
			// 
			// nudLuminosita
			// 
			this.nudLuminosita.BackColor = System.Drawing.Color.White;
			this.nudLuminosita.Location = new System.Drawing.Point(530, 19);
			this.nudLuminosita.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudLuminosita.Name = "nudLuminosita";
			this.nudLuminosita.Size = new System.Drawing.Size(56, 20);
			this.nudLuminosita.TabIndex = 3;
			// 
			// nudSaturazione
			// 
			this.nudSaturazione.BackColor = System.Drawing.Color.White;
			this.nudSaturazione.Location = new System.Drawing.Point(169, 68);
			this.nudSaturazione.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudSaturazione.Name = "nudSaturazione";
			this.nudSaturazione.Size = new System.Drawing.Size(56, 20);
			this.nudSaturazione.TabIndex = 2;
			// 
			// nudLightFrequency
			// 
			this.nudLightFrequency.BackColor = System.Drawing.Color.White;
			this.nudLightFrequency.Location = new System.Drawing.Point(169, 46);
			this.nudLightFrequency.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudLightFrequency.Name = "nudLightFrequency";
			this.nudLightFrequency.Size = new System.Drawing.Size(56, 20);
			this.nudLightFrequency.TabIndex = 1;
			// 
			// nudTempoEsposizione
			// 
			this.nudTempoEsposizione.BackColor = System.Drawing.Color.White;
			this.nudTempoEsposizione.Location = new System.Drawing.Point(169, 24);
			this.nudTempoEsposizione.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
			this.nudTempoEsposizione.Name = "nudTempoEsposizione";
			this.nudTempoEsposizione.Size = new System.Drawing.Size(56, 20);
			this.nudTempoEsposizione.TabIndex = 0;
			// 
			// lblContrast
			// 
			this.lblContrast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContrast.Location = new System.Drawing.Point(328, 47);
			this.lblContrast.Name = "lblContrast";
			this.lblContrast.Size = new System.Drawing.Size(163, 18);
			this.lblContrast.TabIndex = 52;
			this.lblContrast.Text = "_Contrasto";
			// 
			// lblBrightness
			// 
			this.lblBrightness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrightness.Location = new System.Drawing.Point(328, 26);
			this.lblBrightness.Name = "lblBrightness";
			this.lblBrightness.Size = new System.Drawing.Size(163, 18);
			this.lblBrightness.TabIndex = 51;
			this.lblBrightness.Text = "_Luminosità";
			// 
			// lblSaturation
			// 
			this.lblSaturation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaturation.Location = new System.Drawing.Point(6, 69);
			this.lblSaturation.Name = "lblSaturation";
			this.lblSaturation.Size = new System.Drawing.Size(163, 18);
			this.lblSaturation.TabIndex = 50;
			this.lblSaturation.Text = "_Saturazione";
			// 
			// lblLightFrequency
			// 
			this.lblLightFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLightFrequency.Location = new System.Drawing.Point(6, 47);
			this.lblLightFrequency.Name = "lblLightFrequency";
			this.lblLightFrequency.Size = new System.Drawing.Size(163, 18);
			this.lblLightFrequency.TabIndex = 49;
			this.lblLightFrequency.Text = "_Light frequency";
			// 
			// lblExposure
			// 
			this.lblExposure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExposure.Location = new System.Drawing.Point(6, 26);
			this.lblExposure.Name = "lblExposure";
			this.lblExposure.Size = new System.Drawing.Size(163, 18);
			this.lblExposure.TabIndex = 48;
			this.lblExposure.Text = "_Tempo di esposizione";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(110, 6);
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(212, 20);
			this.txtDescrizione.TabIndex = 0;
			// 
			// ueeventi.Band
			//             
			ultraDataColumn81.DataType = typeof(short);
			this.ueeventi.Band.Columns.AddRange(new object[] {
									ultraDataColumn81,
									ultraDataColumn82});
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(661, 757);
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
			this.pnlBack.PerformLayout();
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
			((System.ComponentModel.ISupportInitialize)(this.cmbTerminali)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudContrasto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLuminosita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSaturazione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLightFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTempoEsposizione)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ueeventi)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
