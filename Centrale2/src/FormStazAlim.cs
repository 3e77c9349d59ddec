/*
 * Draws three station markers over a background picture and opens a FormOut dialog for the marker
 * that is clicked. The constructor keeps the shared RAM, global data and client record. Each click
 * passes these to the dialog, together with nCent, nScheda and the marker's index. On load, a
 * one-shot timer flashes every visible marker lime and then crimson, once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormStazAlim : Form
    {
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Both values are copied into every FormOut that a click opens, so the caller must set
        /// them before the user clicks.
        /// </summary>
        public byte nCent = 255;
        public byte nScheda = 255;

        public FormStazAlim(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        private void FormStazAlim_Load(object sender, EventArgs e)
        {
            lblStaz1.BackColor = Color.Transparent;
            lblStaz2.BackColor = Color.Transparent;
            lblStaz3.BackColor = Color.Transparent;
            // Making the picture their parent lets Transparent show the picture behind the labels.
            // It also puts them in pictureBox1.Controls, which the timer walks.
            lblStaz1.Parent = pictureBox1;
            lblStaz2.Parent = pictureBox1;
            lblStaz3.Parent = pictureBox1;
            // Each Tag is the zero-based index handed to FormOut; for example, lblStaz2 gives
            // index 1.
            lblStaz1.Tag = "0";
            lblStaz2.Tag = "1";
            lblStaz3.Tag = "2";
            timerAvvio.Enabled = true;
        }

        #region Seleziona Terminale

        /// <summary>
        /// All three labels share this handler, and sender tells which one was clicked. ShowDialog
        /// blocks until the dialog is closed.
        /// </summary>
        private void lblStaz1_Click(object sender, EventArgs e)
        {
            //label	Terminale Configurabile
            Label Label1 = (Label)sender;

            FormOut wforms = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali, this, _Cliente);
            wforms.Icon = this.Icon;
            wforms.nCent = nCent;
            wforms.type = "StazAlim";
            // Convert.ToByte throws if the Tag is unset or not numeric, so every label wired to
            // this handler needs a Tag from Load.
            wforms.index = Convert.ToByte(Label1.Tag.ToString());
            wforms.nScheda = nScheda;
            wforms.FormBorderStyle = FormBorderStyle.FixedDialog;
            wforms.ShowDialog();

        }

        private void lblStaz1_MouseHover(object sender, EventArgs e)
        {
            Label Label1 = (Label)sender;
            Label1.BackColor = Color.Lime;

            ToolTip Tipino = new ToolTip();
            this.Cursor = Cursors.Hand;
        }

        private void lblStaz1_MouseLeave(object sender, EventArgs e)
        {
            Label Label1 = (Label)sender;
            Label1.BackColor = Color.Crimson;
            this.Cursor = Cursors.Default;
        }

        #endregion

        private void timerAvvio_Tick(object sender, EventArgs e)
        {
            // Stopping on the first tick makes the flash run only once.
            timerAvvio.Stop();
            timerAvvio.Enabled = false;

            // The cast throws for any child that is not a Label, and the empty catch skips that
            // child; the name check skips label1.
            foreach (Object obj in pictureBox1.Controls)
            {
                try
                {
                    Label tempLabel = (Label)obj;
                    if (tempLabel.Visible == true && tempLabel.Name != "label1")
                        lblMouseHover(obj);
                }
                catch (Exception) { }
            }
            // Sleep blocks the UI thread for 500 ms, so the lime colour stays on screen only
            // because lblMouseHover calls Refresh.
            System.Threading.Thread.Sleep(500);
            foreach (Object obj in pictureBox1.Controls)
            {
                try
                {
                    Label tempLabel = (Label)obj;
                    if (tempLabel.Visible == true && tempLabel.Name != "label1")
                        lblMouseLeave(obj);
                }
                catch (Exception) { }
            }
        }

        #region Metodi di Utilita

        private void lblMouseHover(Object sender)
        {
            Label Label1 = (Label)sender;
            Label1.BackColor = Color.Lime;
            this.Cursor = Cursors.Hand;
            Label1.Refresh();
        }

        private void lblMouseLeave(Object sender)
        {
            Label Label1 = (Label)sender;
            Label1.BackColor = Color.Crimson;
            Label1.Refresh();
            this.Cursor = Cursors.Default;
        }

        #endregion
    }
}
