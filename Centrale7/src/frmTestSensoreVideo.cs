/*
 * Fetches still images from one video sensor through Comm and shows them in pbVideo. The
 * resolution, quality and black-and-white controls set the first bytes of a parameter block sent
 * with each request. An image is loaded once when the form loads, and again on each Prova click or
 * timer tick. The Comm connection is opened in the constructor and closed when the form closes.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Drawing;

namespace Centrale7
{
    public partial class frmTestSensoreVideo : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        public byte _IDSensoreVideo;
        Comm myComm = null;

        public frmTestSensoreVideo(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte IDSensoreVideo)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _IDSensoreVideo = IDSensoreVideo;

            // Comm is created before InitializeComponent, so the connection object exists before
            // any control event can use it.
            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente , 0, true);
            InitializeComponent();
            ImpostaLingua();
            
        }
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 100);
            lblRisoluzione.Text = myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 101);
            lblQualita.Text = myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 102);
            chkBiancoNero.Text = myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 103);
            btnProva.Text = myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 104);
            // Both combos get the values 0, 1 and 2 with index 1 selected. So the first request
            // asks for value 1 for both resolution and quality.
            CaricaCombo("RIS", ref cmbRisoluzione, 1);
            CaricaCombo("QUA", ref cmbQualita, 1);
        }
       
        /// <summary>
        /// Returns null when read_image_sensore_video reports zero or fewer bytes. Otherwise it
        /// returns the whole 65600-byte buffer, whatever the reported length.
        /// </summary>
        private byte[] CaricaImmagine()
        {
            byte[] data = new byte[65600];
            byte[] parametri = new byte[16];
            // The combo's Value is the data value given in CaricaCombo, not its text. For example,
            // the second entry gives 1.
            parametri[0] = Convert.ToByte(cmbRisoluzione.Value);
            parametri[1] =Convert.ToByte(cmbQualita.Value);
            parametri[2] = Convert.ToByte(chkBiancoNero.Checked?1:0);
            // Bytes 3, 8, 9 and 15 always hold these fixed values. All other unset bytes stay
            // zero.
            parametri[3] = 0x01;
            parametri[8] = 0xFF;
            parametri[9] = 0xFF;
            parametri[15] = 0x01;
            int n = myComm.read_image_sensore_video(ref data, parametri,9, _IDSensoreVideo);
            if (n>0) return data;
            else return null;
        }
        /// <summary>
        /// The items are cleared first, so calling this again does not add duplicates. An unknown
        /// mode leaves the combo unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "RIS":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 107));
                    cmb.SelectedIndex = sel;
                    break;
                case "QUA":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 108));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 109));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9870, _DatiGlobali.StringheGlobali, 110));
                    cmb.SelectedIndex = sel;
                    break; 
            }
        }

        /// <summary>
        /// The wait cursor is put back both on success and in the catch. Any failure during the
        /// first capture is swallowed and leaves the picture empty.
        /// </summary>
        private void frmTestSensoreVideo_Load(object sender, EventArgs e)
        {
             try
             {
                 this.Cursor = Cursors.WaitCursor;
                 byte[] data = CaricaImmagine();
                 if (data != null)
                 {
                     Image img = general.byteArrayToImage(data);
                     pbVideo.Image = img;
                 }
                 this.Cursor = Cursors.Default;
            }
             catch 
             {
                 this.Cursor = Cursors.Default;
             }
        }

        /// <summary>
        /// This runs the same capture as a Prova click, then calls DoEvents so pending window
        /// messages are handled between captures.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            byte[] data = CaricaImmagine();
            if (data != null)
            {
                Image img = general.byteArrayToImage(data);
                pbVideo.Image = img;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// The timer is stopped and disposed before the connection is closed, so no tick can try a
        /// capture on a closed Comm.
        /// </summary>
        private void frmTestSensoreVideo_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            timer1.Dispose();
            myComm.ChiudiConnessione();
        }

        private void btnProva_Click(object sender, EventArgs e)
        {
            byte[] data = CaricaImmagine();
            if (data != null)
            {
                Image img = general.byteArrayToImage(data);
                pbVideo.Image = img;
            }
        }

        private void frmTestSensoreVideo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Escape)) { Close(); }
        }

    }
}
