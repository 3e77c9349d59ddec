using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_SensoriVideo : Form
    {
        private void InitializeComponentPart4()
        {
            // uceBiancoNero_E7
            uceBiancoNero_E7.Location = new System.Drawing.Point(15, 54);
            uceBiancoNero_E7.Name = "uceBiancoNero_E7";
            uceBiancoNero_E7.Size = new System.Drawing.Size(256, 20);
            uceBiancoNero_E7.TabIndex = 66;
            uceBiancoNero_E7.Tag = "0";
            uceBiancoNero_E7.Text = "_Bianco/Nero";
            // 
            // tpEvento8
            // 
            tpEvento8.BackColor = System.Drawing.SystemColors.Control;
            tpEvento8.Controls.Add(grpPreTrigger_E8);
            tpEvento8.Controls.Add(lblEventi_E8);
            tpEvento8.Controls.Add(lblCatEventi_E8);
            tpEvento8.Controls.Add(cmbEventi_E8);
            tpEvento8.Controls.Add(cmbCatEventi_E8);
            tpEvento8.Controls.Add(nudIntensitaIlluminatore_E8);
            tpEvento8.Controls.Add(lblIntensitaIlluminatore_E8);
            tpEvento8.Controls.Add(ucePostTrigger_E8);
            tpEvento8.Controls.Add(ucePreTrigger_E8);
            tpEvento8.Controls.Add(uceIlluminatore_E8);
            tpEvento8.Controls.Add(uceBiancoNero_E8);
            tpEvento8.Location = new System.Drawing.Point(4, 22);
            tpEvento8.Name = "tpEvento8";
            tpEvento8.Size = new System.Drawing.Size(633, 246);
            tpEvento8.TabIndex = 7;
            tpEvento8.Text = "_Evento 8";
            // 
            // grpPreTrigger_E8
            // 
            grpPreTrigger_E8.BackColor = System.Drawing.SystemColors.Control;
            grpPreTrigger_E8.Controls.Add(lbl_tbAudio_E8_val);
            grpPreTrigger_E8.Controls.Add(lbl_tbQualita_E8_val);
            grpPreTrigger_E8.Controls.Add(lbl_tbRisoluzione_E8_val);
            grpPreTrigger_E8.Controls.Add(lbl_tbZoom_E8_val);
            grpPreTrigger_E8.Controls.Add(tbAudio_E8);
            grpPreTrigger_E8.Controls.Add(tbRisoluzione_E8);
            grpPreTrigger_E8.Controls.Add(tbQualita_E8);
            grpPreTrigger_E8.Controls.Add(tbZoom_E8);
            grpPreTrigger_E8.Controls.Add(lblAudio_E8);
            grpPreTrigger_E8.Controls.Add(lblZoom_E8);
            grpPreTrigger_E8.Controls.Add(nudFrameRate_E8);
            grpPreTrigger_E8.Controls.Add(nudNFrames_E8);
            grpPreTrigger_E8.Controls.Add(lblQualita_E8);
            grpPreTrigger_E8.Controls.Add(lblRisoluzione_E8);
            grpPreTrigger_E8.Controls.Add(lblFrameRate_E8);
            grpPreTrigger_E8.Controls.Add(lblNFrames_E8);
            grpPreTrigger_E8.Location = new System.Drawing.Point(15, 130);
            grpPreTrigger_E8.Name = "grpPreTrigger_E8";
            grpPreTrigger_E8.Size = new System.Drawing.Size(612, 112);
            grpPreTrigger_E8.SupportThemes = false;
            grpPreTrigger_E8.TabIndex = 75;
            grpPreTrigger_E8.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E8_val
            // 
            lbl_tbAudio_E8_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbAudio_E8_val.Location = new System.Drawing.Point(560, 72);
            lbl_tbAudio_E8_val.Name = "lbl_tbAudio_E8_val";
            lbl_tbAudio_E8_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbAudio_E8_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E8_val
            // 
            lbl_tbQualita_E8_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbQualita_E8_val.Location = new System.Drawing.Point(560, 50);
            lbl_tbQualita_E8_val.Name = "lbl_tbQualita_E8_val";
            lbl_tbQualita_E8_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbQualita_E8_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E8_val
            // 
            lbl_tbRisoluzione_E8_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbRisoluzione_E8_val.Location = new System.Drawing.Point(560, 28);
            lbl_tbRisoluzione_E8_val.Name = "lbl_tbRisoluzione_E8_val";
            lbl_tbRisoluzione_E8_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbRisoluzione_E8_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E8_val
            // 
            lbl_tbZoom_E8_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbZoom_E8_val.Location = new System.Drawing.Point(246, 76);
            lbl_tbZoom_E8_val.Name = "lbl_tbZoom_E8_val";
            lbl_tbZoom_E8_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbZoom_E8_val.TabIndex = 70;
            // 
            // tbAudio_E8
            // 
            tbAudio_E8.AutoSize = false;
            tbAudio_E8.Location = new System.Drawing.Point(455, 72);
            tbAudio_E8.Maximum = 255;
            tbAudio_E8.Name = "tbAudio_E8";
            tbAudio_E8.Size = new System.Drawing.Size(109, 24);
            tbAudio_E8.TabIndex = 5;
            tbAudio_E8.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E8
            // 
            tbRisoluzione_E8.AutoSize = false;
            tbRisoluzione_E8.Location = new System.Drawing.Point(455, 28);
            tbRisoluzione_E8.Maximum = 255;
            tbRisoluzione_E8.Name = "tbRisoluzione_E8";
            tbRisoluzione_E8.Size = new System.Drawing.Size(109, 24);
            tbRisoluzione_E8.TabIndex = 3;
            tbRisoluzione_E8.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbQualita_E8
            // 
            tbQualita_E8.AutoSize = false;
            tbQualita_E8.Location = new System.Drawing.Point(455, 50);
            tbQualita_E8.Maximum = 255;
            tbQualita_E8.Name = "tbQualita_E8";
            tbQualita_E8.Size = new System.Drawing.Size(109, 24);
            tbQualita_E8.TabIndex = 4;
            tbQualita_E8.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbZoom_E8
            // 
            tbZoom_E8.AutoSize = false;
            tbZoom_E8.Location = new System.Drawing.Point(142, 76);
            tbZoom_E8.Maximum = 255;
            tbZoom_E8.Name = "tbZoom_E8";
            tbZoom_E8.Size = new System.Drawing.Size(109, 24);
            tbZoom_E8.TabIndex = 2;
            tbZoom_E8.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // lblAudio_E8
            // 
            lblAudio_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAudio_E8.Location = new System.Drawing.Point(309, 72);
            lblAudio_E8.Name = "lblAudio_E8";
            lblAudio_E8.Size = new System.Drawing.Size(125, 18);
            lblAudio_E8.TabIndex = 64;
            lblAudio_E8.Text = "_Audio";
            // 
            // lblZoom_E8
            // 
            lblZoom_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblZoom_E8.Location = new System.Drawing.Point(3, 72);
            lblZoom_E8.Name = "lblZoom_E8";
            lblZoom_E8.Size = new System.Drawing.Size(125, 18);
            lblZoom_E8.TabIndex = 63;
            lblZoom_E8.Text = "_Zoom";
            // 
            // nudFrameRate_E8
            // 
            nudFrameRate_E8.BackColor = System.Drawing.Color.White;
            nudFrameRate_E8.Location = new System.Drawing.Point(147, 52);
            nudFrameRate_E8.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudFrameRate_E8.Name = "nudFrameRate_E8";
            nudFrameRate_E8.Size = new System.Drawing.Size(56, 20);
            nudFrameRate_E8.TabIndex = 1;
            // 
            // nudNFrames_E8
            // 
            nudNFrames_E8.BackColor = System.Drawing.Color.White;
            nudNFrames_E8.Location = new System.Drawing.Point(147, 30);
            nudNFrames_E8.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudNFrames_E8.Name = "nudNFrames_E8";
            nudNFrames_E8.Size = new System.Drawing.Size(56, 20);
            nudNFrames_E8.TabIndex = 0;
            // 
            // lblQualita_E8
            // 
            lblQualita_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblQualita_E8.Location = new System.Drawing.Point(309, 50);
            lblQualita_E8.Name = "lblQualita_E8";
            lblQualita_E8.Size = new System.Drawing.Size(125, 18);
            lblQualita_E8.TabIndex = 60;
            lblQualita_E8.Text = "_Qualità";
            // 
            // lblRisoluzione_E8
            // 
            lblRisoluzione_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRisoluzione_E8.Location = new System.Drawing.Point(309, 30);
            lblRisoluzione_E8.Name = "lblRisoluzione_E8";
            lblRisoluzione_E8.Size = new System.Drawing.Size(125, 18);
            lblRisoluzione_E8.TabIndex = 59;
            lblRisoluzione_E8.Text = "_Risoluzione";
            // 
            // lblFrameRate_E8
            // 
            lblFrameRate_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFrameRate_E8.Location = new System.Drawing.Point(3, 51);
            lblFrameRate_E8.Name = "lblFrameRate_E8";
            lblFrameRate_E8.Size = new System.Drawing.Size(125, 18);
            lblFrameRate_E8.TabIndex = 58;
            lblFrameRate_E8.Text = "_Frames rate";
            // 
            // lblNFrames_E8
            // 
            lblNFrames_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNFrames_E8.Location = new System.Drawing.Point(3, 30);
            lblNFrames_E8.Name = "lblNFrames_E8";
            lblNFrames_E8.Size = new System.Drawing.Size(125, 18);
            lblNFrames_E8.TabIndex = 57;
            lblNFrames_E8.Text = "_Numero frames";
            // 
            // lblEventi_E8
            // 
            lblEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEventi_E8.Location = new System.Drawing.Point(324, 8);
            lblEventi_E8.Name = "lblEventi_E8";
            lblEventi_E8.Size = new System.Drawing.Size(240, 18);
            lblEventi_E8.TabIndex = 74;
            lblEventi_E8.Text = "_Evento";
            // 
            // lblCatEventi_E8
            // 
            lblCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCatEventi_E8.Location = new System.Drawing.Point(18, 8);
            lblCatEventi_E8.Name = "lblCatEventi_E8";
            lblCatEventi_E8.Size = new System.Drawing.Size(252, 18);
            lblCatEventi_E8.TabIndex = 73;
            lblCatEventi_E8.Text = "_Tipologia evento";
            // 
            // cmbEventi_E8
            // 
            cmbEventi_E8.AutoSize = true;
            cmbEventi_E8.DataMember = "Band 0";
            cmbEventi_E8.DisplayMember = "";
            cmbEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbEventi_E8.FlatMode = true;
            cmbEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbEventi_E8.Location = new System.Drawing.Point(327, 29);
            cmbEventi_E8.Name = "cmbEventi_E8";
            cmbEventi_E8.Size = new System.Drawing.Size(237, 19);
            cmbEventi_E8.TabIndex = 65;
            cmbEventi_E8.ValueMember = "_id";
            // 
            // cmbCatEventi_E8
            // 
            cmbCatEventi_E8.AutoSize = true;
            cmbCatEventi_E8.DataMember = "Band 0";
            cmbCatEventi_E8.DisplayMember = "";
            cmbCatEventi_E8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbCatEventi_E8.FlatMode = true;
            cmbCatEventi_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbCatEventi_E8.Location = new System.Drawing.Point(15, 29);
            cmbCatEventi_E8.Name = "cmbCatEventi_E8";
            cmbCatEventi_E8.Size = new System.Drawing.Size(256, 19);
            cmbCatEventi_E8.TabIndex = 64;
            cmbCatEventi_E8.ValueMember = "_id";
            cmbCatEventi_E8.ValueChanged += new EventHandler(cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E8
            // 
            nudIntensitaIlluminatore_E8.BackColor = System.Drawing.Color.White;
            nudIntensitaIlluminatore_E8.Location = new System.Drawing.Point(214, 107);
            nudIntensitaIlluminatore_E8.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudIntensitaIlluminatore_E8.Name = "nudIntensitaIlluminatore_E8";
            nudIntensitaIlluminatore_E8.Size = new System.Drawing.Size(56, 20);
            nudIntensitaIlluminatore_E8.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E8
            // 
            lblIntensitaIlluminatore_E8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblIntensitaIlluminatore_E8.Location = new System.Drawing.Point(15, 109);
            lblIntensitaIlluminatore_E8.Name = "lblIntensitaIlluminatore_E8";
            lblIntensitaIlluminatore_E8.Size = new System.Drawing.Size(203, 18);
            lblIntensitaIlluminatore_E8.TabIndex = 72;
            lblIntensitaIlluminatore_E8.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E8
            // 
            ucePostTrigger_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePostTrigger_E8.Location = new System.Drawing.Point(327, 80);
            ucePostTrigger_E8.Name = "ucePostTrigger_E8";
            ucePostTrigger_E8.Size = new System.Drawing.Size(237, 20);
            ucePostTrigger_E8.TabIndex = 69;
            ucePostTrigger_E8.Tag = "0";
            ucePostTrigger_E8.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E8
            // 
            ucePreTrigger_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePreTrigger_E8.Location = new System.Drawing.Point(327, 54);
            ucePreTrigger_E8.Name = "ucePreTrigger_E8";
            ucePreTrigger_E8.Size = new System.Drawing.Size(237, 20);
            ucePreTrigger_E8.TabIndex = 67;
            ucePreTrigger_E8.Tag = "0";
            ucePreTrigger_E8.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E8
            // 
            uceIlluminatore_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceIlluminatore_E8.Location = new System.Drawing.Point(15, 80);
            uceIlluminatore_E8.Name = "uceIlluminatore_E8";
            uceIlluminatore_E8.Size = new System.Drawing.Size(255, 20);
            uceIlluminatore_E8.TabIndex = 68;
            uceIlluminatore_E8.Tag = "0";
            uceIlluminatore_E8.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E8
            // 
            uceBiancoNero_E8.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceBiancoNero_E8.Location = new System.Drawing.Point(15, 54);
            uceBiancoNero_E8.Name = "uceBiancoNero_E8";
            uceBiancoNero_E8.Size = new System.Drawing.Size(256, 20);
            uceBiancoNero_E8.TabIndex = 66;
            uceBiancoNero_E8.Tag = "0";
            uceBiancoNero_E8.Text = "_Bianco/Nero";
            // 
            // tpEvento9
            // 
            tpEvento9.BackColor = System.Drawing.SystemColors.Control;
            tpEvento9.Controls.Add(grpPreTrigger_E9);
            tpEvento9.Controls.Add(lblEventi_E9);
            tpEvento9.Controls.Add(lblCatEventi_E9);
            tpEvento9.Controls.Add(cmbEventi_E9);
            tpEvento9.Controls.Add(cmbCatEventi_E9);
            tpEvento9.Controls.Add(nudIntensitaIlluminatore_E9);
            tpEvento9.Controls.Add(lblIntensitaIlluminatore_E9);
            tpEvento9.Controls.Add(ucePostTrigger_E9);
            tpEvento9.Controls.Add(ucePreTrigger_E9);
            tpEvento9.Controls.Add(uceIlluminatore_E9);
            tpEvento9.Controls.Add(uceBiancoNero_E9);
            tpEvento9.Location = new System.Drawing.Point(4, 22);
            tpEvento9.Name = "tpEvento9";
            tpEvento9.Size = new System.Drawing.Size(633, 246);
            tpEvento9.TabIndex = 8;
            tpEvento9.Text = "_Evento 9";
            // 
            // grpPreTrigger_E9
            // 
            grpPreTrigger_E9.BackColor = System.Drawing.SystemColors.Control;
            grpPreTrigger_E9.Controls.Add(lbl_tbAudio_E9_val);
            grpPreTrigger_E9.Controls.Add(lbl_tbQualita_E9_val);
            grpPreTrigger_E9.Controls.Add(lbl_tbRisoluzione_E9_val);
            grpPreTrigger_E9.Controls.Add(lbl_tbZoom_E9_val);
            grpPreTrigger_E9.Controls.Add(tbAudio_E9);
            grpPreTrigger_E9.Controls.Add(tbRisoluzione_E9);
            grpPreTrigger_E9.Controls.Add(tbQualita_E9);
            grpPreTrigger_E9.Controls.Add(tbZoom_E9);
            grpPreTrigger_E9.Controls.Add(lblAudio_E9);
            grpPreTrigger_E9.Controls.Add(lblZoom_E9);
            grpPreTrigger_E9.Controls.Add(nudFrameRate_E9);
            grpPreTrigger_E9.Controls.Add(nudNFrames_E9);
            grpPreTrigger_E9.Controls.Add(lblQualita_E9);
            grpPreTrigger_E9.Controls.Add(lblRisoluzione_E9);
            grpPreTrigger_E9.Controls.Add(lblFrameRate_E9);
            grpPreTrigger_E9.Controls.Add(lblNFrames_E9);
            grpPreTrigger_E9.Location = new System.Drawing.Point(15, 130);
            grpPreTrigger_E9.Name = "grpPreTrigger_E9";
            grpPreTrigger_E9.Size = new System.Drawing.Size(612, 112);
            grpPreTrigger_E9.SupportThemes = false;
            grpPreTrigger_E9.TabIndex = 75;
            grpPreTrigger_E9.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E9_val
            // 
            lbl_tbAudio_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbAudio_E9_val.Location = new System.Drawing.Point(560, 72);
            lbl_tbAudio_E9_val.Name = "lbl_tbAudio_E9_val";
            lbl_tbAudio_E9_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbAudio_E9_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E9_val
            // 
            lbl_tbQualita_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbQualita_E9_val.Location = new System.Drawing.Point(560, 50);
            lbl_tbQualita_E9_val.Name = "lbl_tbQualita_E9_val";
            lbl_tbQualita_E9_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbQualita_E9_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E9_val
            // 
            lbl_tbRisoluzione_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbRisoluzione_E9_val.Location = new System.Drawing.Point(560, 28);
            lbl_tbRisoluzione_E9_val.Name = "lbl_tbRisoluzione_E9_val";
            lbl_tbRisoluzione_E9_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbRisoluzione_E9_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E9_val
            // 
            lbl_tbZoom_E9_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbZoom_E9_val.Location = new System.Drawing.Point(246, 76);
            lbl_tbZoom_E9_val.Name = "lbl_tbZoom_E9_val";
            lbl_tbZoom_E9_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbZoom_E9_val.TabIndex = 70;
            // 
            // tbAudio_E9
            // 
            tbAudio_E9.AutoSize = false;
            tbAudio_E9.Location = new System.Drawing.Point(455, 72);
            tbAudio_E9.Maximum = 255;
            tbAudio_E9.Name = "tbAudio_E9";
            tbAudio_E9.Size = new System.Drawing.Size(109, 24);
            tbAudio_E9.TabIndex = 5;
            tbAudio_E9.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E9
            // 
            tbRisoluzione_E9.AutoSize = false;
            tbRisoluzione_E9.Location = new System.Drawing.Point(455, 28);
            tbRisoluzione_E9.Maximum = 255;
            tbRisoluzione_E9.Name = "tbRisoluzione_E9";
            tbRisoluzione_E9.Size = new System.Drawing.Size(109, 24);
            tbRisoluzione_E9.TabIndex = 3;
            tbRisoluzione_E9.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbQualita_E9
            // 
            tbQualita_E9.AutoSize = false;
            tbQualita_E9.Location = new System.Drawing.Point(455, 50);
            tbQualita_E9.Maximum = 255;
            tbQualita_E9.Name = "tbQualita_E9";
            tbQualita_E9.Size = new System.Drawing.Size(109, 24);
            tbQualita_E9.TabIndex = 4;
            tbQualita_E9.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbZoom_E9
            // 
            tbZoom_E9.AutoSize = false;
            tbZoom_E9.Location = new System.Drawing.Point(142, 76);
            tbZoom_E9.Maximum = 255;
            tbZoom_E9.Name = "tbZoom_E9";
            tbZoom_E9.Size = new System.Drawing.Size(109, 24);
            tbZoom_E9.TabIndex = 2;
            tbZoom_E9.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // lblAudio_E9
            // 
            lblAudio_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAudio_E9.Location = new System.Drawing.Point(309, 72);
            lblAudio_E9.Name = "lblAudio_E9";
            lblAudio_E9.Size = new System.Drawing.Size(125, 18);
            lblAudio_E9.TabIndex = 64;
            lblAudio_E9.Text = "_Audio";
            // 
            // lblZoom_E9
            // 
            lblZoom_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblZoom_E9.Location = new System.Drawing.Point(3, 72);
            lblZoom_E9.Name = "lblZoom_E9";
            lblZoom_E9.Size = new System.Drawing.Size(125, 18);
            lblZoom_E9.TabIndex = 63;
            lblZoom_E9.Text = "_Zoom";
            // 
            // nudFrameRate_E9
            // 
            nudFrameRate_E9.BackColor = System.Drawing.Color.White;
            nudFrameRate_E9.Location = new System.Drawing.Point(147, 52);
            nudFrameRate_E9.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudFrameRate_E9.Name = "nudFrameRate_E9";
            nudFrameRate_E9.Size = new System.Drawing.Size(56, 20);
            nudFrameRate_E9.TabIndex = 1;
            // 
            // nudNFrames_E9
            // 
            nudNFrames_E9.BackColor = System.Drawing.Color.White;
            nudNFrames_E9.Location = new System.Drawing.Point(147, 30);
            nudNFrames_E9.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudNFrames_E9.Name = "nudNFrames_E9";
            nudNFrames_E9.Size = new System.Drawing.Size(56, 20);
            nudNFrames_E9.TabIndex = 0;
            // 
            // lblQualita_E9
            // 
            lblQualita_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblQualita_E9.Location = new System.Drawing.Point(309, 50);
            lblQualita_E9.Name = "lblQualita_E9";
            lblQualita_E9.Size = new System.Drawing.Size(125, 18);
            lblQualita_E9.TabIndex = 60;
            lblQualita_E9.Text = "_Qualità";
            // 
            // lblRisoluzione_E9
            // 
            lblRisoluzione_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRisoluzione_E9.Location = new System.Drawing.Point(309, 30);
            lblRisoluzione_E9.Name = "lblRisoluzione_E9";
            lblRisoluzione_E9.Size = new System.Drawing.Size(125, 18);
            lblRisoluzione_E9.TabIndex = 59;
            lblRisoluzione_E9.Text = "_Risoluzione";
            // 
            // lblFrameRate_E9
            // 
            lblFrameRate_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFrameRate_E9.Location = new System.Drawing.Point(3, 51);
            lblFrameRate_E9.Name = "lblFrameRate_E9";
            lblFrameRate_E9.Size = new System.Drawing.Size(125, 18);
            lblFrameRate_E9.TabIndex = 58;
            lblFrameRate_E9.Text = "_Frames rate";
            // 
            // lblNFrames_E9
            // 
            lblNFrames_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNFrames_E9.Location = new System.Drawing.Point(3, 30);
            lblNFrames_E9.Name = "lblNFrames_E9";
            lblNFrames_E9.Size = new System.Drawing.Size(125, 18);
            lblNFrames_E9.TabIndex = 57;
            lblNFrames_E9.Text = "_Numero frames";
            // 
            // lblEventi_E9
            // 
            lblEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEventi_E9.Location = new System.Drawing.Point(324, 8);
            lblEventi_E9.Name = "lblEventi_E9";
            lblEventi_E9.Size = new System.Drawing.Size(240, 18);
            lblEventi_E9.TabIndex = 74;
            lblEventi_E9.Text = "_Evento";
            // 
            // lblCatEventi_E9
            // 
            lblCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCatEventi_E9.Location = new System.Drawing.Point(18, 8);
            lblCatEventi_E9.Name = "lblCatEventi_E9";
            lblCatEventi_E9.Size = new System.Drawing.Size(252, 18);
            lblCatEventi_E9.TabIndex = 73;
            lblCatEventi_E9.Text = "_Tipologia evento";
            // 
            // cmbEventi_E9
            // 
            cmbEventi_E9.AutoSize = true;
            cmbEventi_E9.DataMember = "Band 0";
            cmbEventi_E9.DisplayMember = "";
            cmbEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbEventi_E9.FlatMode = true;
            cmbEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbEventi_E9.Location = new System.Drawing.Point(327, 29);
            cmbEventi_E9.Name = "cmbEventi_E9";
            cmbEventi_E9.Size = new System.Drawing.Size(237, 19);
            cmbEventi_E9.TabIndex = 65;
            cmbEventi_E9.ValueMember = "_id";
            // 
            // cmbCatEventi_E9
            // 
            cmbCatEventi_E9.AutoSize = true;
            cmbCatEventi_E9.DataMember = "Band 0";
            cmbCatEventi_E9.DisplayMember = "";
            cmbCatEventi_E9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbCatEventi_E9.FlatMode = true;
            cmbCatEventi_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbCatEventi_E9.Location = new System.Drawing.Point(15, 29);
            cmbCatEventi_E9.Name = "cmbCatEventi_E9";
            cmbCatEventi_E9.Size = new System.Drawing.Size(256, 19);
            cmbCatEventi_E9.TabIndex = 64;
            cmbCatEventi_E9.ValueMember = "_id";
            cmbCatEventi_E9.ValueChanged += new EventHandler(cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E9
            // 
            nudIntensitaIlluminatore_E9.BackColor = System.Drawing.Color.White;
            nudIntensitaIlluminatore_E9.Location = new System.Drawing.Point(214, 107);
            nudIntensitaIlluminatore_E9.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudIntensitaIlluminatore_E9.Name = "nudIntensitaIlluminatore_E9";
            nudIntensitaIlluminatore_E9.Size = new System.Drawing.Size(56, 20);
            nudIntensitaIlluminatore_E9.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E9
            // 
            lblIntensitaIlluminatore_E9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblIntensitaIlluminatore_E9.Location = new System.Drawing.Point(15, 109);
            lblIntensitaIlluminatore_E9.Name = "lblIntensitaIlluminatore_E9";
            lblIntensitaIlluminatore_E9.Size = new System.Drawing.Size(203, 18);
            lblIntensitaIlluminatore_E9.TabIndex = 72;
            lblIntensitaIlluminatore_E9.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E9
            // 
            ucePostTrigger_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePostTrigger_E9.Location = new System.Drawing.Point(327, 80);
            ucePostTrigger_E9.Name = "ucePostTrigger_E9";
            ucePostTrigger_E9.Size = new System.Drawing.Size(237, 20);
            ucePostTrigger_E9.TabIndex = 69;
            ucePostTrigger_E9.Tag = "0";
            ucePostTrigger_E9.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E9
            // 
            ucePreTrigger_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePreTrigger_E9.Location = new System.Drawing.Point(327, 54);
            ucePreTrigger_E9.Name = "ucePreTrigger_E9";
            ucePreTrigger_E9.Size = new System.Drawing.Size(237, 20);
            ucePreTrigger_E9.TabIndex = 67;
            ucePreTrigger_E9.Tag = "0";
            ucePreTrigger_E9.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E9
            // 
            uceIlluminatore_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceIlluminatore_E9.Location = new System.Drawing.Point(15, 80);
            uceIlluminatore_E9.Name = "uceIlluminatore_E9";
            uceIlluminatore_E9.Size = new System.Drawing.Size(255, 20);
            uceIlluminatore_E9.TabIndex = 68;
            uceIlluminatore_E9.Tag = "0";
            uceIlluminatore_E9.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E9
            // 
            uceBiancoNero_E9.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceBiancoNero_E9.Location = new System.Drawing.Point(15, 54);
            uceBiancoNero_E9.Name = "uceBiancoNero_E9";
            uceBiancoNero_E9.Size = new System.Drawing.Size(256, 20);
            uceBiancoNero_E9.TabIndex = 66;
            uceBiancoNero_E9.Tag = "0";
            uceBiancoNero_E9.Text = "_Bianco/Nero";
            // 
            // tpEvento10
            // 
            tpEvento10.BackColor = System.Drawing.SystemColors.Control;
            tpEvento10.Controls.Add(grpPreTrigger_E10);
            tpEvento10.Controls.Add(lblEventi_E10);
            tpEvento10.Controls.Add(lblCatEventi_E10);
            tpEvento10.Controls.Add(cmbEventi_E10);
            tpEvento10.Controls.Add(cmbCatEventi_E10);
            tpEvento10.Controls.Add(nudIntensitaIlluminatore_E10);
            tpEvento10.Controls.Add(lblIntensitaIlluminatore_E10);
            tpEvento10.Controls.Add(ucePostTrigger_E10);
            tpEvento10.Controls.Add(ucePreTrigger_E10);
            tpEvento10.Controls.Add(uceIlluminatore_E10);
            tpEvento10.Controls.Add(uceBiancoNero_E10);
            tpEvento10.Location = new System.Drawing.Point(4, 22);
            tpEvento10.Name = "tpEvento10";
            tpEvento10.Size = new System.Drawing.Size(633, 246);
            tpEvento10.TabIndex = 9;
            tpEvento10.Text = "_Evento 10";
            // 
            // grpPreTrigger_E10
            // 
            grpPreTrigger_E10.BackColor = System.Drawing.SystemColors.Control;
            grpPreTrigger_E10.Controls.Add(lbl_tbAudio_E10_val);
            grpPreTrigger_E10.Controls.Add(lbl_tbQualita_E10_val);
            grpPreTrigger_E10.Controls.Add(lbl_tbRisoluzione_E10_val);
            grpPreTrigger_E10.Controls.Add(lbl_tbZoom_E10_val);
            grpPreTrigger_E10.Controls.Add(tbAudio_E10);
            grpPreTrigger_E10.Controls.Add(tbRisoluzione_E10);
            grpPreTrigger_E10.Controls.Add(tbQualita_E10);
            grpPreTrigger_E10.Controls.Add(tbZoom_E10);
            grpPreTrigger_E10.Controls.Add(lblAudio_E10);
            grpPreTrigger_E10.Controls.Add(lblZoom_E10);
            grpPreTrigger_E10.Controls.Add(nudFrameRate_E10);
            grpPreTrigger_E10.Controls.Add(nudNFrames_E10);
            grpPreTrigger_E10.Controls.Add(lblQualita_E10);
            grpPreTrigger_E10.Controls.Add(lblRisoluzione_E10);
            grpPreTrigger_E10.Controls.Add(lblFrameRate_E10);
            grpPreTrigger_E10.Controls.Add(lblNFrames_E10);
            grpPreTrigger_E10.Location = new System.Drawing.Point(15, 130);
            grpPreTrigger_E10.Name = "grpPreTrigger_E10";
            grpPreTrigger_E10.Size = new System.Drawing.Size(612, 112);
            grpPreTrigger_E10.SupportThemes = false;
            grpPreTrigger_E10.TabIndex = 75;
            grpPreTrigger_E10.Text = "_Impostazioni successive l'evento (Post -Trigger)";
            // 
            // lbl_tbAudio_E10_val
            // 
            lbl_tbAudio_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbAudio_E10_val.Location = new System.Drawing.Point(560, 72);
            lbl_tbAudio_E10_val.Name = "lbl_tbAudio_E10_val";
            lbl_tbAudio_E10_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbAudio_E10_val.TabIndex = 73;
            // 
            // lbl_tbQualita_E10_val
            // 
            lbl_tbQualita_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbQualita_E10_val.Location = new System.Drawing.Point(560, 50);
            lbl_tbQualita_E10_val.Name = "lbl_tbQualita_E10_val";
            lbl_tbQualita_E10_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbQualita_E10_val.TabIndex = 72;
            // 
            // lbl_tbRisoluzione_E10_val
            // 
            lbl_tbRisoluzione_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbRisoluzione_E10_val.Location = new System.Drawing.Point(560, 28);
            lbl_tbRisoluzione_E10_val.Name = "lbl_tbRisoluzione_E10_val";
            lbl_tbRisoluzione_E10_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbRisoluzione_E10_val.TabIndex = 71;
            // 
            // lbl_tbZoom_E10_val
            // 
            lbl_tbZoom_E10_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbZoom_E10_val.Location = new System.Drawing.Point(246, 76);
            lbl_tbZoom_E10_val.Name = "lbl_tbZoom_E10_val";
            lbl_tbZoom_E10_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbZoom_E10_val.TabIndex = 70;
            // 
            // tbAudio_E10
            // 
            tbAudio_E10.AutoSize = false;
            tbAudio_E10.Location = new System.Drawing.Point(455, 72);
            tbAudio_E10.Maximum = 255;
            tbAudio_E10.Name = "tbAudio_E10";
            tbAudio_E10.Size = new System.Drawing.Size(109, 24);
            tbAudio_E10.TabIndex = 5;
            tbAudio_E10.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbRisoluzione_E10
            // 
            tbRisoluzione_E10.AutoSize = false;
            tbRisoluzione_E10.Location = new System.Drawing.Point(455, 28);
            tbRisoluzione_E10.Maximum = 255;
            tbRisoluzione_E10.Name = "tbRisoluzione_E10";
            tbRisoluzione_E10.Size = new System.Drawing.Size(109, 24);
            tbRisoluzione_E10.TabIndex = 3;
            tbRisoluzione_E10.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbQualita_E10
            // 
            tbQualita_E10.AutoSize = false;
            tbQualita_E10.Location = new System.Drawing.Point(455, 50);
            tbQualita_E10.Maximum = 255;
            tbQualita_E10.Name = "tbQualita_E10";
            tbQualita_E10.Size = new System.Drawing.Size(109, 24);
            tbQualita_E10.TabIndex = 4;
            tbQualita_E10.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // tbZoom_E10
            // 
            tbZoom_E10.AutoSize = false;
            tbZoom_E10.Location = new System.Drawing.Point(142, 76);
            tbZoom_E10.Maximum = 255;
            tbZoom_E10.Name = "tbZoom_E10";
            tbZoom_E10.Size = new System.Drawing.Size(109, 24);
            tbZoom_E10.TabIndex = 2;
            tbZoom_E10.Scroll += new EventHandler(tb_Eventi_val_Scroll);
            // 
            // lblAudio_E10
            // 
            lblAudio_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAudio_E10.Location = new System.Drawing.Point(309, 72);
            lblAudio_E10.Name = "lblAudio_E10";
            lblAudio_E10.Size = new System.Drawing.Size(125, 18);
            lblAudio_E10.TabIndex = 64;
            lblAudio_E10.Text = "_Audio";
            // 
            // lblZoom_E10
            // 
            lblZoom_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblZoom_E10.Location = new System.Drawing.Point(3, 72);
            lblZoom_E10.Name = "lblZoom_E10";
            lblZoom_E10.Size = new System.Drawing.Size(125, 18);
            lblZoom_E10.TabIndex = 63;
            lblZoom_E10.Text = "_Zoom";
            // 
            // nudFrameRate_E10
            // 
            nudFrameRate_E10.BackColor = System.Drawing.Color.White;
            nudFrameRate_E10.Location = new System.Drawing.Point(147, 52);
            nudFrameRate_E10.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudFrameRate_E10.Name = "nudFrameRate_E10";
            nudFrameRate_E10.Size = new System.Drawing.Size(56, 20);
            nudFrameRate_E10.TabIndex = 1;
            // 
            // nudNFrames_E10
            // 
            nudNFrames_E10.BackColor = System.Drawing.Color.White;
            nudNFrames_E10.Location = new System.Drawing.Point(147, 30);
            nudNFrames_E10.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudNFrames_E10.Name = "nudNFrames_E10";
            nudNFrames_E10.Size = new System.Drawing.Size(56, 20);
            nudNFrames_E10.TabIndex = 0;
            // 
            // lblQualita_E10
            // 
            lblQualita_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblQualita_E10.Location = new System.Drawing.Point(309, 50);
            lblQualita_E10.Name = "lblQualita_E10";
            lblQualita_E10.Size = new System.Drawing.Size(125, 18);
            lblQualita_E10.TabIndex = 60;
            lblQualita_E10.Text = "_Qualità";
            // 
            // lblRisoluzione_E10
            // 
            lblRisoluzione_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblRisoluzione_E10.Location = new System.Drawing.Point(309, 30);
            lblRisoluzione_E10.Name = "lblRisoluzione_E10";
            lblRisoluzione_E10.Size = new System.Drawing.Size(125, 18);
            lblRisoluzione_E10.TabIndex = 59;
            lblRisoluzione_E10.Text = "_Risoluzione";
            // 
            // lblFrameRate_E10
            // 
            lblFrameRate_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFrameRate_E10.Location = new System.Drawing.Point(3, 51);
            lblFrameRate_E10.Name = "lblFrameRate_E10";
            lblFrameRate_E10.Size = new System.Drawing.Size(125, 18);
            lblFrameRate_E10.TabIndex = 58;
            lblFrameRate_E10.Text = "_Frames rate";
            // 
            // lblNFrames_E10
            // 
            lblNFrames_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNFrames_E10.Location = new System.Drawing.Point(3, 30);
            lblNFrames_E10.Name = "lblNFrames_E10";
            lblNFrames_E10.Size = new System.Drawing.Size(125, 18);
            lblNFrames_E10.TabIndex = 57;
            lblNFrames_E10.Text = "_Numero frames";
            // 
            // lblEventi_E10
            // 
            lblEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblEventi_E10.Location = new System.Drawing.Point(324, 8);
            lblEventi_E10.Name = "lblEventi_E10";
            lblEventi_E10.Size = new System.Drawing.Size(240, 18);
            lblEventi_E10.TabIndex = 74;
            lblEventi_E10.Text = "_Evento";
            // 
            // lblCatEventi_E10
            // 
            lblCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCatEventi_E10.Location = new System.Drawing.Point(18, 8);
            lblCatEventi_E10.Name = "lblCatEventi_E10";
            lblCatEventi_E10.Size = new System.Drawing.Size(252, 18);
            lblCatEventi_E10.TabIndex = 73;
            lblCatEventi_E10.Text = "_Tipologia evento";
            // 
            // cmbEventi_E10
            // 
            cmbEventi_E10.AutoSize = true;
            cmbEventi_E10.DataMember = "Band 0";
            cmbEventi_E10.DisplayMember = "";
            cmbEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbEventi_E10.FlatMode = true;
            cmbEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbEventi_E10.Location = new System.Drawing.Point(327, 29);
            cmbEventi_E10.Name = "cmbEventi_E10";
            cmbEventi_E10.Size = new System.Drawing.Size(237, 19);
            cmbEventi_E10.TabIndex = 65;
            cmbEventi_E10.ValueMember = "_id";
            // 
            // cmbCatEventi_E10
            // 
            cmbCatEventi_E10.AutoSize = true;
            cmbCatEventi_E10.DataMember = "Band 0";
            cmbCatEventi_E10.DisplayMember = "";
            cmbCatEventi_E10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbCatEventi_E10.FlatMode = true;
            cmbCatEventi_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            cmbCatEventi_E10.Location = new System.Drawing.Point(15, 29);
            cmbCatEventi_E10.Name = "cmbCatEventi_E10";
            cmbCatEventi_E10.Size = new System.Drawing.Size(256, 19);
            cmbCatEventi_E10.TabIndex = 64;
            cmbCatEventi_E10.ValueMember = "_id";
            cmbCatEventi_E10.ValueChanged += new EventHandler(cmbCatEventi_ValueChanged);
            // 
            // nudIntensitaIlluminatore_E10
            // 
            nudIntensitaIlluminatore_E10.BackColor = System.Drawing.Color.White;
            nudIntensitaIlluminatore_E10.Location = new System.Drawing.Point(214, 107);
            nudIntensitaIlluminatore_E10.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudIntensitaIlluminatore_E10.Name = "nudIntensitaIlluminatore_E10";
            nudIntensitaIlluminatore_E10.Size = new System.Drawing.Size(56, 20);
            nudIntensitaIlluminatore_E10.TabIndex = 70;
            // 
            // lblIntensitaIlluminatore_E10
            // 
            lblIntensitaIlluminatore_E10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblIntensitaIlluminatore_E10.Location = new System.Drawing.Point(15, 109);
            lblIntensitaIlluminatore_E10.Name = "lblIntensitaIlluminatore_E10";
            lblIntensitaIlluminatore_E10.Size = new System.Drawing.Size(203, 18);
            lblIntensitaIlluminatore_E10.TabIndex = 72;
            lblIntensitaIlluminatore_E10.Text = "_Intensità illuminatore";
            // 
            // ucePostTrigger_E10
            // 
            ucePostTrigger_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePostTrigger_E10.Location = new System.Drawing.Point(327, 80);
            ucePostTrigger_E10.Name = "ucePostTrigger_E10";
            ucePostTrigger_E10.Size = new System.Drawing.Size(237, 20);
            ucePostTrigger_E10.TabIndex = 69;
            ucePostTrigger_E10.Tag = "0";
            ucePostTrigger_E10.Text = "_Post-trigger";
            // 
            // ucePreTrigger_E10
            // 
            ucePreTrigger_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            ucePreTrigger_E10.Location = new System.Drawing.Point(327, 54);
            ucePreTrigger_E10.Name = "ucePreTrigger_E10";
            ucePreTrigger_E10.Size = new System.Drawing.Size(237, 20);
            ucePreTrigger_E10.TabIndex = 67;
            ucePreTrigger_E10.Tag = "0";
            ucePreTrigger_E10.Text = "_Pre-trigger";
            // 
            // uceIlluminatore_E10
            // 
            uceIlluminatore_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceIlluminatore_E10.Location = new System.Drawing.Point(15, 80);
            uceIlluminatore_E10.Name = "uceIlluminatore_E10";
            uceIlluminatore_E10.Size = new System.Drawing.Size(255, 20);
            uceIlluminatore_E10.TabIndex = 68;
            uceIlluminatore_E10.Tag = "0";
            uceIlluminatore_E10.Text = "_Illuminatore";
            // 
            // uceBiancoNero_E10
            // 
            uceBiancoNero_E10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            uceBiancoNero_E10.Location = new System.Drawing.Point(15, 54);
            uceBiancoNero_E10.Name = "uceBiancoNero_E10";
            uceBiancoNero_E10.Size = new System.Drawing.Size(256, 20);
            uceBiancoNero_E10.TabIndex = 66;
            uceBiancoNero_E10.Tag = "0";
            uceBiancoNero_E10.Text = "_Bianco/Nero";
            // 
            // grpPreTrigger
            // 
            grpPreTrigger.BackColor = System.Drawing.SystemColors.Control;
            grpPreTrigger.Controls.Add(lbl_tbAudio_val);
            grpPreTrigger.Controls.Add(lbl_tbQualita_val);
            grpPreTrigger.Controls.Add(lbl_tbRisoluzione_val);
            grpPreTrigger.Controls.Add(lbl_tbZoom_val);
            grpPreTrigger.Controls.Add(tbAudio);
            grpPreTrigger.Controls.Add(tbRisoluzione);
            grpPreTrigger.Controls.Add(tbQualita);
            grpPreTrigger.Controls.Add(tbZoom);
            grpPreTrigger.Controls.Add(lblAudio);
            grpPreTrigger.Controls.Add(lblZoom);
            grpPreTrigger.Controls.Add(nudFrameRate);
            grpPreTrigger.Controls.Add(nudNFrames);
            grpPreTrigger.Controls.Add(lblQualita);
            grpPreTrigger.Controls.Add(lblRisoluzione);
            grpPreTrigger.Controls.Add(lblFrameRate);
            grpPreTrigger.Controls.Add(lblNFrames);
            grpPreTrigger.Location = new System.Drawing.Point(15, 378);
            grpPreTrigger.Name = "grpPreTrigger";
            grpPreTrigger.Size = new System.Drawing.Size(641, 114);
            grpPreTrigger.SupportThemes = false;
            grpPreTrigger.TabIndex = 4;
            grpPreTrigger.Text = "_Impostazioni precedenti l'evento (Pre-Trigger)";
            // 
            // lbl_tbAudio_val
            // 
            lbl_tbAudio_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbAudio_val.Location = new System.Drawing.Point(579, 74);
            lbl_tbAudio_val.Name = "lbl_tbAudio_val";
            lbl_tbAudio_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbAudio_val.TabIndex = 68;
            // 
            // lbl_tbQualita_val
            // 
            lbl_tbQualita_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbQualita_val.Location = new System.Drawing.Point(579, 51);
            lbl_tbQualita_val.Name = "lbl_tbQualita_val";
            lbl_tbQualita_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbQualita_val.TabIndex = 67;
            // 
            // lbl_tbRisoluzione_val
            // 
            lbl_tbRisoluzione_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbRisoluzione_val.Location = new System.Drawing.Point(579, 28);
            lbl_tbRisoluzione_val.Name = "lbl_tbRisoluzione_val";
            lbl_tbRisoluzione_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbRisoluzione_val.TabIndex = 66;
            // 
            // lbl_tbZoom_val
            // 
            lbl_tbZoom_val.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl_tbZoom_val.Location = new System.Drawing.Point(265, 74);
            lbl_tbZoom_val.Name = "lbl_tbZoom_val";
            lbl_tbZoom_val.Size = new System.Drawing.Size(42, 18);
            lbl_tbZoom_val.TabIndex = 65;
            // 
            // tbAudio
            // 
            tbAudio.AutoSize = false;
            tbAudio.Location = new System.Drawing.Point(474, 76);
            tbAudio.Maximum = 255;
            tbAudio.Name = "tbAudio";
            tbAudio.Size = new System.Drawing.Size(109, 24);
            tbAudio.TabIndex = 5;
            tbAudio.Scroll += new EventHandler(tbAudio_Scroll);
            // 
            // tbRisoluzione
            // 
            tbRisoluzione.AutoSize = false;
            tbRisoluzione.Location = new System.Drawing.Point(474, 25);
            tbRisoluzione.Maximum = 255;
            tbRisoluzione.Name = "tbRisoluzione";
            tbRisoluzione.Size = new System.Drawing.Size(109, 24);
            tbRisoluzione.TabIndex = 3;
            tbRisoluzione.Scroll += new EventHandler(tbRisoluzione_Scroll);
            // 
            // tbQualita
            // 
            tbQualita.AutoSize = false;
            tbQualita.Location = new System.Drawing.Point(474, 50);
            tbQualita.Maximum = 255;
            tbQualita.Name = "tbQualita";
            tbQualita.Size = new System.Drawing.Size(109, 24);
            tbQualita.TabIndex = 4;
            tbQualita.Scroll += new EventHandler(tbQualita_Scroll);
            // 
            // tbZoom
            // 
            tbZoom.AutoSize = false;
            tbZoom.Location = new System.Drawing.Point(161, 76);
            tbZoom.Maximum = 255;
            tbZoom.Name = "tbZoom";
            tbZoom.Size = new System.Drawing.Size(109, 24);
            tbZoom.TabIndex = 2;
            tbZoom.Scroll += new EventHandler(tbZoom_Scroll);
            // 
            // lblAudio
            // 
            lblAudio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAudio.Location = new System.Drawing.Point(328, 77);
            lblAudio.Name = "lblAudio";
            lblAudio.Size = new System.Drawing.Size(143, 21);
            lblAudio.TabIndex = 64;
            lblAudio.Text = "_Audio";
            // 
            // lblZoom
            // 
            lblZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblZoom.Location = new System.Drawing.Point(6, 77);
            lblZoom.Name = "lblZoom";
            lblZoom.Size = new System.Drawing.Size(163, 18);
            lblZoom.TabIndex = 63;
            lblZoom.Text = "_Zoom";
            // 
            // nudFrameRate
            // 
            nudFrameRate.BackColor = System.Drawing.Color.White;
            nudFrameRate.Location = new System.Drawing.Point(166, 50);
            nudFrameRate.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            nudFrameRate.Name = "nudFrameRate";
            nudFrameRate.Size = new System.Drawing.Size(56, 20);
            nudFrameRate.TabIndex = 1;
            // 
            // nudNFrames
            // 
            nudNFrames.BackColor = System.Drawing.Color.White;
            nudNFrames.Location = new System.Drawing.Point(166, 25);
        }
    }
}
