namespace Centrale2
{
    partial class FormSchedaLoop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchedaLoop));
            this.lblLoop2 = new System.Windows.Forms.Label();
            this.lblLoop1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerAvvio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLoop2
            // 
            this.lblLoop2.BackColor = System.Drawing.Color.Transparent;
            this.lblLoop2.Image = ((System.Drawing.Image)(resources.GetObject("lblLoop2.Image")));
            this.lblLoop2.Location = new System.Drawing.Point(80, 370);
            this.lblLoop2.Name = "lblLoop2";
            this.lblLoop2.Size = new System.Drawing.Size(74, 27);
            this.lblLoop2.TabIndex = 2;
            this.lblLoop2.Tag = "Loop";
            this.lblLoop2.MouseLeave += new System.EventHandler(this.lblLoop1_MouseLeave);
            this.lblLoop2.Click += new System.EventHandler(this.lblLoop1_Click);
            this.lblLoop2.MouseHover += new System.EventHandler(this.lblLoop1_MouseHover);
            // 
            // lblLoop1
            // 
            this.lblLoop1.BackColor = System.Drawing.Color.Transparent;
            this.lblLoop1.Image = ((System.Drawing.Image)(resources.GetObject("lblLoop1.Image")));
            this.lblLoop1.Location = new System.Drawing.Point(14, 370);
            this.lblLoop1.Name = "lblLoop1";
            this.lblLoop1.Size = new System.Drawing.Size(74, 27);
            this.lblLoop1.TabIndex = 1;
            this.lblLoop1.Tag = "Loop";
            this.lblLoop1.MouseLeave += new System.EventHandler(this.lblLoop1_MouseLeave);
            this.lblLoop1.Click += new System.EventHandler(this.lblLoop1_Click);
            this.lblLoop1.MouseHover += new System.EventHandler(this.lblLoop1_MouseHover);
            // 
            // pictureBox1
            // 
      this.pictureBox1.Image = global::Centrale2.Properties.Resources.SmartLoop2L;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(231, 414);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timerAvvio
            // 
            this.timerAvvio.Interval = 250;
            this.timerAvvio.Tick += new System.EventHandler(this.timerAvvio_Tick);
            // 
            // FormSchedaLoop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(673, 438);
            this.Controls.Add(this.lblLoop2);
            this.Controls.Add(this.lblLoop1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormSchedaLoop";
            this.Text = "FormSchedaLoop";
            this.Load += new System.EventHandler(this.FormSchedaLoop_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblLoop1;
        private System.Windows.Forms.Label lblLoop2;
        private System.Windows.Forms.Timer timerAvvio;

        private general.Tag_RAM_Globale _SP_RAMGlobale;// Ram Globale
        private globaldef.globaldatatype _DatiGlobali;
        private SP_Main2 sp;// Form principale
        
    }
}
