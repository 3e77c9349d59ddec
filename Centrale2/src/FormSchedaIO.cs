/*
 * Shows a board picture with six slot labels that can be clicked. Hovering turns a slot green and
 * shows its Tag as a tooltip, and leaving turns it crimson. Clicking opens a modal FormIO for that
 * slot, passing the shared global RAM, global data, client record and nCent. On load the labels
 * are moved onto the picture, and a one-shot timer then flashes every visible label green for half
 * a second before setting it back to crimson.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormSchedaIO : Form
    {

        // Variabili pubbliche ************************************************
        public byte nCent = 255;
        // ********************************************************************

        // Variabili privati **************************************************
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        // ********************************************************************

        public FormSchedaIO(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        private void lblIO1_MouseHover(object sender, EventArgs e) {
            Label l = (Label)sender;
            l.BackColor = Color.Lime;
            ToolTip ttt = new ToolTip();
            ttt.AutoPopDelay = 5000;
            ttt.InitialDelay = 1000;
            ttt.ReshowDelay = 500;
            ttt.ShowAlways = true;
            ttt.SetToolTip(l, l.Tag.ToString());
            this.Cursor = Cursors.Hand;
        }

        private void lblIO1_MouseLeave(object sender, EventArgs e) {
            Label l = (Label)sender;
            l.BackColor = Color.Crimson;
            this.Cursor = Cursors.Default;
        }

        private void lblIO1_Click(object sender, EventArgs e) {
            Label l = (Label)sender;
            FormIO f = new FormIO(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            f.Icon = this.Icon;
            f.nCent = nCent;
            // The zero-based slot index comes from the last character of the Tag alone, e.g. "I/O
            // 4" gives "4", so 4 - 1 = 3. Tags must therefore end in a single digit from 1 to 6.
            f.index = Convert.ToByte(Convert.ToInt32(l.Tag.ToString().Substring(l.Tag.ToString().Length - 1, 1)) - 1);
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.ShowDialog();
        }

        private void FormSchedaIO_Load(object sender, EventArgs e) {
            lblIO1.BackColor = Color.Transparent;
            lblIO2.BackColor = Color.Transparent;
            lblIO3.BackColor = Color.Transparent;
            lblIO4.BackColor = Color.Transparent;
            lblIO5.BackColor = Color.Transparent;
            lblIO6.BackColor = Color.Transparent;
            // A Transparent label shows its parent's background, so the labels must be children of
            // the picture box for the image to show through them.
            lblIO1.Parent = pictureBox1;
            lblIO2.Parent = pictureBox1;
            lblIO3.Parent = pictureBox1;
            lblIO4.Parent = pictureBox1;
            lblIO5.Parent = pictureBox1;
            lblIO6.Parent = pictureBox1;
            timerAvvio.Enabled = true;
        }

        private void lblMouseHover(object sender) {
            Label l = (Label)sender;
            l.BackColor = Color.Lime;
            this.Cursor = Cursors.Hand;
            // Refresh paints the colour at once, because the timer handler then blocks the UI
            // thread with Sleep and no normal repaint would happen before the colour is reset.
            l.Refresh();
        }

        private void lblMouseLeave(object sender) {
            Label l = (Label)sender;
            l.BackColor = Color.Crimson;
            l.Refresh();
            this.Cursor = Cursors.Default;
        }

        private void timerAvvio_Tick(object sender, EventArgs e) {
            // Stopped first so the flash runs only once after load.
            timerAvvio.Stop();
            timerAvvio.Enabled = false;
            foreach (Object o in pictureBox1.Controls) {
                try {
                    // Controls that are not labels make the cast throw, and the empty catch skips
                    // them.
                    Label l = (Label)o;
                    if (l.Visible && l.Name != "label1")
                        lblMouseHover(o);
                } catch (Exception) { }
            }

            System.Threading.Thread.Sleep(500);

            foreach (Object o in pictureBox1.Controls) {
                try {
                    Label l = (Label)o;
                    if (l.Visible && l.Name != "label1")
                        lblMouseLeave(o);
                } catch (Exception) { }
            }
        }


    }
}
