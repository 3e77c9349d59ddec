namespace Centrale2
{
    partial class FormRTMask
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRTMask));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btOk = new System.Windows.Forms.Button();
            this.txtSignal = new System.Windows.Forms.TextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.dgSignal = new System.Windows.Forms.DataGridView();
            this._Punto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.dgSignal);
            this.groupBox1.Controls.Add(this.btOk);
            this.groupBox1.Controls.Add(this.txtSignal);
            this.groupBox1.Location = new System.Drawing.Point(7, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 392);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(338, 342);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 38);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // txtSignal
            // 
            this.txtSignal.BackColor = System.Drawing.Color.White;
            this.txtSignal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSignal.Location = new System.Drawing.Point(34, 342);
            this.txtSignal.Multiline = true;
            this.txtSignal.Name = "txtSignal";
            this.txtSignal.ReadOnly = true;
            this.txtSignal.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtSignal.Size = new System.Drawing.Size(231, 32);
            this.txtSignal.TabIndex = 0;
            this.txtSignal.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Verde.png");
            this.imageList2.Images.SetKeyName(1, "Red.png");
            this.imageList2.Images.SetKeyName(2, "Giallo.png");
            this.imageList2.Images.SetKeyName(3, "Arancio.png");
            // 
            // dgSignal
            // 
            this.dgSignal.AllowDrop = true;
            this.dgSignal.AllowUserToAddRows = false;
            this.dgSignal.AllowUserToResizeRows = false;
            this.dgSignal.BackgroundColor = System.Drawing.Color.White;
            this.dgSignal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Punto,
            this.Val});
            this.dgSignal.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgSignal.Location = new System.Drawing.Point(6, 15);
            this.dgSignal.MultiSelect = false;
            this.dgSignal.Name = "dgSignal";
            this.dgSignal.RowHeadersVisible = false;
            this.dgSignal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgSignal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSignal.Size = new System.Drawing.Size(407, 321);
            this.dgSignal.TabIndex = 9;
            // 
            // _Punto
            // 
            this._Punto.HeaderText = "Punto";
            this._Punto.Name = "_Punto";
            this._Punto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._Punto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this._Punto.Width = 350;
            // 
            // Val
            // 
            this.Val.HeaderText = "";
            this.Val.Name = "Val";
            this.Val.ReadOnly = true;
            this.Val.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Val.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Val.Width = 30;
            // 
            // FormRTMask
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(446, 402);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRTMask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormRTMask_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSignal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.TextBox txtSignal;
        private System.Windows.Forms.DataGridView dgSignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Punto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Val;

    }
}
