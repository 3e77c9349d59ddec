/*
 * Shows a picture with two station labels laid over it. On load the labels are moved onto the
 * picture, given the indices 0 and 1, and a one-shot timer flashes each visible label green, then
 * crimson. Hovering turns a label green and leaving turns it crimson. Clicking opens a modal
 * FormOut that receives the shared RAM and global data, type "StazEsti" and the label's index. Set
 * nCent and nScheda before any click, because their values are copied into FormOut.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;
using System.Threading;


namespace Centrale2
{
    public partial class FormStazEst : Form
    {
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
     
        /// <summary>
        /// Defaults to 255 until the caller assigns it; each click passes the current value to
        /// FormOut.
        /// </summary>
        public byte nCent = 255;    
        public byte nScheda = 255;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
       
        public FormStazEst( ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
           
            _SP_RAMGlobale = RamGlobale;

            _Cliente = Cliente;
           
             
        }

        private void FormStazEst_Load(object sender, EventArgs e)
        {
            lblStaz1.BackColor = System.Drawing.Color.Transparent;
            lblStaz2.BackColor = System.Drawing.Color.Transparent;

            // Making the picture box the parent lets the Transparent back colour show the picture
            // rather than the white form. It also makes the labels children of pictureBox1, whose
            // Controls the timer walks.
            lblStaz1.Parent = pictureBox1;
            lblStaz2.Parent = pictureBox1;
          
            // The tag is parsed as a byte into FormOut.index, so lblStaz1 opens station 0 and
            // lblStaz2 station 1.
            lblStaz1.Tag = "0";
            lblStaz2.Tag = "1";

            timerAvvio.Enabled = true;
        }

      

        private void lblStaz1_MouseHover(object sender, EventArgs e)
        {
            Label l = (Label)sender;
           
            l.BackColor = System.Drawing.Color.Lime;
           
            ToolTip tp = new ToolTip();
            
            this.Cursor = Cursors.Hand;
        }
        private void lblStaz1_MouseLeave(object sender, EventArgs e)
        {
            Label l = (Label)sender;
           
            l.BackColor = System.Drawing.Color.Crimson;
         
            this.Cursor = Cursors.Default;
        }
        private void lblStaz1_MouseClick(object sender, MouseEventArgs e)
        {
        
            Label label = (Label)sender;
         
            // ShowDialog blocks here until FormOut is closed.
            FormOut fmOut = new FormOut(ref _SP_RAMGlobale, ref _DatiGlobali,this,_Cliente);
            fmOut.Icon = this.Icon;
            fmOut.nCent = nCent ;
            fmOut.type = "StazEsti";
            fmOut.index = Convert.ToByte(label.Tag.ToString());
            fmOut.nScheda = nScheda;
            fmOut.FormBorderStyle = FormBorderStyle.FixedDialog;
            fmOut.ShowDialog();
        }

        private void timerAvvio_Tick(object sender, EventArgs e)
        {
            // Stopping at once makes the flash run only once, 250 ms after load.
            timerAvvio.Stop();
            timerAvvio.Enabled = false;

            foreach (Object go in this.pictureBox1.Controls)
            {
                Object xo = go;
                try
                {
                    // A child that is not a Label throws on this cast and is skipped by the empty
                    // catch.
                    Label l = (Label)xo;
                    if (l.Visible && l.Name != "label1") 
                        lblMouseHover(xo);
                }
                catch (Exception)
                {
                }

            }

            // This blocks the UI thread, so the green stays on screen for half a second before the
            // labels turn crimson.
            System.Threading.Thread.Sleep(500);

            foreach (Object go in this.pictureBox1.Controls)
            {
                Object xo = go;
                try
                {
                    Label l = (Label)xo;
                    if (l.Visible && l.Name != "label1") 
                        lblMouseLeave(xo);
                }
                catch (Exception)
                {
                }

            }

        }

        private void lblMouseHover(Object sender)
        {
            Label l = (Label)sender;

            
            l.BackColor = System.Drawing.Color.Lime;

            this.Cursor = Cursors.Hand;
            // Refresh repaints now; without it the sleeping UI thread would show no green.
            l.Refresh();
        }
        private void lblMouseLeave(Object sender)
        {
            Label l = (Label)sender;

            
            l.BackColor = System.Drawing.Color.Crimson;
            l.Refresh();
            this.Cursor = Cursors.Default;
        }

       
    }
}
