/*
 * Shows a picture with two clickable loop labels; a click selects the matching loop node in the
 * main form's tree and closes the form. The caller sets nCent, Loop1 and Loop2 before the form
 * loads. Load writes the loop numbers into the label Tags, and the click handler reads that number
 * back to build the node tag it looks for. A one-shot timer started in Load briefly flashes the
 * labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StringheFunct = myLib.StringheFunct;
using Infragistics.Win.UltraWinTree;
using globaldef;
namespace Centrale2
{
	public partial class FormSchedaLoop : Form
	{
        public byte nCent = 255;     // Centrale selezionata
        public byte Loop1 = 255;     // Loop1
        public byte Loop2 = 255;     // Loop2
        public byte ApriLoop = 255;  // Loop selezionato

        /// <summary>
        /// Keeps the main form because a click needs its selected node and its tree.
        /// </summary>
        public FormSchedaLoop(ref general.Tag_RAM_Globale RamGlobale,ref globaldatatype DatiGlobali, SP_Main2 spmain)
		{
			InitializeComponent();
            _DatiGlobali            = DatiGlobali;       // Dati Globali
            _SP_RAMGlobale          = RamGlobale;        // Ram Globale    
            sp                      = spmain;            // Form Principale
		}

        #region Metodi comuni per le label che rappresentano LOOP E UTENZE

        /// <summary>
        /// Shared by both labels; the tooltip shows the Tag text built in Load.
        /// </summary>
        private void lblLoop1_MouseHover(object sender, EventArgs e)
        {
            Label t = (Label)sender;
            t.BackColor = Color.Lime;
            ToolTip ttmisura = new ToolTip();
            ttmisura.AutoPopDelay = 5000;
            ttmisura.InitialDelay = 1000;
            ttmisura.ReshowDelay = 500;
            ttmisura.ShowAlways = true;
            ttmisura.SetToolTip(t, t.Tag.ToString());
            this.Cursor = Cursors.Hand;
        }

        private void lblLoop1_MouseLeave(object sender, EventArgs e)
        {
            Label t = (Label)sender;
            t.BackColor = Color.Crimson;

            this.Cursor = Cursors.Default;
        }
        #endregion-------------------------------------------------------------

        private void FormSchedaLoop_Load(object sender, EventArgs e)
        {   
            // Each Tag is the looked-up text, a space and the loop number; the click handler reads
            // back the word after the last space.
            lblLoop1.Tag = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 489,true) + " " + (Loop1).ToString();
            lblLoop2.Tag = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 489, true) + " " + (Loop2).ToString();

            lblLoop1.BackColor = Color.Transparent;
            // As children of pictureBox1 the transparent labels show the picture behind them, and
            // they are in pictureBox1.Controls, the collection the timer walks.
            lblLoop1.Parent = pictureBox1;
            lblLoop2.BackColor = Color.Transparent;
            lblLoop2.Parent = pictureBox1;

            timerAvvio.Enabled = true;
        }

        private void lblLoop1_Click(object sender, EventArgs e)
        {
            // The loop number in the Tag must be 1 to 256: a 0 becomes -1 after the subtraction
            // below, and Convert.ToByte throws OverflowException.
            Label t = (Label)sender;
            // The number after the last space of the Tag is used, less one, as a zero-based index,
            // e.g. "... 2" gives 1.
            ApriLoop = Convert.ToByte(Convert.ToInt32(t.Tag.ToString().Substring(t.Tag.ToString().LastIndexOf(' ') + 1)) - 1);

            if (sp.nodoSelezionato.Nodes.Count > 0)
            {
                for (int i = 0; i < sp.nodoSelezionato.Nodes.Count; i++)
                {
                    string tt = sp.nodoSelezionato.Nodes[i].Tag.ToString();
                    // A child matches when its Tag is "_SP_BASE_LOOP&", then nCent, "$" and the
                    // zero-based loop; e.g. nCent 3 and a click on loop 2 give
                    // "_SP_BASE_LOOP&3$1". If nothing matches, the form stays open.
                    if (tt == ("_SP_BASE_LOOP&" + nCent + "$" + ApriLoop.ToString()))
                    {
                        sp.tvSmartLoop.SelectedNode = sp.nodoSelezionato.Nodes[i];
                        Close();
                    }
                }
            }

        }


        /// <summary>
        /// Refresh paints the new color at once, because the timer then sleeps on the UI thread.
        /// </summary>
        private void lblMouseHover(object sender)
        {

            Label t = (Label)sender;
            t.BackColor = Color.Lime;
            Cursor = Cursors.Hand;

            t.Refresh();

        }

        private void lblMouseLeave(object sender)
        {
            Label t = (Label)sender;
            t.BackColor = Color.Crimson;
            t.Refresh();

            Cursor = Cursors.Default;

        }

        private void timerAvvio_Tick(object sender, EventArgs e)
        {
            timerAvvio.Stop();
            timerAvvio.Enabled = false;

            foreach (object c in pictureBox1.Controls)
            {
                // A child that is not a Label throws on the cast and is skipped by the empty
                // catch; "label1" is also left out.
                try
                {
                    Label label = (Label)c;
                    if ((label.Visible) && (label.Name != "label1"))
                        lblMouseHover(c);
                }
                catch (Exception)
                {

                }
            }
            // Keeps the labels lime for half a second, blocking the UI thread, before the second
            // pass turns them crimson.
            System.Threading.Thread.Sleep(500);

            foreach (Control c in pictureBox1.Controls)
            {
                try
                {
                    Label label = (Label)c;
                    if ((label.Visible) && (label.Name != "label1"))
                        lblMouseLeave(c);

                }
                catch (Exception)
                {

                }
            }
        }


    }
}
