using System;

namespace DbManager {
    partial class frmEsportaSoluzioni {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEsportaSoluzioni));
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnEsporta = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSalvaLocale = new System.Windows.Forms.TabPage();
            this.tabSalvaCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lblSolUpload = new System.Windows.Forms.Label();
            this.lblProgressUpload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblInfoOpUpload = new System.Windows.Forms.Label();
            this.btnEsporta_Cloud = new System.Windows.Forms.Button();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabSalvaLocale.SuspendLayout();
            this.tabSalvaCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ugClienti);
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 6);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(598, 485);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 4;
            this.ultraGroupBox2.Text = "ultraGroupBox2";
            // 
            // ugClienti
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance16;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance19;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance36;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance39;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti.Location = new System.Drawing.Point(3, 16);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(592, 466);
            this.ugClienti.TabIndex = 0;
            this.ugClienti.Text = "ultraGrid1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // btnEsporta
            // 
            this.btnEsporta.Location = new System.Drawing.Point(612, 6);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(101, 23);
            this.btnEsporta.TabIndex = 8;
            this.btnEsporta.Text = "_Esporta";
            this.btnEsporta.UseVisualStyleBackColor = true;
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "File XML|*.xml";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSalvaLocale);
            this.tabControl1.Controls.Add(this.tabSalvaCloud);
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 522);
            this.tabControl1.TabIndex = 15;
            // 
            // tabSalvaLocale
            // 
            this.tabSalvaLocale.AutoScroll = true;
            this.tabSalvaLocale.BackColor = System.Drawing.Color.Transparent;
            this.tabSalvaLocale.Controls.Add(this.btnEsporta);
            this.tabSalvaLocale.Controls.Add(this.ultraGroupBox2);
            this.tabSalvaLocale.Location = new System.Drawing.Point(4, 22);
            this.tabSalvaLocale.Name = "tabSalvaLocale";
            this.tabSalvaLocale.Padding = new System.Windows.Forms.Padding(3);
            this.tabSalvaLocale.Size = new System.Drawing.Size(721, 496);
            this.tabSalvaLocale.TabIndex = 0;
            this.tabSalvaLocale.Text = "_Salvataggio locale";
            // 
            // tabSalvaCloud
            // 
            this.tabSalvaCloud.BackColor = System.Drawing.Color.Transparent;
            this.tabSalvaCloud.Controls.Add(this.lblQuotaUsed);
            this.tabSalvaCloud.Controls.Add(this.lblQuotaAssigned);
            this.tabSalvaCloud.Controls.Add(this.pb1);
            this.tabSalvaCloud.Controls.Add(this.lblSolUpload);
            this.tabSalvaCloud.Controls.Add(this.lblProgressUpload);
            this.tabSalvaCloud.Controls.Add(this.pb2);
            this.tabSalvaCloud.Controls.Add(this.lblInfoOpUpload);
            this.tabSalvaCloud.Controls.Add(this.btnEsporta_Cloud);
            this.tabSalvaCloud.Controls.Add(this.ultraGroupBox1);
            this.tabSalvaCloud.Location = new System.Drawing.Point(4, 22);
            this.tabSalvaCloud.Name = "tabSalvaCloud";
            this.tabSalvaCloud.Size = new System.Drawing.Size(721, 496);
            this.tabSalvaCloud.TabIndex = 2;
            this.tabSalvaCloud.Text = "_Salvataggio su Cloud";
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(303, 426);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaUsed.TabIndex = 80;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(303, 403);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaAssigned.TabIndex = 79;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(303, 446);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(301, 11);
            this.pb1.TabIndex = 17;
            this.pb1.Visible = false;
            // 
            // lblSolUpload
            // 
            this.lblSolUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolUpload.Location = new System.Drawing.Point(8, 444);
            this.lblSolUpload.Name = "lblSolUpload";
            this.lblSolUpload.Size = new System.Drawing.Size(290, 15);
            this.lblSolUpload.TabIndex = 16;
            this.lblSolUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolUpload.Visible = false;
            // 
            // lblProgressUpload
            // 
            this.lblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressUpload.Location = new System.Drawing.Point(8, 478);
            this.lblProgressUpload.Name = "lblProgressUpload";
            this.lblProgressUpload.Size = new System.Drawing.Size(290, 15);
            this.lblProgressUpload.TabIndex = 15;
            this.lblProgressUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressUpload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(303, 480);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(301, 11);
            this.pb2.TabIndex = 14;
            this.pb2.Visible = false;
            // 
            // lblInfoOpUpload
            // 
            this.lblInfoOpUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoOpUpload.Location = new System.Drawing.Point(8, 461);
            this.lblInfoOpUpload.Name = "lblInfoOpUpload";
            this.lblInfoOpUpload.Size = new System.Drawing.Size(591, 15);
            this.lblInfoOpUpload.TabIndex = 13;
            this.lblInfoOpUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEsporta_Cloud
            // 
            this.btnEsporta_Cloud.Location = new System.Drawing.Point(612, 6);
            this.btnEsporta_Cloud.Name = "btnEsporta_Cloud";
            this.btnEsporta_Cloud.Size = new System.Drawing.Size(101, 23);
            this.btnEsporta_Cloud.TabIndex = 10;
            this.btnEsporta_Cloud.Text = "_Esporta";
            this.btnEsporta_Cloud.UseVisualStyleBackColor = true;
            this.btnEsporta_Cloud.Click += new System.EventHandler(this.btnEsporta_Cloud_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ugClienti_Cloud);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(598, 392);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 9;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // ugClienti_Cloud
            // 
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_Cloud.DisplayLayout.Appearance = appearance41;
            this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance48;
            this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.Standard;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance51;
            this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 16);
            this.ugClienti_Cloud.Name = "ugClienti_Cloud";
            this.ugClienti_Cloud.Size = new System.Drawing.Size(592, 373);
            this.ugClienti_Cloud.TabIndex = 0;
            this.ugClienti_Cloud.Text = "ultraGrid1";
            // 
            // frmEsportaSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 526);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEsportaSoluzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Esporta soluzioni";
            this.Load += new System.EventHandler(this.frmSalvaSoluzioni_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSalvaSoluzioni_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabSalvaLocale.ResumeLayout(false);
            this.tabSalvaCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnEsporta;
        private System.Windows.Forms.Button btnEsporta_Cloud;
        public System.Windows.Forms.ProgressBar pb1;
        private System.Windows.Forms.Label lblSolUpload;

        public System.Windows.Forms.Label lblProgressUpload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblInfoOpUpload;

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSalvaLocale;
        private System.Windows.Forms.TabPage tabSalvaCloud;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti_Cloud;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;
    }
}
