namespace Centrale5
{
    partial class frmConfOnvif
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Button btnAddAll;

        private System.Windows.Forms.Button btnAddPage;

        private System.Windows.Forms.Button btnAdd;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTelecamera;
        private System.Windows.Forms.Label lblTelecamera;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPreset1;
        private System.Windows.Forms.Label lblPreset1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPreset2;
        private System.Windows.Forms.Label lblPreset2;

        private System.Windows.Forms.Button btnAddProfili;

        private System.Windows.Forms.Button btnCheckPreset;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfOnvif));
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.cmbTelecamera = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTelecamera = new System.Windows.Forms.Label();
            this.cmbPreset1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPreset1 = new System.Windows.Forms.Label();
            this.cmbPreset2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPreset2 = new System.Windows.Forms.Label();
            this.btnAddProfili = new System.Windows.Forms.Button();
            this.btnCheckPreset = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTelecamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(256, 97);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 21;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(256, 52);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 20;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Location = new System.Drawing.Point(256, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // cmbTelecamera
            // 
            this.cmbTelecamera.AutoSize = true;
            this.cmbTelecamera.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTelecamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTelecamera.Location = new System.Drawing.Point(7, 22);
            this.cmbTelecamera.Name = "cmbTelecamera";
            this.cmbTelecamera.Size = new System.Drawing.Size(243, 21);
            this.cmbTelecamera.TabIndex = 62;
            this.cmbTelecamera.ValueChanged += new System.EventHandler(this.cmbTelecamera_ValueChanged);
            // 
            // lblTelecamera
            // 
            this.lblTelecamera.Location = new System.Drawing.Point(4, 4);
            this.lblTelecamera.Name = "lblTelecamera";
            this.lblTelecamera.Size = new System.Drawing.Size(151, 18);
            this.lblTelecamera.TabIndex = 63;
            this.lblTelecamera.Text = "_Telecamera";
            // 
            // cmbPreset1
            // 
            this.cmbPreset1.AutoSize = true;
            this.cmbPreset1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPreset1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreset1.Location = new System.Drawing.Point(7, 65);
            this.cmbPreset1.Name = "cmbPreset1";
            this.cmbPreset1.Size = new System.Drawing.Size(243, 21);
            this.cmbPreset1.TabIndex = 64;
            // 
            // lblPreset1
            // 
            this.lblPreset1.Location = new System.Drawing.Point(4, 46);
            this.lblPreset1.Name = "lblPreset1";
            this.lblPreset1.Size = new System.Drawing.Size(151, 18);
            this.lblPreset1.TabIndex = 65;
            this.lblPreset1.Text = "_Preset 1";
            // 
            // cmbPreset2
            // 
            this.cmbPreset2.AutoSize = true;
            this.cmbPreset2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbPreset2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPreset2.Location = new System.Drawing.Point(7, 107);
            this.cmbPreset2.Name = "cmbPreset2";
            this.cmbPreset2.Size = new System.Drawing.Size(243, 21);
            this.cmbPreset2.TabIndex = 66;
            // 
            // lblPreset2
            // 
            this.lblPreset2.Location = new System.Drawing.Point(4, 89);
            this.lblPreset2.Name = "lblPreset2";
            this.lblPreset2.Size = new System.Drawing.Size(151, 18);
            this.lblPreset2.TabIndex = 67;
            this.lblPreset2.Text = "_Preset 2";
            // 
            // btnAddProfili
            // 
            this.btnAddProfili.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProfili.Image")));
            this.btnAddProfili.Location = new System.Drawing.Point(257, 54);
            this.btnAddProfili.Name = "btnAddProfili";
            this.btnAddProfili.Size = new System.Drawing.Size(36, 36);
            this.btnAddProfili.TabIndex = 70;
            this.btnAddProfili.UseVisualStyleBackColor = true;
            this.btnAddProfili.Visible = false;
            this.btnAddProfili.Click += new System.EventHandler(this.btnAddProfili_Click);
            // 
            // btnCheckPreset
            // 
            this.btnCheckPreset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheckPreset.BackgroundImage")));
            this.btnCheckPreset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheckPreset.Location = new System.Drawing.Point(256, 9);
            this.btnCheckPreset.Name = "btnCheckPreset";
            this.btnCheckPreset.Size = new System.Drawing.Size(36, 36);
            this.btnCheckPreset.TabIndex = 69;
            this.btnCheckPreset.UseVisualStyleBackColor = true;
            this.btnCheckPreset.Visible = false;
            this.btnCheckPreset.Click += new System.EventHandler(this.btnCheckPreset_Click);
            // 
            // frmConfOnvif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 145);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAddProfili);
            this.Controls.Add(this.btnCheckPreset);
            this.Controls.Add(this.cmbPreset2);
            this.Controls.Add(this.lblPreset2);
            this.Controls.Add(this.cmbPreset1);
            this.Controls.Add(this.lblPreset1);
            this.Controls.Add(this.cmbTelecamera);
            this.Controls.Add(this.lblTelecamera);
            this.Controls.Add(this.btnAddAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfOnvif";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Seleziona telecamera Onvif";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBodyEmail_FormClosing);
            this.Load += new System.EventHandler(this.frmBodyEmail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBodyEmail_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTelecamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPreset2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
