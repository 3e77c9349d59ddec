namespace Centrale2
{
    partial class FormStazEst
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStaz1;
        private System.Windows.Forms.Label lblStaz2;
        private System.Windows.Forms.Timer timerAvvio;



        /// <summary>
        /// Pulisci le risorse in uso.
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
            this.lblStaz2 = new System.Windows.Forms.Label();
            this.lblStaz1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerAvvio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStaz2
            // 
            this.lblStaz2.BackColor = System.Drawing.Color.Transparent;
            this.lblStaz2.Image = global::Centrale2.Properties.Resources._1Estin;
            this.lblStaz2.Location = new System.Drawing.Point(236, 266);
            this.lblStaz2.Name = "lblStaz2";
            this.lblStaz2.Size = new System.Drawing.Size(32, 16);
            this.lblStaz2.TabIndex = 3;

            this.lblStaz2.MouseLeave += new System.EventHandler(this.lblStaz1_MouseLeave);
            this.lblStaz2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblStaz1_MouseClick);
            this.lblStaz2.MouseHover += new System.EventHandler(this.lblStaz1_MouseHover);
            //
            // lblStaz1
            // 
            this.lblStaz1.BackColor = System.Drawing.Color.Transparent;
            this.lblStaz1.Image = global::Centrale2.Properties.Resources._1Estin;
            this.lblStaz1.Location = new System.Drawing.Point(204, 266);
            this.lblStaz1.Name = "lblStaz1";
            this.lblStaz1.Size = new System.Drawing.Size(32, 16);
            this.lblStaz1.TabIndex = 2;

            this.lblStaz1.MouseLeave += new System.EventHandler(this.lblStaz1_MouseLeave);
            this.lblStaz1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblStaz1_MouseClick);
            this.lblStaz1.MouseHover += new System.EventHandler(this.lblStaz1_MouseHover);
            //
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Centrale2.Properties.Resources.Sline_terminaliavista;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(640, 358);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timerAvvio
            // 
            this.timerAvvio.Interval = 250;
            this.timerAvvio.Tick += new System.EventHandler(this.timerAvvio_Tick);
            // 
            // FormStazEst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 358);
            this.Controls.Add(this.lblStaz2);
            this.Controls.Add(this.lblStaz1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormStazEst";
            this.Text = "FormStazEst";
            this.Load += new System.EventHandler(this.FormStazEst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
