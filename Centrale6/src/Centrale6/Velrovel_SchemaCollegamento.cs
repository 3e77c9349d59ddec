/*
 * Shows a connection diagram in a small fixed-size window, with the picture chosen from the two
 * byte arguments. The constructor builds the controls first and then assigns a resource image,
 * chosen by whether the first argument is zero and by the balancing code. A code with no matching
 * case leaves the picture box empty. Escape closes the window.
 */
using System.Windows.Forms;

namespace Centrale6
{
    public class Velrovel_SchemaCollegamento : Form
    {
        private PictureBox pbSchema;
        private ImageList imageSchemi;

        private System.ComponentModel.IContainer components = null;

        public Velrovel_SchemaCollegamento(byte quale, byte bilanciamento)
        {
            // Must run before the switch, or pbSchema would still be null when assigned.
            InitializeComponent();
            if (quale == 0) // zona o wl
            {
                switch (bilanciamento)
                {
                    // Codes 0 and 1 show the same picture.
                    case 0: // NC
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_NC_NO;
                        break;
                    case 1:
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_NC_NO;
                        break;
                    case 2:
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_SINGOLO;
                        break;
                    case 3:
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_DOPPIO;
                        break;
                }
            }
            else
                // ingressi temp
                switch (bilanciamento)
                {
                    case 0:
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_ZONA_DOPPIA;
                        break;
                    case 1:
                        pbSchema.Image = global::Centrale6.Properties.Resources.Bilanciamento_ZONA_DOPPIA_EOL;
                        break;
                }
        }

        /// <summary>
        /// The KeyPreview setting sends key presses to the form first; the Escape member's hash
        /// code is its value, 27, the Escape character.
        /// </summary>
        private void Velrovel_SchemaCollegamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressione del pulsante ESC - Chiusura della finestra
            if (e.KeyChar == (Keys.Escape.GetHashCode())) Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns imageSchemi.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pbSchema = new System.Windows.Forms.PictureBox();
            this.imageSchemi = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSchema)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSchema
            // 
            this.pbSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSchema.Location = new System.Drawing.Point(0, 0);
            this.pbSchema.Name = "pbSchema";
            this.pbSchema.Size = new System.Drawing.Size(464, 476);
            this.pbSchema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSchema.TabIndex = 0;
            this.pbSchema.TabStop = false;
            // 
            // imageSchemi
            // 
            this.imageSchemi.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Velrovel_SchemaCollegamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(464, 476);
            this.Controls.Add(this.pbSchema);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Velrovel_SchemaCollegamento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Velrovel_SchemaCollegamento_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbSchema)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
