/*
 * Builds the form's per-event settings tabs, each repeating one layout whose sliders and number
 * boxes are capped at 255.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using myLib;
using onvif;
using onvif.services;
using TalmenexOnvifCTRL_2010;

namespace Centrale7
{
	public partial class Living_SensoriVideo : System.Windows.Forms.Form
	{
        /// <summary>
        /// Every slider here is wired to tb_Eventi_val_Scroll, and the category combos of tabs 2 to
        /// 4 are wired to cmbCatEventi_ValueChanged.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.grpPreTrigger_E1.Controls.Add(this.lblZoom_E1);
            this.grpPreTrigger_E1.Controls.Add(this.nudFrameRate_E1);
            this.grpPreTrigger_E1.Controls.Add(this.nudNFrames_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblQualita_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblRisoluzione_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblFrameRate_E1);
            this.grpPreTrigger_E1.Controls.Add(this.lblNFrames_E1);
            this.grpPreTrigger_E1.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E1.Name = "grpPreTrigger_E1";
            this.grpPreTrigger_E1.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E1.SupportThemes = false;
            this.grpPreTrigger_E1.TabIndex = 7;
            this.grpPreTrigger_E1.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E1_val
            // 
            this.lbl_tbAudio_E1_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbAudio_E1_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E1_val.Name = "lbl_tbAudio_E1_val";
            this.lbl_tbAudio_E1_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E1_val.TabIndex = 69;
            // 
            // lbl_tbQualita_E1_val
            // 
            this.lbl_tbQualita_E1_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbQualita_E1_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E1_val.Name = "lbl_tbQualita_E1_val";
            this.lbl_tbQualita_E1_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E1_val.TabIndex = 68;
            // 
            // lbl_tbRisoluzione_E1_val
            // 
            this.lbl_tbRisoluzione_E1_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbRisoluzione_E1_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E1_val.Name = "lbl_tbRisoluzione_E1_val";
            this.lbl_tbRisoluzione_E1_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E1_val.TabIndex = 67;
            // 
            // lbl_tbZoom_E1_val
            // 
            this.lbl_tbZoom_E1_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbZoom_E1_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E1_val.Name = "lbl_tbZoom_E1_val";
            this.lbl_tbZoom_E1_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E1_val.TabIndex = 66;
            // 
            // tbAudio_E1
            // 
            this.tbAudio_E1.AutoSize = false;
            this.tbAudio_E1.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E1.Maximum = 255;
            this.tbAudio_E1.Name = "tbAudio_E1";
            this.tbAudio_E1.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E1.TabIndex = 5;
            this.tbAudio_E1.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E1
            // 
            this.tbRisoluzione_E1.AutoSize = false;
            this.tbRisoluzione_E1.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E1.Maximum = 255;
            this.tbRisoluzione_E1.Name = "tbRisoluzione_E1";
            this.tbRisoluzione_E1.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E1.TabIndex = 2;
            this.tbRisoluzione_E1.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E1
            // 
            this.tbQualita_E1.AutoSize = false;
            this.tbQualita_E1.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E1.Maximum = 255;
            this.tbQualita_E1.Name = "tbQualita_E1";
            this.tbQualita_E1.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E1.TabIndex = 3;
            this.tbQualita_E1.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E1
            // 
            this.tbZoom_E1.AutoSize = false;
            this.tbZoom_E1.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E1.Maximum = 255;
            this.tbZoom_E1.Name = "tbZoom_E1";
            this.tbZoom_E1.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E1.TabIndex = 4;
            this.tbZoom_E1.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E1
            // 
            this.lblAudio_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAudio_E1.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E1.Name = "lblAudio_E1";
            this.lblAudio_E1.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E1.TabIndex = 64;
            this.lblAudio_E1.Text = "_Audio";
            // 
            // lblZoom_E1
            // 
            this.lblZoom_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblZoom_E1.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E1.Name = "lblZoom_E1";
            this.lblZoom_E1.Size = new System.Drawing.Size(133, 18);
            this.lblZoom_E1.TabIndex = 63;
            this.lblZoom_E1.Text = "_Zoom";
            // 
            // nudFrameRate_E1
            // 
            this.nudFrameRate_E1.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E1.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E1.Maximum = new decimal(new int[] {
                                                                     255,
                                                                     0,
                                                                     0,
                                                                     0});
            this.nudFrameRate_E1.Name = "nudFrameRate_E1";
            this.nudFrameRate_E1.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E1.TabIndex = 1;
            // 
            // nudNFrames_E1
            // 
            this.nudNFrames_E1.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E1.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E1.Maximum = new decimal(new int[] {
                                                                   255,
                                                                   0,
                                                                   0,
                                                                   0});
            this.nudNFrames_E1.Name = "nudNFrames_E1";
            this.nudNFrames_E1.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E1.TabIndex = 0;
            // 
            // lblQualita_E1
            // 
            this.lblQualita_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQualita_E1.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E1.Name = "lblQualita_E1";
            this.lblQualita_E1.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E1.TabIndex = 60;
            this.lblQualita_E1.Text = "_Qualità";
            // 
            // lblRisoluzione_E1
            // 
            this.lblRisoluzione_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRisoluzione_E1.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E1.Name = "lblRisoluzione_E1";
            this.lblRisoluzione_E1.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E1.TabIndex = 59;
            this.lblRisoluzione_E1.Text = "_Risoluzione";
            // 
            // lblFrameRate_E1
            // 
            this.lblFrameRate_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFrameRate_E1.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E1.Name = "lblFrameRate_E1";
            this.lblFrameRate_E1.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E1.TabIndex = 58;
            this.lblFrameRate_E1.Text = "_Frames rate";
            // 
            // lblNFrames_E1
            // 
            this.lblNFrames_E1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFrames_E1.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E1.Name = "lblNFrames_E1";
            this.lblNFrames_E1.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E1.TabIndex = 57;
            this.lblNFrames_E1.Text = "_Numero frames";
            // 
            // tpEvento2
            // 
            this.tpEvento2.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento2.Controls.Add(this.grpPreTrigger_E2);
            this.tpEvento2.Controls.Add(this.lblEventi_E2);
            this.tpEvento2.Controls.Add(this.lblCatEventi_E2);
            this.tpEvento2.Controls.Add(this.cmbEventi_E2);
            this.tpEvento2.Controls.Add(this.cmbCatEventi_E2);
            this.tpEvento2.Controls.Add(this.nudIntensitaIlluminatore_E2);
            this.tpEvento2.Controls.Add(this.lblIntensitaIlluminatore_E2);
            this.tpEvento2.Controls.Add(this.ucePostTrigger_E2);
            this.tpEvento2.Controls.Add(this.ucePreTrigger_E2);
            this.tpEvento2.Controls.Add(this.uceIlluminatore_E2);
            this.tpEvento2.Controls.Add(this.uceBiancoNero_E2);
            this.tpEvento2.Location = new System.Drawing.Point(4, 22);
            this.tpEvento2.Name = "tpEvento2";
            this.tpEvento2.Padding = new System.Windows.Forms.Padding(3);
            this.tpEvento2.Size = new System.Drawing.Size(633, 246);
            this.tpEvento2.TabIndex = 1;
            this.tpEvento2.Text = "_Evento 2";
            // 
            // grpPreTrigger_E2
            // 
            this.grpPreTrigger_E2.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E2.Controls.Add(this.lbl_tbRisoluzione_E2_val);
            this.grpPreTrigger_E2.Controls.Add(this.lbl_tbAudio_E2_val);
            this.grpPreTrigger_E2.Controls.Add(this.tbAudio_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lbl_tbQualita_E2_val);
            this.grpPreTrigger_E2.Controls.Add(this.tbRisoluzione_E2);
            this.grpPreTrigger_E2.Controls.Add(this.tbQualita_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lbl_tbZoom_E2_val);
            this.grpPreTrigger_E2.Controls.Add(this.tbZoom_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblAudio_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblZoom_E2);
            this.grpPreTrigger_E2.Controls.Add(this.nudFrameRate_E2);
            this.grpPreTrigger_E2.Controls.Add(this.nudNFrames_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblQualita_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblRisoluzione_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblFrameRate_E2);
            this.grpPreTrigger_E2.Controls.Add(this.lblNFrames_E2);
            this.grpPreTrigger_E2.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E2.Name = "grpPreTrigger_E2";
            this.grpPreTrigger_E2.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E2.SupportThemes = false;
            this.grpPreTrigger_E2.TabIndex = 75;
            this.grpPreTrigger_E2.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbRisoluzione_E2_val
            // 
            this.lbl_tbRisoluzione_E2_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbRisoluzione_E2_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E2_val.Name = "lbl_tbRisoluzione_E2_val";
            this.lbl_tbRisoluzione_E2_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E2_val.TabIndex = 77;
            // 
            // lbl_tbAudio_E2_val
            // 
            this.lbl_tbAudio_E2_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbAudio_E2_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E2_val.Name = "lbl_tbAudio_E2_val";
            this.lbl_tbAudio_E2_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E2_val.TabIndex = 79;
            // 
            // tbAudio_E2
            // 
            this.tbAudio_E2.AutoSize = false;
            this.tbAudio_E2.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E2.Maximum = 255;
            this.tbAudio_E2.Name = "tbAudio_E2";
            this.tbAudio_E2.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E2.TabIndex = 5;
            this.tbAudio_E2.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lbl_tbQualita_E2_val
            // 
            this.lbl_tbQualita_E2_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbQualita_E2_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E2_val.Name = "lbl_tbQualita_E2_val";
            this.lbl_tbQualita_E2_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E2_val.TabIndex = 78;
            // 
            // tbRisoluzione_E2
            // 
            this.tbRisoluzione_E2.AutoSize = false;
            this.tbRisoluzione_E2.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E2.Maximum = 255;
            this.tbRisoluzione_E2.Name = "tbRisoluzione_E2";
            this.tbRisoluzione_E2.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E2.TabIndex = 2;
            this.tbRisoluzione_E2.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E2
            // 
            this.tbQualita_E2.AutoSize = false;
            this.tbQualita_E2.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E2.Maximum = 255;
            this.tbQualita_E2.Name = "tbQualita_E2";
            this.tbQualita_E2.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E2.TabIndex = 3;
            this.tbQualita_E2.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lbl_tbZoom_E2_val
            // 
            this.lbl_tbZoom_E2_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbZoom_E2_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E2_val.Name = "lbl_tbZoom_E2_val";
            this.lbl_tbZoom_E2_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E2_val.TabIndex = 76;
            // 
            // tbZoom_E2
            // 
            this.tbZoom_E2.AutoSize = false;
            this.tbZoom_E2.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E2.Maximum = 255;
            this.tbZoom_E2.Name = "tbZoom_E2";
            this.tbZoom_E2.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E2.TabIndex = 4;
            this.tbZoom_E2.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E2
            // 
            this.lblAudio_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAudio_E2.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E2.Name = "lblAudio_E2";
            this.lblAudio_E2.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E2.TabIndex = 64;
            this.lblAudio_E2.Text = "_Audio";
            // 
            // lblZoom_E2
            // 
            this.lblZoom_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblZoom_E2.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E2.Name = "lblZoom_E2";
            this.lblZoom_E2.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E2.TabIndex = 63;
            this.lblZoom_E2.Text = "_Zoom";
            // 
            // nudFrameRate_E2
            // 
            this.nudFrameRate_E2.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E2.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E2.Maximum = new decimal(new int[] {
                                                                     255,
                                                                     0,
                                                                     0,
                                                                     0});
            this.nudFrameRate_E2.Name = "nudFrameRate_E2";
            this.nudFrameRate_E2.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E2.TabIndex = 1;
            // 
            // nudNFrames_E2
            // 
            this.nudNFrames_E2.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E2.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E2.Maximum = new decimal(new int[] {
                                                                   255,
                                                                   0,
                                                                   0,
                                                                   0});
            this.nudNFrames_E2.Name = "nudNFrames_E2";
            this.nudNFrames_E2.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E2.TabIndex = 0;
            // 
            // lblQualita_E2
            // 
            this.lblQualita_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQualita_E2.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E2.Name = "lblQualita_E2";
            this.lblQualita_E2.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E2.TabIndex = 60;
            this.lblQualita_E2.Text = "_Qualità";
            // 
            // lblRisoluzione_E2
            // 
            this.lblRisoluzione_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRisoluzione_E2.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E2.Name = "lblRisoluzione_E2";
            this.lblRisoluzione_E2.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E2.TabIndex = 59;
            this.lblRisoluzione_E2.Text = "_Risoluzione";
            // 
            // lblFrameRate_E2
            // 
            this.lblFrameRate_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFrameRate_E2.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E2.Name = "lblFrameRate_E2";
            this.lblFrameRate_E2.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E2.TabIndex = 58;
            this.lblFrameRate_E2.Text = "_Frames rate";
            // 
            // lblNFrames_E2
            // 
            this.lblNFrames_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFrames_E2.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E2.Name = "lblNFrames_E2";
            this.lblNFrames_E2.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E2.TabIndex = 57;
            this.lblNFrames_E2.Text = "_Numero frames";
            // 
            // lblEventi_E2
            // 
            this.lblEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEventi_E2.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E2.Name = "lblEventi_E2";
            this.lblEventi_E2.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E2.TabIndex = 74;
            this.lblEventi_E2.Text = "_Evento";
            // 
            // lblCatEventi_E2
            // 
            this.lblCatEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCatEventi_E2.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E2.Name = "lblCatEventi_E2";
            this.lblCatEventi_E2.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E2.TabIndex = 73;
            this.lblCatEventi_E2.Text = "_Tipologia evento";
            // 
            // cmbEventi_E2
            // 
            this.cmbEventi_E2.AutoSize = true;
            this.cmbEventi_E2.DataMember = "Band 0";
            this.cmbEventi_E2.DisplayMember = "";
            this.cmbEventi_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E2.FlatMode = true;
            this.cmbEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E2.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E2.Name = "cmbEventi_E2";
            this.cmbEventi_E2.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E2.TabIndex = 65;
            this.cmbEventi_E2.ValueMember = "_id";
            // 
            // cmbCatEventi_E2
            // 
            this.cmbCatEventi_E2.AutoSize = true;
            this.cmbCatEventi_E2.DataMember = "Band 0";
            this.cmbCatEventi_E2.DisplayMember = "";
            this.cmbCatEventi_E2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E2.FlatMode = true;
            this.cmbCatEventi_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E2.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E2.Name = "cmbCatEventi_E2";
            this.cmbCatEventi_E2.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E2.TabIndex = 64;
            this.cmbCatEventi_E2.ValueMember = "_id";
            this.cmbCatEventi_E2.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E2
            // 
            this.nudIntensitaIlluminatore_E2.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E2.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E2.Maximum = new decimal(new int[] {
                                                                                 255,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.nudIntensitaIlluminatore_E2.Name = "nudIntensitaIlluminatore_E2";
            this.nudIntensitaIlluminatore_E2.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E2.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E2
            // 
            this.lblIntensitaIlluminatore_E2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblIntensitaIlluminatore_E2.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E2.Name = "lblIntensitaIlluminatore_E2";
            this.lblIntensitaIlluminatore_E2.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E2.TabIndex = 72;
            this.lblIntensitaIlluminatore_E2.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E2
            // 
            this.ucePostTrigger_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E2.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E2.Name = "ucePostTrigger_E2";
            this.ucePostTrigger_E2.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E2.TabIndex = 69;
            this.ucePostTrigger_E2.Tag = "0";
            this.ucePostTrigger_E2.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E2
            // 
            this.ucePreTrigger_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E2.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E2.Name = "ucePreTrigger_E2";
            this.ucePreTrigger_E2.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E2.TabIndex = 67;
            this.ucePreTrigger_E2.Tag = "0";
            this.ucePreTrigger_E2.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E2
            // 
            this.uceIlluminatore_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E2.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E2.Name = "uceIlluminatore_E2";
            this.uceIlluminatore_E2.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E2.TabIndex = 68;
            this.uceIlluminatore_E2.Tag = "0";
            this.uceIlluminatore_E2.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E2
            // 
            this.uceBiancoNero_E2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E2.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E2.Name = "uceBiancoNero_E2";
            this.uceBiancoNero_E2.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E2.TabIndex = 66;
            this.uceBiancoNero_E2.Tag = "0";
            this.uceBiancoNero_E2.Text = "_Bianco/Nero";
            // 
            // tpEvento3
            // 
            this.tpEvento3.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento3.Controls.Add(this.grpPreTrigger_E3);
            this.tpEvento3.Controls.Add(this.lblEventi_E3);
            this.tpEvento3.Controls.Add(this.lblCatEventi_E3);
            this.tpEvento3.Controls.Add(this.cmbEventi_E3);
            this.tpEvento3.Controls.Add(this.cmbCatEventi_E3);
            this.tpEvento3.Controls.Add(this.nudIntensitaIlluminatore_E3);
            this.tpEvento3.Controls.Add(this.lblIntensitaIlluminatore_E3);
            this.tpEvento3.Controls.Add(this.ucePostTrigger_E3);
            this.tpEvento3.Controls.Add(this.ucePreTrigger_E3);
            this.tpEvento3.Controls.Add(this.uceIlluminatore_E3);
            this.tpEvento3.Controls.Add(this.uceBiancoNero_E3);
            this.tpEvento3.Location = new System.Drawing.Point(4, 22);
            this.tpEvento3.Name = "tpEvento3";
            this.tpEvento3.Size = new System.Drawing.Size(633, 246);
            this.tpEvento3.TabIndex = 2;
            this.tpEvento3.Text = "_Evento 3";
            // 
            // grpPreTrigger_E3
            // 
            this.grpPreTrigger_E3.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E3.Controls.Add(this.lbl_tbAudio_E3_val);
            this.grpPreTrigger_E3.Controls.Add(this.lbl_tbQualita_E3_val);
            this.grpPreTrigger_E3.Controls.Add(this.lbl_tbRisoluzione_E3_val);
            this.grpPreTrigger_E3.Controls.Add(this.lbl_tbZoom_E3_val);
            this.grpPreTrigger_E3.Controls.Add(this.tbAudio_E3);
            this.grpPreTrigger_E3.Controls.Add(this.tbRisoluzione_E3);
            this.grpPreTrigger_E3.Controls.Add(this.tbQualita_E3);
            this.grpPreTrigger_E3.Controls.Add(this.tbZoom_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblAudio_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblZoom_E3);
            this.grpPreTrigger_E3.Controls.Add(this.nudFrameRate_E3);
            this.grpPreTrigger_E3.Controls.Add(this.nudNFrames_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblQualita_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblRisoluzione_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblFrameRate_E3);
            this.grpPreTrigger_E3.Controls.Add(this.lblNFrames_E3);
            this.grpPreTrigger_E3.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E3.Name = "grpPreTrigger_E3";
            this.grpPreTrigger_E3.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E3.SupportThemes = false;
            this.grpPreTrigger_E3.TabIndex = 75;
            this.grpPreTrigger_E3.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E3_val
            // 
            this.lbl_tbAudio_E3_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbAudio_E3_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E3_val.Name = "lbl_tbAudio_E3_val";
            this.lbl_tbAudio_E3_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E3_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E3_val
            // 
            this.lbl_tbQualita_E3_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbQualita_E3_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E3_val.Name = "lbl_tbQualita_E3_val";
            this.lbl_tbQualita_E3_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E3_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E3_val
            // 
            this.lbl_tbRisoluzione_E3_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbRisoluzione_E3_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E3_val.Name = "lbl_tbRisoluzione_E3_val";
            this.lbl_tbRisoluzione_E3_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E3_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E3_val
            // 
            this.lbl_tbZoom_E3_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbZoom_E3_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E3_val.Name = "lbl_tbZoom_E3_val";
            this.lbl_tbZoom_E3_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E3_val.TabIndex = 70;
            // 
            // tbAudio_E3
            // 
            this.tbAudio_E3.AutoSize = false;
            this.tbAudio_E3.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E3.Maximum = 255;
            this.tbAudio_E3.Name = "tbAudio_E3";
            this.tbAudio_E3.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E3.TabIndex = 5;
            this.tbAudio_E3.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E3
            // 
            this.tbRisoluzione_E3.AutoSize = false;
            this.tbRisoluzione_E3.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E3.Maximum = 255;
            this.tbRisoluzione_E3.Name = "tbRisoluzione_E3";
            this.tbRisoluzione_E3.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E3.TabIndex = 2;
            this.tbRisoluzione_E3.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E3
            // 
            this.tbQualita_E3.AutoSize = false;
            this.tbQualita_E3.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E3.Maximum = 255;
            this.tbQualita_E3.Name = "tbQualita_E3";
            this.tbQualita_E3.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E3.TabIndex = 3;
            this.tbQualita_E3.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E3
            // 
            this.tbZoom_E3.AutoSize = false;
            this.tbZoom_E3.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E3.Maximum = 255;
            this.tbZoom_E3.Name = "tbZoom_E3";
            this.tbZoom_E3.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E3.TabIndex = 4;
            this.tbZoom_E3.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E3
            // 
            this.lblAudio_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAudio_E3.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E3.Name = "lblAudio_E3";
            this.lblAudio_E3.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E3.TabIndex = 64;
            this.lblAudio_E3.Text = "_Audio";
            // 
            // lblZoom_E3
            // 
            this.lblZoom_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblZoom_E3.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E3.Name = "lblZoom_E3";
            this.lblZoom_E3.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E3.TabIndex = 63;
            this.lblZoom_E3.Text = "_Zoom";
            // 
            // nudFrameRate_E3
            // 
            this.nudFrameRate_E3.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E3.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E3.Maximum = new decimal(new int[] {
                                                                     255,
                                                                     0,
                                                                     0,
                                                                     0});
            this.nudFrameRate_E3.Name = "nudFrameRate_E3";
            this.nudFrameRate_E3.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E3.TabIndex = 1;
            // 
            // nudNFrames_E3
            // 
            this.nudNFrames_E3.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E3.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E3.Maximum = new decimal(new int[] {
                                                                   255,
                                                                   0,
                                                                   0,
                                                                   0});
            this.nudNFrames_E3.Name = "nudNFrames_E3";
            this.nudNFrames_E3.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E3.TabIndex = 0;
            // 
            // lblQualita_E3
            // 
            this.lblQualita_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQualita_E3.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E3.Name = "lblQualita_E3";
            this.lblQualita_E3.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E3.TabIndex = 60;
            this.lblQualita_E3.Text = "_Qualità";
            // 
            // lblRisoluzione_E3
            // 
            this.lblRisoluzione_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRisoluzione_E3.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E3.Name = "lblRisoluzione_E3";
            this.lblRisoluzione_E3.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E3.TabIndex = 59;
            this.lblRisoluzione_E3.Text = "_Risoluzione";
            // 
            // lblFrameRate_E3
            // 
            this.lblFrameRate_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFrameRate_E3.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E3.Name = "lblFrameRate_E3";
            this.lblFrameRate_E3.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E3.TabIndex = 58;
            this.lblFrameRate_E3.Text = "_Frames rate";
            // 
            // lblNFrames_E3
            // 
            this.lblNFrames_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFrames_E3.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E3.Name = "lblNFrames_E3";
            this.lblNFrames_E3.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E3.TabIndex = 57;
            this.lblNFrames_E3.Text = "_Numero frames";
            // 
            // lblEventi_E3
            // 
            this.lblEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEventi_E3.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E3.Name = "lblEventi_E3";
            this.lblEventi_E3.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E3.TabIndex = 74;
            this.lblEventi_E3.Text = "_Evento";
            // 
            // lblCatEventi_E3
            // 
            this.lblCatEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCatEventi_E3.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E3.Name = "lblCatEventi_E3";
            this.lblCatEventi_E3.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E3.TabIndex = 73;
            this.lblCatEventi_E3.Text = "_Tipologia evento";
            // 
            // cmbEventi_E3
            // 
            this.cmbEventi_E3.AutoSize = true;
            this.cmbEventi_E3.DataMember = "Band 0";
            this.cmbEventi_E3.DisplayMember = "";
            this.cmbEventi_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E3.FlatMode = true;
            this.cmbEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbEventi_E3.Location = new System.Drawing.Point(327, 29);
            this.cmbEventi_E3.Name = "cmbEventi_E3";
            this.cmbEventi_E3.Size = new System.Drawing.Size(237, 19);
            this.cmbEventi_E3.TabIndex = 65;
            this.cmbEventi_E3.ValueMember = "_id";
            // 
            // cmbCatEventi_E3
            // 
            this.cmbCatEventi_E3.AutoSize = true;
            this.cmbCatEventi_E3.DataMember = "Band 0";
            this.cmbCatEventi_E3.DisplayMember = "";
            this.cmbCatEventi_E3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCatEventi_E3.FlatMode = true;
            this.cmbCatEventi_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cmbCatEventi_E3.Location = new System.Drawing.Point(15, 29);
            this.cmbCatEventi_E3.Name = "cmbCatEventi_E3";
            this.cmbCatEventi_E3.Size = new System.Drawing.Size(256, 19);
            this.cmbCatEventi_E3.TabIndex = 64;
            this.cmbCatEventi_E3.ValueMember = "_id";
            this.cmbCatEventi_E3.ValueChanged += new System.EventHandler(this.cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E3
            // 
            this.nudIntensitaIlluminatore_E3.BackColor = System.Drawing.Color.White;
            this.nudIntensitaIlluminatore_E3.Location = new System.Drawing.Point(214, 107);
            this.nudIntensitaIlluminatore_E3.Maximum = new decimal(new int[] {
                                                                                 255,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            this.nudIntensitaIlluminatore_E3.Name = "nudIntensitaIlluminatore_E3";
            this.nudIntensitaIlluminatore_E3.Size = new System.Drawing.Size(56, 20);
            this.nudIntensitaIlluminatore_E3.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E3
            // 
            this.lblIntensitaIlluminatore_E3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblIntensitaIlluminatore_E3.Location = new System.Drawing.Point(15, 109);
            this.lblIntensitaIlluminatore_E3.Name = "lblIntensitaIlluminatore_E3";
            this.lblIntensitaIlluminatore_E3.Size = new System.Drawing.Size(203, 18);
            this.lblIntensitaIlluminatore_E3.TabIndex = 72;
            this.lblIntensitaIlluminatore_E3.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E3
            // 
            this.ucePostTrigger_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePostTrigger_E3.Location = new System.Drawing.Point(327, 80);
            this.ucePostTrigger_E3.Name = "ucePostTrigger_E3";
            this.ucePostTrigger_E3.Size = new System.Drawing.Size(237, 20);
            this.ucePostTrigger_E3.TabIndex = 69;
            this.ucePostTrigger_E3.Tag = "0";
            this.ucePostTrigger_E3.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E3
            // 
            this.ucePreTrigger_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucePreTrigger_E3.Location = new System.Drawing.Point(327, 54);
            this.ucePreTrigger_E3.Name = "ucePreTrigger_E3";
            this.ucePreTrigger_E3.Size = new System.Drawing.Size(237, 20);
            this.ucePreTrigger_E3.TabIndex = 67;
            this.ucePreTrigger_E3.Tag = "0";
            this.ucePreTrigger_E3.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E3
            // 
            this.uceIlluminatore_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceIlluminatore_E3.Location = new System.Drawing.Point(15, 80);
            this.uceIlluminatore_E3.Name = "uceIlluminatore_E3";
            this.uceIlluminatore_E3.Size = new System.Drawing.Size(255, 20);
            this.uceIlluminatore_E3.TabIndex = 68;
            this.uceIlluminatore_E3.Tag = "0";
            this.uceIlluminatore_E3.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E3
            // 
            this.uceBiancoNero_E3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceBiancoNero_E3.Location = new System.Drawing.Point(15, 54);
            this.uceBiancoNero_E3.Name = "uceBiancoNero_E3";
            this.uceBiancoNero_E3.Size = new System.Drawing.Size(256, 20);
            this.uceBiancoNero_E3.TabIndex = 66;
            this.uceBiancoNero_E3.Tag = "0";
            this.uceBiancoNero_E3.Text = "_Bianco/Nero";
            // 
            // tpEvento4
            // 
            this.tpEvento4.BackColor = System.Drawing.SystemColors.Control;
            this.tpEvento4.Controls.Add(this.grpPreTrigger_E4);
            this.tpEvento4.Controls.Add(this.lblEventi_E4);
            this.tpEvento4.Controls.Add(this.lblCatEventi_E4);
            this.tpEvento4.Controls.Add(this.cmbEventi_E4);
            this.tpEvento4.Controls.Add(this.cmbCatEventi_E4);
            this.tpEvento4.Controls.Add(this.nudIntensitaIlluminatore_E4);
            this.tpEvento4.Controls.Add(this.lblIntensitaIlluminatore_E4);
            this.tpEvento4.Controls.Add(this.ucePostTrigger_E4);
            this.tpEvento4.Controls.Add(this.ucePreTrigger_E4);
            this.tpEvento4.Controls.Add(this.uceIlluminatore_E4);
            this.tpEvento4.Controls.Add(this.uceBiancoNero_E4);
            this.tpEvento4.Location = new System.Drawing.Point(4, 22);
            this.tpEvento4.Name = "tpEvento4";
            this.tpEvento4.Size = new System.Drawing.Size(633, 246);
            this.tpEvento4.TabIndex = 3;
            this.tpEvento4.Text = "_Evento 4";
            // 
            // grpPreTrigger_E4
            // 
            this.grpPreTrigger_E4.BackColor = System.Drawing.SystemColors.Control;
            this.grpPreTrigger_E4.Controls.Add(this.lbl_tbAudio_E4_val);
            this.grpPreTrigger_E4.Controls.Add(this.lbl_tbQualita_E4_val);
            this.grpPreTrigger_E4.Controls.Add(this.lbl_tbRisoluzione_E4_val);
            this.grpPreTrigger_E4.Controls.Add(this.lbl_tbZoom_E4_val);
            this.grpPreTrigger_E4.Controls.Add(this.tbAudio_E4);
            this.grpPreTrigger_E4.Controls.Add(this.tbRisoluzione_E4);
            this.grpPreTrigger_E4.Controls.Add(this.tbQualita_E4);
            this.grpPreTrigger_E4.Controls.Add(this.tbZoom_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblAudio_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblZoom_E4);
            this.grpPreTrigger_E4.Controls.Add(this.nudFrameRate_E4);
            this.grpPreTrigger_E4.Controls.Add(this.nudNFrames_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblQualita_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblRisoluzione_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblFrameRate_E4);
            this.grpPreTrigger_E4.Controls.Add(this.lblNFrames_E4);
            this.grpPreTrigger_E4.Location = new System.Drawing.Point(15, 130);
            this.grpPreTrigger_E4.Name = "grpPreTrigger_E4";
            this.grpPreTrigger_E4.Size = new System.Drawing.Size(612, 112);
            this.grpPreTrigger_E4.SupportThemes = false;
            this.grpPreTrigger_E4.TabIndex = 75;
            this.grpPreTrigger_E4.Text = "_Impostazioni successive l\'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E4_val
            // 
            this.lbl_tbAudio_E4_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbAudio_E4_val.Location = new System.Drawing.Point(560, 72);
            this.lbl_tbAudio_E4_val.Name = "lbl_tbAudio_E4_val";
            this.lbl_tbAudio_E4_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbAudio_E4_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E4_val
            // 
            this.lbl_tbQualita_E4_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbQualita_E4_val.Location = new System.Drawing.Point(560, 50);
            this.lbl_tbQualita_E4_val.Name = "lbl_tbQualita_E4_val";
            this.lbl_tbQualita_E4_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbQualita_E4_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E4_val
            // 
            this.lbl_tbRisoluzione_E4_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbRisoluzione_E4_val.Location = new System.Drawing.Point(560, 28);
            this.lbl_tbRisoluzione_E4_val.Name = "lbl_tbRisoluzione_E4_val";
            this.lbl_tbRisoluzione_E4_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbRisoluzione_E4_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E4_val
            // 
            this.lbl_tbZoom_E4_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbl_tbZoom_E4_val.Location = new System.Drawing.Point(246, 76);
            this.lbl_tbZoom_E4_val.Name = "lbl_tbZoom_E4_val";
            this.lbl_tbZoom_E4_val.Size = new System.Drawing.Size(42, 18);
            this.lbl_tbZoom_E4_val.TabIndex = 70;
            // 
            // tbAudio_E4
            // 
            this.tbAudio_E4.AutoSize = false;
            this.tbAudio_E4.Location = new System.Drawing.Point(455, 72);
            this.tbAudio_E4.Maximum = 255;
            this.tbAudio_E4.Name = "tbAudio_E4";
            this.tbAudio_E4.Size = new System.Drawing.Size(109, 24);
            this.tbAudio_E4.TabIndex = 5;
            this.tbAudio_E4.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E4
            // 
            this.tbRisoluzione_E4.AutoSize = false;
            this.tbRisoluzione_E4.Location = new System.Drawing.Point(455, 28);
            this.tbRisoluzione_E4.Maximum = 255;
            this.tbRisoluzione_E4.Name = "tbRisoluzione_E4";
            this.tbRisoluzione_E4.Size = new System.Drawing.Size(109, 24);
            this.tbRisoluzione_E4.TabIndex = 2;
            this.tbRisoluzione_E4.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbQualita_E4
            // 
            this.tbQualita_E4.AutoSize = false;
            this.tbQualita_E4.Location = new System.Drawing.Point(455, 50);
            this.tbQualita_E4.Maximum = 255;
            this.tbQualita_E4.Name = "tbQualita_E4";
            this.tbQualita_E4.Size = new System.Drawing.Size(109, 24);
            this.tbQualita_E4.TabIndex = 3;
            this.tbQualita_E4.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // tbZoom_E4
            // 
            this.tbZoom_E4.AutoSize = false;
            this.tbZoom_E4.Location = new System.Drawing.Point(142, 76);
            this.tbZoom_E4.Maximum = 255;
            this.tbZoom_E4.Name = "tbZoom_E4";
            this.tbZoom_E4.Size = new System.Drawing.Size(109, 24);
            this.tbZoom_E4.TabIndex = 4;
            this.tbZoom_E4.Scroll += new System.EventHandler(this.tb_Eventi_val_Scroll);
            // 
            // lblAudio_E4
            // 
            this.lblAudio_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAudio_E4.Location = new System.Drawing.Point(309, 72);
            this.lblAudio_E4.Name = "lblAudio_E4";
            this.lblAudio_E4.Size = new System.Drawing.Size(125, 18);
            this.lblAudio_E4.TabIndex = 64;
            this.lblAudio_E4.Text = "_Audio";
            // 
            // lblZoom_E4
            // 
            this.lblZoom_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblZoom_E4.Location = new System.Drawing.Point(3, 72);
            this.lblZoom_E4.Name = "lblZoom_E4";
            this.lblZoom_E4.Size = new System.Drawing.Size(125, 18);
            this.lblZoom_E4.TabIndex = 63;
            this.lblZoom_E4.Text = "_Zoom";
            // 
            // nudFrameRate_E4
            // 
            this.nudFrameRate_E4.BackColor = System.Drawing.Color.White;
            this.nudFrameRate_E4.Location = new System.Drawing.Point(147, 52);
            this.nudFrameRate_E4.Maximum = new decimal(new int[] {
                                                                     255,
                                                                     0,
                                                                     0,
                                                                     0});
            this.nudFrameRate_E4.Name = "nudFrameRate_E4";
            this.nudFrameRate_E4.Size = new System.Drawing.Size(56, 20);
            this.nudFrameRate_E4.TabIndex = 1;
            // 
            // nudNFrames_E4
            // 
            this.nudNFrames_E4.BackColor = System.Drawing.Color.White;
            this.nudNFrames_E4.Location = new System.Drawing.Point(147, 30);
            this.nudNFrames_E4.Maximum = new decimal(new int[] {
                                                                   255,
                                                                   0,
                                                                   0,
                                                                   0});
            this.nudNFrames_E4.Name = "nudNFrames_E4";
            this.nudNFrames_E4.Size = new System.Drawing.Size(56, 20);
            this.nudNFrames_E4.TabIndex = 0;
            // 
            // lblQualita_E4
            // 
            this.lblQualita_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblQualita_E4.Location = new System.Drawing.Point(309, 50);
            this.lblQualita_E4.Name = "lblQualita_E4";
            this.lblQualita_E4.Size = new System.Drawing.Size(125, 18);
            this.lblQualita_E4.TabIndex = 60;
            this.lblQualita_E4.Text = "_Qualità";
            // 
            // lblRisoluzione_E4
            // 
            this.lblRisoluzione_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRisoluzione_E4.Location = new System.Drawing.Point(309, 30);
            this.lblRisoluzione_E4.Name = "lblRisoluzione_E4";
            this.lblRisoluzione_E4.Size = new System.Drawing.Size(125, 18);
            this.lblRisoluzione_E4.TabIndex = 59;
            this.lblRisoluzione_E4.Text = "_Risoluzione";
            // 
            // lblFrameRate_E4
            // 
            this.lblFrameRate_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblFrameRate_E4.Location = new System.Drawing.Point(3, 51);
            this.lblFrameRate_E4.Name = "lblFrameRate_E4";
            this.lblFrameRate_E4.Size = new System.Drawing.Size(125, 18);
            this.lblFrameRate_E4.TabIndex = 58;
            this.lblFrameRate_E4.Text = "_Frames rate";
            // 
            // lblNFrames_E4
            // 
            this.lblNFrames_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblNFrames_E4.Location = new System.Drawing.Point(3, 30);
            this.lblNFrames_E4.Name = "lblNFrames_E4";
            this.lblNFrames_E4.Size = new System.Drawing.Size(125, 18);
            this.lblNFrames_E4.TabIndex = 57;
            this.lblNFrames_E4.Text = "_Numero frames";
            // 
            // lblEventi_E4
            // 
            this.lblEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblEventi_E4.Location = new System.Drawing.Point(324, 8);
            this.lblEventi_E4.Name = "lblEventi_E4";
            this.lblEventi_E4.Size = new System.Drawing.Size(240, 18);
            this.lblEventi_E4.TabIndex = 74;
            this.lblEventi_E4.Text = "_Evento";
            // 
            // lblCatEventi_E4
            // 
            this.lblCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCatEventi_E4.Location = new System.Drawing.Point(18, 8);
            this.lblCatEventi_E4.Name = "lblCatEventi_E4";
            this.lblCatEventi_E4.Size = new System.Drawing.Size(252, 18);
            this.lblCatEventi_E4.TabIndex = 73;
            this.lblCatEventi_E4.Text = "_Tipologia evento";
            // 
            // cmbEventi_E4
            // 
            this.cmbEventi_E4.AutoSize = true;
            this.cmbEventi_E4.DataMember = "Band 0";
            this.cmbEventi_E4.DisplayMember = "";
            this.cmbEventi_E4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbEventi_E4.FlatMode = true;
            this.cmbEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.cmbCatEventi_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.lblIntensitaIlluminatore_E4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
        }
    }
}
