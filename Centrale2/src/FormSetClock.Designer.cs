namespace Centrale2
{
    partial class FormSetClock
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.updHour = new System.Windows.Forms.NumericUpDown();
            this.updMin = new System.Windows.Forms.NumericUpDown();
            this.lblDivMin = new System.Windows.Forms.Label();
            this.clockStart1 = new ClockControl.ClockControl();
            this.rbPmStart1 = new System.Windows.Forms.RadioButton();
            this.rbAmStart1 = new System.Windows.Forms.RadioButton();
            this.updSec = new System.Windows.Forms.NumericUpDown();
            this.lblDivSec = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.updHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSec)).BeginInit();
            this.SuspendLayout();
            // 
            // updHour
            // 
            this.updHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updHour.Location = new System.Drawing.Point(9, 173);
            this.updHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.updHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updHour.Name = "updHour";
            this.updHour.Size = new System.Drawing.Size(34, 22);
            this.updHour.TabIndex = 23;
            this.updHour.Tag = "On1";
            this.updHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updHour.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.updHour.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.updHour.ValueChanged += new System.EventHandler(this.updHour_ValueChanged);
            // 
            // updMin
            // 
            this.updMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updMin.Location = new System.Drawing.Point(63, 173);
            this.updMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.updMin.Name = "updMin";
            this.updMin.Size = new System.Drawing.Size(34, 22);
            this.updMin.TabIndex = 24;
            this.updMin.Tag = "On1";
            this.updMin.ValueChanged += new System.EventHandler(this.updMin_ValueChanged);
            // 
            // lblDivMin
            // 
            this.lblDivMin.AutoSize = true;
            this.lblDivMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivMin.Location = new System.Drawing.Point(46, 172);
            this.lblDivMin.Name = "lblDivMin";
            this.lblDivMin.Size = new System.Drawing.Size(14, 20);
            this.lblDivMin.TabIndex = 25;
            this.lblDivMin.Text = ":";
            // 
            // clockStart1
            // 
            this.clockStart1.Location = new System.Drawing.Point(-21, -16);
            this.clockStart1.Name = "clockStart1";
            this.clockStart1.Size = new System.Drawing.Size(201, 183);
            this.clockStart1.TabIndex = 27;
            this.clockStart1.Tag = "On1";
            this.clockStart1.TimeChosen += new System.EventHandler(this.clockStart1_TimeChosen);
            // 
            // rbPmStart1
            // 
            this.rbPmStart1.AutoSize = true;
            this.rbPmStart1.Location = new System.Drawing.Point(64, 150);
            this.rbPmStart1.Name = "rbPmStart1";
            this.rbPmStart1.Size = new System.Drawing.Size(41, 17);
            this.rbPmStart1.TabIndex = 26;
            this.rbPmStart1.Tag = "On1";
            this.rbPmStart1.Text = "PM";
            this.rbPmStart1.UseVisualStyleBackColor = true;
            this.rbPmStart1.CheckedChanged += new System.EventHandler(this.rbAmStart1_CheckedChanged);
            // 
            // rbAmStart1
            // 
            this.rbAmStart1.AutoSize = true;
            this.rbAmStart1.Checked = true;
            this.rbAmStart1.Location = new System.Drawing.Point(12, 150);
            this.rbAmStart1.Name = "rbAmStart1";
            this.rbAmStart1.Size = new System.Drawing.Size(41, 17);
            this.rbAmStart1.TabIndex = 28;
            this.rbAmStart1.TabStop = true;
            this.rbAmStart1.Tag = "On1";
            this.rbAmStart1.Text = "AM";
            this.rbAmStart1.UseVisualStyleBackColor = true;
            this.rbAmStart1.CheckedChanged += new System.EventHandler(this.rbAmStart1_CheckedChanged);
            // 
            // updSec
            // 
            this.updSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updSec.Location = new System.Drawing.Point(118, 173);
            this.updSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.updSec.Name = "updSec";
            this.updSec.Size = new System.Drawing.Size(34, 22);
            this.updSec.TabIndex = 29;
            this.updSec.Tag = "On1";
            // 
            // lblDivSec
            // 
            this.lblDivSec.AutoSize = true;
            this.lblDivSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivSec.Location = new System.Drawing.Point(100, 172);
            this.lblDivSec.Name = "lblDivSec";
            this.lblDivSec.Size = new System.Drawing.Size(14, 20);
            this.lblDivSec.TabIndex = 30;
            this.lblDivSec.Text = ":";
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(77, 201);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 58;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // FormSetClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(166, 237);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.updSec);
            this.Controls.Add(this.lblDivSec);
            this.Controls.Add(this.rbPmStart1);
            this.Controls.Add(this.rbAmStart1);
            this.Controls.Add(this.updHour);
            this.Controls.Add(this.updMin);
            this.Controls.Add(this.lblDivMin);
            this.Controls.Add(this.clockStart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormSetClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormSetClock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.updHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown updHour;
        private System.Windows.Forms.NumericUpDown updMin;
        private System.Windows.Forms.Label lblDivMin;
        private ClockControl.ClockControl clockStart1;
        private System.Windows.Forms.RadioButton rbPmStart1;
        private System.Windows.Forms.RadioButton rbAmStart1;
        private System.Windows.Forms.NumericUpDown updSec;
        private System.Windows.Forms.Label lblDivSec;
        private System.Windows.Forms.Button btOk;
        public System.DateTime oraSet;
    }
}
