/*
 * Builds one batch of device settings and copies it into several devices of a single loop held in
 * the shared RAM image. After construction the caller sets the panel, the loop and the device
 * list. Load then reads the loop type and the device types to fill the sensitivity lists and to
 * decide which controls can be offered. Each tick box handler only flips the Enabled state of its
 * paired control, and that state decides which settings FormToStruct writes. Closing the form asks
 * for confirmation, and a Yes goes through every listed device, setting or clearing single bits in
 * PointMode, InputOption, OutputOption and MaskPanel, and the two sensitivity bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Dialog that writes one set of choices to every device listed in device, on loop nLoop of
    /// panel nCent. Each "_Programma" tick box on the right enables the matching control on the
    /// left, and an enabled control means "apply this setting". FormToStruct writes a setting only
    /// when its control is enabled, so settings left unticked keep each device's own value.
    /// </summary>
    public class FormMultiProg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds every setting control, every tick box and the Ok button, so the form's client area
        /// is just this one group box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btOk;
        /// <summary>
        /// The loop data that FormToStruct edits. Load and SetSmokeSensitivity read the loop type
        /// and the device types from it.
        /// </summary>
        private Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies the global string table behind every translated label, the detector mode
        /// entries and the close prompt.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Client record whose Firmware prefix picks where LED blink is stored and whether
        /// InputOption bit 4 is kept in step with the sensitivities.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Its Checked state is written only while checkBox3 keeps it enabled.
        /// </summary>
        private CheckBox ckLedBlink;
        /// <summary>
        /// nCent, nLoop and device must be set before the form is shown, because Load already uses
        /// them to index the loop data.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Loop index inside panel nCent. Its Type decides which value lists are built and whether
        /// heat sensitivity and detector mode are offered.
        /// </summary>
        public byte nLoop = 0;
        private Label lblSensibilitaNightWarning;
        private Label lblSmokeSensitivityWarning;
        /// <summary>
        /// Night smoke sensitivity list, enabled by checkBox7. SetSmokeSensitivity binds it only
        /// for loop types 0 to 3.
        /// </summary>
        private ComboBox cmbSensibilitaNight;
        private Label lblSensibilitaNight;
        /// <summary>
        /// Day smoke sensitivity list, enabled by checkBox6. Its Tag is set to "Discovery" or
        /// "Apollo" only on loop types 1 and 2.
        /// </summary>
        private ComboBox cmbSmokeSensitivity;
        private Label lblSmokeSensitivity;
        private Label lblBit2_01;
        /// <summary>
        /// Heat sensitivity list, enabled by checkBox5. It is bound only on loop type 3 and written
        /// to PointMode bits 3 and 4.
        /// </summary>
        private ComboBox cmbBit0_1;
        /// <summary>
        /// Detector mode list, enabled by checkBox8. It is bound only on loop type 3 and written to
        /// PointMode bits 5 to 7.
        /// </summary>
        private ComboBox cmbBit5_6_7;
        private Label lblDetector;
        /// <summary>
        /// Resettable-input flag, enabled by checkBox4. FormToStruct applies it only to devices
        /// without a sensor.
        /// </summary>
        private CheckBox ckRipristinabile;
        /// <summary>
        /// Warning flag kept in MaskPanel bit 7, enabled by checkBox2.
        /// </summary>
        private CheckBox ckWarning;
        /// <summary>
        /// Alarm verification flag kept in InputOption bit 5, enabled by checkBox1.
        /// </summary>
        private CheckBox ckVerfyAllarm;
        /// <summary>
        /// Each of the eleven "_Programma" boxes gates one control. Boxes 1 to 4 gate alarm verify,
        /// warning, LED blink and resettable. Boxes 5 to 8 gate heat, day smoke, night smoke and
        /// detector mode. Boxes 9 to 11 gate zone, sounder and group-sounder exclusion.
        /// </summary>
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private CheckBox checkBox10;
        private CheckBox checkBox9;
        /// <summary>
        /// Exclusion on sounder exclusion, kept in OutputOption bit 5 and enabled by checkBox10.
        /// </summary>
        private CheckBox ckEscludiOnSounder;
        /// <summary>
        /// Group-sounders-only flag, kept in OutputOption bit 6 and enabled by checkBox11.
        /// </summary>
        private CheckBox ckbEscludiSoloGruppoSirene;
        private CheckBox checkBox11;
        /// <summary>
        /// Zone exclusion override, kept in InputOption bit 1 and enabled by checkBox9.
        /// </summary>
        private CheckBox ckUndisableZone;
        /// <summary>
        /// Designer container. It stays null unless the designer adds components, which is why
        /// Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Indexes into the Device array of the chosen loop. Every entry gets the same changes, and
        /// a duplicate entry only writes the same values again.
        /// </summary>
        public List<byte> device = new List<byte>();
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit Dispose. A finalizer call
            // skips them and goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the form's own controls and window handle are
            // released either way.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMultiProg));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ckRipristinabile = new System.Windows.Forms.CheckBox();
            this.ckWarning = new System.Windows.Forms.CheckBox();
            this.ckVerfyAllarm = new System.Windows.Forms.CheckBox();
            this.cmbBit5_6_7 = new System.Windows.Forms.ComboBox();
            this.lblDetector = new System.Windows.Forms.Label();
            this.lblSensibilitaNightWarning = new System.Windows.Forms.Label();
            this.lblSmokeSensitivityWarning = new System.Windows.Forms.Label();
            this.cmbSensibilitaNight = new System.Windows.Forms.ComboBox();
            this.lblSensibilitaNight = new System.Windows.Forms.Label();
            this.cmbSmokeSensitivity = new System.Windows.Forms.ComboBox();
            this.lblSmokeSensitivity = new System.Windows.Forms.Label();
            this.lblBit2_01 = new System.Windows.Forms.Label();
            this.cmbBit0_1 = new System.Windows.Forms.ComboBox();
            this.ckLedBlink = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.ckEscludiOnSounder = new System.Windows.Forms.CheckBox();
            this.ckbEscludiSoloGruppoSirene = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.ckUndisableZone = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.ckUndisableZone);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.ckEscludiOnSounder);
            this.groupBox1.Controls.Add(this.ckbEscludiSoloGruppoSirene);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.ckRipristinabile);
            this.groupBox1.Controls.Add(this.ckWarning);
            this.groupBox1.Controls.Add(this.ckVerfyAllarm);
            this.groupBox1.Controls.Add(this.cmbBit5_6_7);
            this.groupBox1.Controls.Add(this.lblDetector);
            this.groupBox1.Controls.Add(this.lblSensibilitaNightWarning);
            this.groupBox1.Controls.Add(this.lblSmokeSensitivityWarning);
            this.groupBox1.Controls.Add(this.cmbSensibilitaNight);
            this.groupBox1.Controls.Add(this.lblSensibilitaNight);
            this.groupBox1.Controls.Add(this.cmbSmokeSensitivity);
            this.groupBox1.Controls.Add(this.lblSmokeSensitivity);
            this.groupBox1.Controls.Add(this.lblBit2_01);
            this.groupBox1.Controls.Add(this.cmbBit0_1);
            this.groupBox1.Controls.Add(this.ckLedBlink);
            this.groupBox1.Controls.Add(this.btOk);
            this.groupBox1.Location = new System.Drawing.Point(12, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(657, 372);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(461, 205);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(85, 17);
            this.checkBox8.TabIndex = 152;
            this.checkBox8.Text = "_Programma";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(461, 178);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(85, 17);
            this.checkBox7.TabIndex = 151;
            this.checkBox7.Text = "_Programma";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(461, 151);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(85, 17);
            this.checkBox6.TabIndex = 150;
            this.checkBox6.Text = "_Programma";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(461, 120);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(85, 17);
            this.checkBox5.TabIndex = 149;
            this.checkBox5.Text = "_Programma";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(461, 70);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(85, 17);
            this.checkBox4.TabIndex = 148;
            this.checkBox4.Text = "_Programma";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(461, 52);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(85, 17);
            this.checkBox3.TabIndex = 147;
            this.checkBox3.Text = "_Programma";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(461, 36);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(85, 17);
            this.checkBox2.TabIndex = 146;
            this.checkBox2.Text = "_Programma";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(461, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(85, 17);
            this.checkBox1.TabIndex = 145;
            this.checkBox1.Text = "_Programma";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ckRipristinabile
            // 
            this.ckRipristinabile.AutoSize = true;
            this.ckRipristinabile.Enabled = false;
            this.ckRipristinabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckRipristinabile.Location = new System.Drawing.Point(26, 70);
            this.ckRipristinabile.Name = "ckRipristinabile";
            this.ckRipristinabile.Size = new System.Drawing.Size(85, 17);
            this.ckRipristinabile.TabIndex = 144;
            this.ckRipristinabile.Text = "Ripristinabile";
            this.ckRipristinabile.UseVisualStyleBackColor = true;
            // 
            // ckWarning
            // 
            this.ckWarning.AutoSize = true;
            this.ckWarning.Enabled = false;
            this.ckWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWarning.Location = new System.Drawing.Point(26, 36);
            this.ckWarning.Name = "ckWarning";
            this.ckWarning.Size = new System.Drawing.Size(58, 17);
            this.ckWarning.TabIndex = 143;
            this.ckWarning.Text = "Avviso";
            this.ckWarning.UseVisualStyleBackColor = true;
            // 
            // ckVerfyAllarm
            // 
            this.ckVerfyAllarm.AutoSize = true;
            this.ckVerfyAllarm.Enabled = false;
            this.ckVerfyAllarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckVerfyAllarm.Location = new System.Drawing.Point(26, 19);
            this.ckVerfyAllarm.Name = "ckVerfyAllarm";
            this.ckVerfyAllarm.Size = new System.Drawing.Size(98, 17);
            this.ckVerfyAllarm.TabIndex = 142;
            this.ckVerfyAllarm.Text = "Verifica Allarme";
            this.ckVerfyAllarm.UseVisualStyleBackColor = true;
            // 
            // cmbBit5_6_7
            // 
            this.cmbBit5_6_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit5_6_7.Enabled = false;
            this.cmbBit5_6_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBit5_6_7.FormattingEnabled = true;
            this.cmbBit5_6_7.Items.AddRange(new object[] {
            "000",
            "100",
            "001",
            "010",
            "011"});
            this.cmbBit5_6_7.Location = new System.Drawing.Point(188, 202);
            this.cmbBit5_6_7.Name = "cmbBit5_6_7";
            this.cmbBit5_6_7.Size = new System.Drawing.Size(145, 21);
            this.cmbBit5_6_7.TabIndex = 140;
            // 
            // lblDetector
            // 
            this.lblDetector.AutoSize = true;
            this.lblDetector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetector.Location = new System.Drawing.Point(23, 205);
            this.lblDetector.Name = "lblDetector";
            this.lblDetector.Size = new System.Drawing.Size(81, 13);
            this.lblDetector.TabIndex = 141;
            this.lblDetector.Text = "Detector Mode:";
            // 
            // lblSensibilitaNightWarning
            // 
            this.lblSensibilitaNightWarning.AutoSize = true;
            this.lblSensibilitaNightWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensibilitaNightWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSensibilitaNightWarning.Location = new System.Drawing.Point(447, 179);
            this.lblSensibilitaNightWarning.Name = "lblSensibilitaNightWarning";
            this.lblSensibilitaNightWarning.Size = new System.Drawing.Size(47, 13);
            this.lblSensibilitaNightWarning.TabIndex = 139;
            this.lblSensibilitaNightWarning.Text = "Warning";
            this.lblSensibilitaNightWarning.Visible = false;
            // 
            // lblSmokeSensitivityWarning
            // 
            this.lblSmokeSensitivityWarning.AutoSize = true;
            this.lblSmokeSensitivityWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeSensitivityWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSmokeSensitivityWarning.Location = new System.Drawing.Point(447, 150);
            this.lblSmokeSensitivityWarning.Name = "lblSmokeSensitivityWarning";
            this.lblSmokeSensitivityWarning.Size = new System.Drawing.Size(47, 13);
            this.lblSmokeSensitivityWarning.TabIndex = 138;
            this.lblSmokeSensitivityWarning.Text = "Warning";
            this.lblSmokeSensitivityWarning.Visible = false;
            // 
            // cmbSensibilitaNight
            // 
            this.cmbSensibilitaNight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensibilitaNight.Enabled = false;
            this.cmbSensibilitaNight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSensibilitaNight.FormattingEnabled = true;
            this.cmbSensibilitaNight.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.cmbSensibilitaNight.Location = new System.Drawing.Point(188, 175);
            this.cmbSensibilitaNight.Name = "cmbSensibilitaNight";
            this.cmbSensibilitaNight.Size = new System.Drawing.Size(145, 21);
            this.cmbSensibilitaNight.TabIndex = 137;
            // 
            // lblSensibilitaNight
            // 
            this.lblSensibilitaNight.AutoSize = true;
            this.lblSensibilitaNight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensibilitaNight.Location = new System.Drawing.Point(23, 178);
            this.lblSensibilitaNight.Name = "lblSensibilitaNight";
            this.lblSensibilitaNight.Size = new System.Drawing.Size(115, 13);
            this.lblSensibilitaNight.TabIndex = 136;
            this.lblSensibilitaNight.Text = "Sensibilità Fumo Notte:";
            // 
            // cmbSmokeSensitivity
            // 
            this.cmbSmokeSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmokeSensitivity.Enabled = false;
            this.cmbSmokeSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSmokeSensitivity.FormattingEnabled = true;
            this.cmbSmokeSensitivity.Items.AddRange(new object[] {
            "000",
            "100",
            "001",
            "010",
            "011"});
            this.cmbSmokeSensitivity.Location = new System.Drawing.Point(188, 146);
            this.cmbSmokeSensitivity.Name = "cmbSmokeSensitivity";
            this.cmbSmokeSensitivity.Size = new System.Drawing.Size(145, 21);
            this.cmbSmokeSensitivity.TabIndex = 135;
            // 
            // lblSmokeSensitivity
            // 
            this.lblSmokeSensitivity.AutoSize = true;
            this.lblSmokeSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeSensitivity.Location = new System.Drawing.Point(23, 151);
            this.lblSmokeSensitivity.Name = "lblSmokeSensitivity";
            this.lblSmokeSensitivity.Size = new System.Drawing.Size(86, 13);
            this.lblSmokeSensitivity.TabIndex = 134;
            this.lblSmokeSensitivity.Text = "Sensibilità Fumo:";
            // 
            // lblBit2_01
            // 
            this.lblBit2_01.AutoSize = true;
            this.lblBit2_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBit2_01.Location = new System.Drawing.Point(23, 120);
            this.lblBit2_01.Name = "lblBit2_01";
            this.lblBit2_01.Size = new System.Drawing.Size(83, 13);
            this.lblBit2_01.TabIndex = 133;
            this.lblBit2_01.Text = "Heat Sensitivity:";
            // 
            // cmbBit0_1
            // 
            this.cmbBit0_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit0_1.Enabled = false;
            this.cmbBit0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBit0_1.FormattingEnabled = true;
            this.cmbBit0_1.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.cmbBit0_1.Location = new System.Drawing.Point(187, 117);
            this.cmbBit0_1.Name = "cmbBit0_1";
            this.cmbBit0_1.Size = new System.Drawing.Size(145, 21);
            this.cmbBit0_1.TabIndex = 132;
            // 
            // ckLedBlink
            // 
            this.ckLedBlink.AutoSize = true;
            this.ckLedBlink.Enabled = false;
            this.ckLedBlink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLedBlink.Location = new System.Drawing.Point(26, 52);
            this.ckLedBlink.Name = "ckLedBlink";
            this.ckLedBlink.Size = new System.Drawing.Size(70, 17);
            this.ckLedBlink.TabIndex = 124;
            this.ckLedBlink.Text = "Led Blink";
            this.ckLedBlink.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(576, 343);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // ckEscludiOnSounder
            // 
            this.ckEscludiOnSounder.Enabled = false;
            this.ckEscludiOnSounder.Location = new System.Drawing.Point(26, 272);
            this.ckEscludiOnSounder.Name = "ckEscludiOnSounder";
            this.ckEscludiOnSounder.Size = new System.Drawing.Size(239, 38);
            this.ckEscludiOnSounder.TabIndex = 153;
            this.ckEscludiOnSounder.Text = "Escludi in caso di esclusione sirene";
            this.ckEscludiOnSounder.UseVisualStyleBackColor = true;
            // 
            // ckbEscludiSoloGruppoSirene
            // 
            this.ckbEscludiSoloGruppoSirene.Enabled = false;
            this.ckbEscludiSoloGruppoSirene.Location = new System.Drawing.Point(26, 316);
            this.ckbEscludiSoloGruppoSirene.Name = "ckbEscludiSoloGruppoSirene";
            this.ckbEscludiSoloGruppoSirene.Size = new System.Drawing.Size(184, 38);
            this.ckbEscludiSoloGruppoSirene.TabIndex = 154;
            this.ckbEscludiSoloGruppoSirene.Text = "Exclude Only Group Sounders";
            this.ckbEscludiSoloGruppoSirene.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(461, 249);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(85, 17);
            this.checkBox9.TabIndex = 155;
            this.checkBox9.Text = "_Programma";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(461, 283);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(85, 17);
            this.checkBox10.TabIndex = 156;
            this.checkBox10.Text = "_Programma";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // ckUndisableZone
            // 
            this.ckUndisableZone.AutoSize = true;
            this.ckUndisableZone.Enabled = false;
            this.ckUndisableZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckUndisableZone.Location = new System.Drawing.Point(26, 249);
            this.ckUndisableZone.Name = "ckUndisableZone";
            this.ckUndisableZone.Size = new System.Drawing.Size(200, 17);
            this.ckUndisableZone.TabIndex = 157;
            this.ckUndisableZone.Text = "Non Escludere su esclusione di zona";
            this.ckUndisableZone.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(461, 327);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(85, 17);
            this.checkBox11.TabIndex = 158;
            this.checkBox11.Text = "_Programma";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // FormMultiProg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(679, 387);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMultiProg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMultiProg_FormClosed);
            this.Load += new System.EventHandler(this.FormMultiProg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The references are stored in fields. Edits made in FormToStruct go through
        /// _SP_RAMGlobale, and nothing is written before the user confirms on close.
        /// </summary>
        public FormMultiProg(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            // Only the reference is kept here. FormToStruct later reads nothing from it but its
            // Firmware string.
            _Cliente = Cliente;
        }

        /// <summary>
        /// Ok writes nothing itself. Closing raises FormClosed, so Ok and the window frame lead to
        /// the same prompt and the same write path.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The steps run in this order: detect Discovery devices, fill the sensitivity lists, gate
        /// the detector-mode controls by loop type, then load the translated texts.
        /// </summary>
        private void FormMultiProg_Load(object sender, EventArgs e)
        {
            // isDiscovery ends true only if every listed device is a Discovery type. One device of
            // another type clears it and stops the scan. An empty list also leaves it false.
            bool isDiscovery = false;
            // Each entry of device is used directly as an index into Device, so every entry must
            // be a valid device slot of this loop.
            for (byte i = 0; i < device.Count; i++)
            {
                // nCent and nLoop must already be in range of Loops and Loop, or this first lookup
                // throws during Load.
                if (general.IsApolloDiscovery(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[device[i]].Type))
                {
                    isDiscovery = true;
                }
                else
                {
                    isDiscovery = false;
                    // Without the break, a later Discovery device would set the flag back to true,
                    // and the result would depend only on the last entry.
                    break;
                }
            }
            // This has to run after the scan, because the Discovery flag picks which value list
            // loop types 1 and 2 get.
            SetSmokeSensitivity(isDiscovery);
            // Heat sensitivity and detector mode are only offered on loop type 3. On other loops
            // their tick boxes are turned off, so the user can never enable them and FormToStruct
            // never touches PointMode bits 3 to 7 there.
            if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type != 3)
            {
                // The designer already disables both lists. The lines that matter are the tick
                // boxes, which would otherwise start enabled and clickable.
                cmbBit5_6_7.Enabled = false;
                cmbBit0_1.Enabled = false;
                checkBox5.Enabled = false;
                checkBox8.Enabled = false;
            }
            else
            {
                // On type 3 the tick boxes stay enabled, and the heat and detector lists get their
                // bound label and value tables.
                setDetecinOperatingMode();
            }
            // This runs last, so the translated label texts replace the designer texts once all
            // lists are built. The detector mode entries were already translated as their rows
            // were made.
            ImpostaLingua();
        }
        /// <summary>
        /// Replaces the designer items of the heat sensitivity and detector mode lists with bound
        /// tables. Each entry shows a label and carries a bit string as its value, which
        /// FormToStruct turns into PointMode bits.
        /// </summary>
        public void setDetecinOperatingMode()
        {
            // One DataSet holds both tables, and each combo box is bound to its own table in it.
            DataSet ds = new DataSet();
            ds.Tables.Add("Table0");
            // Both columns are strings, so SelectedValue hands FormToStruct text that it parses as
            // a binary number.
            DataColumn Column1 = new DataColumn("Etichetta", System.Type.GetType("System.String"));
            DataColumn Column2 = new DataColumn("Valore", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(Column1);
            ds.Tables[0].Columns.Add(Column2);
            DataRow DRow = ds.Tables[0].NewRow();

            // The row made just above is never added. Only the rows below go into the table.
            DRow = ds.Tables[0].NewRow();
            DRow["Etichetta"] = "BR";
            DRow["Valore"] = "00";
            ds.Tables[0].Rows.Add(DRow);

            DRow = ds.Tables[0].NewRow();
            DRow["Etichetta"] = "A1R";
            DRow["Valore"] = "01";
            ds.Tables[0].Rows.Add(DRow);

            DRow = ds.Tables[0].NewRow();
            DRow["Etichetta"] = "A2S";
            DRow["Valore"] = "10";
            ds.Tables[0].Rows.Add(DRow);

            DRow = ds.Tables[0].NewRow();
            DRow["Etichetta"] = "B";
            DRow["Valore"] = "11";
            ds.Tables[0].Rows.Add(DRow);

            cmbBit0_1.DataSource = ds.Tables[0];
            cmbBit0_1.DisplayMember = "Etichetta";
            // DisplayMember shows the short label, while ValueMember returns the bit string.
            // Choosing "A1R" yields "01", which FormToStruct turns into 1.
            cmbBit0_1.ValueMember = "Valore";
            // Clearing Text right after binding leaves the box showing nothing until the user
            // picks an entry.
            cmbBit0_1.Text = "";

            // The detector mode list gets its own table, so the two combo boxes do not share a
            // binding or a selection.
            ds.Tables.Add("Table1");
            DataColumn Column11 = new DataColumn("Etichetta", System.Type.GetType("System.String"));
            DataColumn Column12 = new DataColumn("Valore", System.Type.GetType("System.String"));
            ds.Tables[1].Columns.Add(Column11);
            ds.Tables[1].Columns.Add(Column12);

            DRow = ds.Tables[1].NewRow();
            // The labels are looked up at entries 167 to 171, so the displayed text follows the
            // active language while the stored bit strings stay fixed.
            DRow["Etichetta"] = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 167, true);
            // The value strings are binary, read with the leftmost digit highest. "100" becomes 4,
            // which sets only PointMode bit 7, and "011" becomes 3, which sets bits 5 and 6.
            DRow["Valore"] = "000";
            ds.Tables[1].Rows.Add(DRow);

            DRow = ds.Tables[1].NewRow();
            DRow["Etichetta"] = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 168, true);
            DRow["Valore"] = "100";
            ds.Tables[1].Rows.Add(DRow);

            DRow = ds.Tables[1].NewRow();
            DRow["Etichetta"] = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 169, true);
            // "001" is 1, which sets only PointMode bit 5. "010" is 2, which sets only bit 6.
            DRow["Valore"] = "001";
            ds.Tables[1].Rows.Add(DRow);

            DRow = ds.Tables[1].NewRow();
            DRow["Etichetta"] = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 170, true);
            DRow["Valore"] = "010";
            ds.Tables[1].Rows.Add(DRow);

            DRow = ds.Tables[1].NewRow();
            DRow["Etichetta"] = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 171, true);
            DRow["Valore"] = "011";
            ds.Tables[1].Rows.Add(DRow);

            // The rows are not in numeric order. Each bit pattern comes from its value string, not
            // from the row position.
            cmbBit5_6_7.DataSource = ds.Tables[1];
            cmbBit5_6_7.DisplayMember = "Etichetta";
            cmbBit5_6_7.ValueMember = "Valore";
            // FormToStruct skips this list when its SelectedValue is null or empty, so the device
            // keeps its bits 5 to 7 unless an entry is picked.
            cmbBit5_6_7.Text = "";
        }
        /// <summary>
        /// Fills the day and night smoke sensitivity lists with the value range of the loop type.
        /// Type 0 stores 1 to 4, type 3 stores 0 to 3, and types 1 and 2 store 1 to 5 for Discovery
        /// devices or 25 to 65 otherwise. Any other loop type leaves both lists with their designer
        /// items.
        /// </summary>
        public void SetSmokeSensitivity(bool isDiscovery)
        {
            // Table0 feeds the day list and Table1 the night list. Each loop-type branch fills
            // both tables with the same rows.
            DataSet ds = new DataSet();
            ds.Tables.Add("Table0");
            DataColumn Column1 = new DataColumn("Etichetta", System.Type.GetType("System.String"));
            DataColumn Column2 = new DataColumn("Valore", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add(Column1);
            ds.Tables[0].Columns.Add(Column2);

            ds.Tables.Add("Table1");
            DataColumn Column11 = new DataColumn("Etichetta", System.Type.GetType("System.String"));
            DataColumn Column12 = new DataColumn("Valore", System.Type.GetType("System.String"));
            ds.Tables[1].Columns.Add(Column11);
            ds.Tables[1].Columns.Add(Column12);
            // This first row belongs to Table0 and is filled by whichever branch runs. On loop
            // types outside 0 to 3 it is never used.
            DataRow DRow = ds.Tables[0].NewRow();
            // The labels of types 0 and 3 look alike but carry different stored values. On type 0,
            // "0,08 db/m" is stored as 2, while on type 3 it is stored as 0.
            if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 0)
            {
                DRow["Etichetta"] = "0,06 db/m";
                // On type 0 the stored values run from 1 to 4 in label order, so choosing "0,12
                // db/m" stores 4.
                DRow["Valore"] = "1";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,08 db/m";
                DRow["Valore"] = "2";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,10 db/m";
                DRow["Valore"] = "3";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,12 db/m";
                DRow["Valore"] = "4";
                ds.Tables[0].Rows.Add(DRow);

                // Spare rows created here and below are never added, so each table keeps only the
                // rows added explicitly.
                DRow = ds.Tables[0].NewRow();

                // The day list is bound before the night rows are built. This has no side effect,
                // because each list has its own table.
                cmbSmokeSensitivity.DataSource = ds.Tables[0];
                cmbSmokeSensitivity.DisplayMember = "Etichetta";
                cmbSmokeSensitivity.ValueMember = "Valore";
                cmbSmokeSensitivity.Text = "";

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,06 db/m";
                DRow["Valore"] = "1";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,08 db/m";
                DRow["Valore"] = "2";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,10 db/m";
                DRow["Valore"] = "3";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,12 db/m";
                DRow["Valore"] = "4";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();

                cmbSensibilitaNight.DataSource = ds.Tables[1];
                cmbSensibilitaNight.DisplayMember = "Etichetta";
                cmbSensibilitaNight.ValueMember = "Valore";
                cmbSensibilitaNight.Text = "";
            }
            else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 3)
            {
                DRow["Etichetta"] = "0,08 db/m";
                // On type 3 the stored value is the zero-based row position, so "0,15 db/m" stores
                // 3.
                DRow["Valore"] = "0";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,10 db/m";
                DRow["Valore"] = "1";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,12 db/m";
                DRow["Valore"] = "2";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[0].NewRow();
                DRow["Etichetta"] = "0,15 db/m";
                DRow["Valore"] = "3";
                ds.Tables[0].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,08 db/m";
                DRow["Valore"] = "0";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,10 db/m";
                DRow["Valore"] = "1";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,12 db/m";
                DRow["Valore"] = "2";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                DRow["Etichetta"] = "0,15 db/m";
                DRow["Valore"] = "3";
                ds.Tables[1].Rows.Add(DRow);

                DRow = ds.Tables[1].NewRow();
                // Here both bindings come after all rows are in, unlike type 0, where the day list
                // is bound first.
                cmbSmokeSensitivity.DataSource = ds.Tables[0];
                cmbSmokeSensitivity.DisplayMember = "Etichetta";
                cmbSmokeSensitivity.ValueMember = "Valore";
                cmbSmokeSensitivity.Text = "";
                cmbSensibilitaNight.DataSource = ds.Tables[1];
                cmbSensibilitaNight.DisplayMember = "Etichetta";
                cmbSensibilitaNight.ValueMember = "Valore";
                cmbSensibilitaNight.Text = "";
            }
            else if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 2 || _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 1)
            {
                // These five values match the index guard of 0 to 4 in FormToStruct, which applies
                // to Discovery devices on loop type 2.
                if (isDiscovery)
                {
                    // Label and value are the same digit, so the stored sensitivity equals the
                    // number shown.
                    DRow["Etichetta"] = "1";
                    DRow["Valore"] = "1";
                    ds.Tables[0].Rows.Add(DRow);

                    DRow = ds.Tables[0].NewRow();
                    DRow["Etichetta"] = "2";
                    DRow["Valore"] = "2";
                    ds.Tables[0].Rows.Add(DRow);

                    DRow = ds.Tables[0].NewRow();
                    DRow["Etichetta"] = "3";
                    DRow["Valore"] = "3";
                    ds.Tables[0].Rows.Add(DRow);

                    DRow = ds.Tables[0].NewRow();
                    DRow["Etichetta"] = "4";
                    DRow["Valore"] = "4";
                    ds.Tables[0].Rows.Add(DRow);

                    DRow = ds.Tables[0].NewRow();
                    // Of the two rows created back to back, only the second is filled and added,
                    // so the day table ends with five rows.
                    DRow = ds.Tables[0].NewRow();
                    DRow["Etichetta"] = "5";
                    DRow["Valore"] = "5";
                    ds.Tables[0].Rows.Add(DRow);

                    DRow = ds.Tables[1].NewRow();
                    DRow["Etichetta"] = "1";
                    DRow["Valore"] = "1";
                    ds.Tables[1].Rows.Add(DRow);

                    DRow = ds.Tables[1].NewRow();
                    DRow["Etichetta"] = "2";
                    DRow["Valore"] = "2";
                    ds.Tables[1].Rows.Add(DRow);

                    DRow = ds.Tables[1].NewRow();
                    DRow["Etichetta"] = "3";
                    DRow["Valore"] = "3";
                    ds.Tables[1].Rows.Add(DRow);

                    DRow = ds.Tables[1].NewRow();
                    DRow["Etichetta"] = "4";
                    DRow["Valore"] = "4";
                    ds.Tables[1].Rows.Add(DRow);

                    DRow = ds.Tables[1].NewRow();
                    // The night table is built the same way and also ends with five rows, values 1
                    // to 5.
                    DRow = ds.Tables[1].NewRow();
                    DRow["Etichetta"] = "5";
                    DRow["Valore"] = "5";
                    ds.Tables[1].Rows.Add(DRow);

                    cmbSmokeSensitivity.DataSource = ds.Tables[0];
                    cmbSmokeSensitivity.DisplayMember = "Etichetta";
                    cmbSmokeSensitivity.ValueMember = "Valore";
                    cmbSmokeSensitivity.Text = "";
                    // The Tag records which range the list holds.
                    cmbSmokeSensitivity.Tag = "Discovery";
                    // The night list gets the same five values and the same Tag, so both guards in
                    // FormToStruct accept the same range.
                    cmbSensibilitaNight.DataSource = ds.Tables[1];
                    cmbSensibilitaNight.DisplayMember = "Etichetta";
                    cmbSensibilitaNight.ValueMember = "Valore";
                    cmbSensibilitaNight.Text = "";
                    cmbSensibilitaNight.Tag = "Discovery";
                }
                else
                {
                    // The upper bound is exclusive, so each list holds the 41 values 25 to 65.
                    for (int i = 25; i < 66; i++)
                    {
                        // The same DataRow is filled and added, then replaced with a fresh one, so
                        // each pass adds a distinct row. The first pass adds "25" and the last
                        // adds "65".
                        DRow["Etichetta"] = i.ToString();
                        DRow["Valore"] = i.ToString();
                        ds.Tables[0].Rows.Add(DRow);

                        DRow = ds.Tables[0].NewRow();
                    }
                    // The night table gets a new row here, because the last row made in the loop
                    // above belongs to the day table.
                    DRow = ds.Tables[1].NewRow();
                    for (int i = 25; i < 66; i++)
                    {
                        DRow["Etichetta"] = i.ToString();
                        DRow["Valore"] = i.ToString();
                        ds.Tables[1].Rows.Add(DRow);

                        DRow = ds.Tables[1].NewRow();
                    }

                    cmbSmokeSensitivity.DataSource = ds.Tables[0];
                    cmbSmokeSensitivity.DisplayMember = "Etichetta";
                    cmbSmokeSensitivity.ValueMember = "Valore";
                    cmbSmokeSensitivity.Text = "";
                    // "Apollo" fails the Discovery check in FormToStruct. On loop type 2, a
                    // Discovery device therefore never receives a value from this 25 to 65 range.
                    cmbSmokeSensitivity.Tag = "Apollo";
                    cmbSensibilitaNight.DataSource = ds.Tables[1];
                    cmbSensibilitaNight.DisplayMember = "Etichetta";
                    cmbSensibilitaNight.ValueMember = "Valore";
                    cmbSensibilitaNight.Text = "";
                    cmbSensibilitaNight.Tag = "Apollo";
                }
            }
        }
        /// <summary>
        /// Sets control texts from the global string table. Every "_Programma" tick box gets the
        /// same text.
        /// </summary>
        public void ImpostaLingua()
        {
            // This runs after the lists are bound, so only control texts change here. The list
            // entries and their values are untouched.
            ckRipristinabile.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 126, true);
            ckWarning.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 129, true);
            ckVerfyAllarm.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 130, true);
            ckLedBlink.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 131, true);
            lblSensibilitaNight.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 135, true);
            lblSmokeSensitivity.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 138, true);
            lblDetector.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 139, true);
            lblBit2_01.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 140, true);
            ckUndisableZone.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 112, true);
            ckEscludiOnSounder.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 142, true);
            ckbEscludiSoloGruppoSirene.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 186, true);

            checkBox1.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox2.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox3.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox4.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox5.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox6.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox7.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox8.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox9.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            checkBox10.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
            // checkBox5 and checkBox8 get their text even when Load has disabled them on loop
            // types other than 3.
            checkBox11.Text = StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 103, true);
        }

        /// <summary>
        /// This runs after every close, whether through Ok or the window frame, and only a Yes
        /// answer writes the settings. On No, nothing changes.
        /// </summary>
        private void FormMultiProg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Because this runs in FormClosed, the form cannot be kept open. A No simply discards
            // every pending choice, and the prompt has an empty caption.
            if (DialogResult.Yes == MessageBox.Show(StringheFunct.CercaStringa(15019, _DatiGlobali.StringheGlobali, 102, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // FormToStruct reads the Enabled, Checked and SelectedValue state that the
                // controls still hold at this point.
                FormToStruct();
            }
        }
        /// <summary>
        /// Writes every enabled setting into each listed device by changing single bits in place.
        /// Bits not named here keep their values.
        /// </summary>
        private void FormToStruct()
        {
            byte output;
            string strBit2;
            // Devices are handled in list order, and each one gets the full set of enabled
            // settings before the next one starts.
            foreach (byte i in device)
            {
                if (ckLedBlink.Enabled)
                {
                    if (ckLedBlink.Checked)
                    {
                        // Where LED blink is stored depends on the firmware prefix: PointMode bit
                        // 0 for "2.0", OutputOption bit 2 for "1.0". With any other prefix nothing
                        // is written. Substring(0, 3) throws if the firmware string is shorter
                        // than three characters.
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 0, true);
                        else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 2, true);
                    }
                    else
                    {
                        // Unticking clears the same bit that a tick would set for that firmware
                        // prefix, so the LED setting is forced off rather than left alone.
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 0, false);
                        else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 2, false);
                    }
                }
                // Sensor devices get the sensitivity and detector settings. Other devices get only
                // the resettable-input flag.
                if (general.HasSensore(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type, _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                {
                    // Discovery devices on loop type 2 are written only when the list holds the
                    // Discovery range and the selected index is in 0 to 4. With no selection, the
                    // index is -1 and the device keeps its value.
                    if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Type == 2 && general.IsApolloDiscovery( _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].Type))
                    {
                        // For example, choosing "3" on a Discovery list stores DaySensitivity 3.
                        if (cmbSmokeSensitivity.Enabled)
                        {
                            // Equals is called on the literal, so a null Tag compares false
                            // instead of throwing.
                            if ("Discovery".Equals(cmbSmokeSensitivity.Tag) && cmbSmokeSensitivity.SelectedIndex >= 0 && cmbSmokeSensitivity.SelectedIndex <= 4)
                                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].DaySensitivity = Convert.ToByte(cmbSmokeSensitivity.SelectedValue);
                        }
                        if (cmbSensibilitaNight.Enabled)
                        {
                            if ("Discovery".Equals(cmbSensibilitaNight.Tag) && cmbSensibilitaNight.SelectedIndex >= 0 && cmbSensibilitaNight.SelectedIndex <= 4)
                                _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].NightSensitivity = Convert.ToByte(cmbSensibilitaNight.SelectedValue);
                        }
                    }
                    else
                    {
                        // Convert.ToByte takes the bound value string, so a type 0 selection of
                        // "0,10 db/m" stores 3.
                        if (cmbSmokeSensitivity.Enabled && cmbSmokeSensitivity.SelectedValue != null)
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].DaySensitivity = Convert.ToByte(cmbSmokeSensitivity.SelectedValue);
                        // The null check matters here. Convert.ToByte on a null object returns 0,
                        // which would overwrite the sensitivity with zero when nothing is picked.
                        if (cmbSensibilitaNight.Enabled && cmbSensibilitaNight.SelectedValue != null)
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].NightSensitivity = Convert.ToByte(cmbSensibilitaNight.SelectedValue);
                    }
                    // With firmware "1.0", InputOption bit 4 records whether day and night
                    // sensitivity differ. It is worked out from the stored values after any update
                    // above, so it holds even when only one of them changed.
                    if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                    {
                        // For example, day 3 and night 3 clear bit 4, while day 3 and night 4 set
                        // it.
                        if (_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].DaySensitivity != _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].NightSensitivity)
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 4, true);
                        else
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 4, false);
                    }
                    // output and strBit2 are reused as scratch for both bit lists that follow.
                    output = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode;
                    // strBit2 is cleared for each device. It only carries the selected text into
                    // the binary conversion.
                    strBit2 = "";
                    // Detector mode is written only when checkBox8 enabled the list, and Load
                    // allows that only on loop type 3.
                    if (cmbBit5_6_7.Enabled)
                    {
                        if (cmbBit5_6_7.SelectedValue != null)
                        {
                            // An empty value string is skipped as well, which leaves bits 5 to 7
                            // as they were.
                            if (cmbBit5_6_7.SelectedValue.ToString() != "")
                            {
                                strBit2 = cmbBit5_6_7.SelectedValue.ToString();
                                // The binary string is converted to decimal and then to a byte, so
                                // that single bits can be tested. Bits 0 to 2 of the result go to
                                // PointMode bits 5 to 7.
                                output = Convert.ToByte(general.ConvertAny2Any(strBit2, 2, 10));
                                // For example, "010" converts to 2, which clears PointMode bit 5,
                                // sets bit 6 and clears bit 7.
                                if (myLib.general.IsBitSet(output, 0))
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 5, true);
                                else
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 5, false);

                                if (myLib.general.IsBitSet(output, 1))
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 6, true);
                                else
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 6, false);

                                // All three bits are set or cleared explicitly, so nothing of the
                                // previous detector mode survives in bits 5 to 7.
                                if (myLib.general.IsBitSet(output, 2))
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 7, true);
                                else
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 7, false);
                            }
                        }
                    }
                    // Heat sensitivity is a 2-bit value written to PointMode bits 3 and 4. For
                    // example, "10" gives 2, which clears bit 3 and sets bit 4.
                    if (cmbBit0_1.Enabled)
                    {
                        // These are the same null and empty checks as for the detector list.
                        // output is reassigned from the heat value, so the detector value does not
                        // carry over.
                        if (cmbBit0_1.SelectedValue != null)
                        {
                            if (cmbBit0_1.SelectedValue.ToString() != "")
                            {
                                strBit2 = cmbBit0_1.SelectedValue.ToString();
                                output = Convert.ToByte(general.ConvertAny2Any(strBit2, 2, 10));
                                // For example, "01" converts to 1, which sets PointMode bit 3 and
                                // clears bit 4.
                                if (myLib.general.IsBitSet(output, 0))
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 3, true);
                                else
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 3, false);

                                if (myLib.general.IsBitSet(output, 1))
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 4, true);
                                else
                                    _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].PointMode, 4, false);
                            }
                        }
                    }
                }
                else
                {
                    // InputOption bit 2 holds the resettable-input flag, and only non-sensor
                    // devices get it.
                    if (ckRipristinabile.Enabled)
                    {
                        // A tick sets bit 2 and an untick clears it. Either way, the flag is
                        // written only when checkBox4 is ticked.
                        if (ckRipristinabile.Checked)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 2, true);
                        }
                        else
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 2, false);
                        }
                    }
                }
                // The warning flag, alarm verification and the exclusion flags below apply to
                // every listed device, with or without a sensor.
                if (ckWarning.Enabled)
                {
                    if (ckWarning.Checked)
                    {
                        // MaskPanel is 16-bit, so SetBit16 is used. Bit 7 holds the warning flag.
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].MaskPanel = myLib.general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].MaskPanel, 7, true);
                    }
                    else
                    {
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].MaskPanel = myLib.general.SetBit16(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].MaskPanel, 7, false);
                    }
                }
                // Alarm verification shares InputOption with bits 1, 2 and 4 written elsewhere in
                // this loop, and each write targets its own bit only.
                if (ckVerfyAllarm.Enabled)
                {
                    if (ckVerfyAllarm.Checked)
                    {
                        // InputOption bit 5 holds alarm verification.
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 5, true);
                    }
                    else
                    {
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 5, false);
                    }
                }
                // This flag is written only while checkBox9 keeps the box enabled.
                if (ckUndisableZone.Enabled)
                {
                    // InputOption bit 1 keeps the device from being excluded when its zone is
                    // excluded.
                    if (ckUndisableZone.Checked)
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 1, true);
                    else
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].InputOption, 1, false);
                }
                // This flag is written only while checkBox10 keeps the box enabled.
                if (ckEscludiOnSounder.Enabled)
                {
                    // OutputOption bit 5 excludes the device when sounders are excluded. Bit 6,
                    // set below, limits that to group sounders. The two flags are written
                    // independently.
                    if (ckEscludiOnSounder.Checked)
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 5, true);
                    else
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 5, false);
                }
                // checkBox11 gates this flag on its own, so bit 6 can change while bit 5 is left
                // as it was.
                if (ckbEscludiSoloGruppoSirene.Enabled)
                {
                    if (ckbEscludiSoloGruppoSirene.Checked)
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 6, true);
                    else
                        _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[i].OutputOption, 6, false);
                }
            }
        }

        /// <summary>
        /// Each tick box handler only toggles Enabled on its control. Unticking a box hides the
        /// setting from FormToStruct without clearing the value chosen.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The tick state is copied straight into Enabled, so ticking and unticking can repeat
            // freely before closing.
            ckVerfyAllarm.Enabled = checkBox1.Checked;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Gates the warning flag, MaskPanel bit 7.
            ckWarning.Enabled = checkBox2.Checked;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Gates LED blink, which goes to PointMode bit 0 or OutputOption bit 2 depending on
            // firmware.
            ckLedBlink.Enabled = checkBox3.Checked;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            // Gates the resettable flag, InputOption bit 2, which only devices without a sensor
            // receive.
            ckRipristinabile.Enabled = checkBox4.Checked;
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // On loops other than type 3, Load disables checkBox5, so a user click cannot reach
            // this handler there.
            cmbBit0_1.Enabled = checkBox5.Checked;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // Gates day smoke sensitivity, written to DaySensitivity.
            cmbSmokeSensitivity.Enabled = checkBox6.Checked;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // Gates night smoke sensitivity, written to NightSensitivity.
            cmbSensibilitaNight.Enabled = checkBox7.Checked;
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Like checkBox5, this box is disabled by Load on loops other than type 3.
            cmbBit5_6_7.Enabled = checkBox8.Checked;
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            // Gates the zone exclusion override, InputOption bit 1.
            ckUndisableZone.Enabled = checkBox9.Checked;
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            // Gates exclusion on sounder exclusion, OutputOption bit 5.
            ckEscludiOnSounder.Enabled = checkBox10.Checked;
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            // Gates the group-sounders-only flag, OutputOption bit 6.
            ckbEscludiSoloGruppoSirene.Enabled = checkBox11.Checked;
        }
    }
}
