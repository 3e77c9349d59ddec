/*
 * Runs the addressing procedure for one video sensor over a Comm connection and shows progress in
 * two labels. The Indirizza button opens a connection on receiver 0 and checks the firmware
 * revision. It then starts addressing and polls the device every 1.5 seconds until it replies 0 or
 * the user cancels. The loop runs on the UI thread and pumps messages with DoEvents, so an Annulla
 * click is handled inside it and ends it through the shared stop and annulla flags.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Centrale5.Properties;

namespace Centrale5
{
    public partial class frmIndirizzaSensoriVideo : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _cliente;
        /// <summary>
        /// stop ends the polling loop and annulla marks a user cancel. iniziata becomes true once
        /// addressing has started and is never reset, so before the first start Annulla only
        /// re-enables Esci.
        /// </summary>
        private bool annulla, stop, iniziata;
        private byte _NSensore;
        private byte Ricevitore = 0;

        public frmIndirizzaSensoriVideo(ref general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, byte NSensore)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _NSensore = NSensore;
            iniziata = false;
            ImpostaLingua();
            pbImage.Image = imageListDevices.Images[0];
        }


        /// <summary>
        /// ImpostaLingua
        /// </summary>
        private void ImpostaLingua()
        {
            this.btnArruola.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 157, true);
            this.btnAnnulla.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 158, true);

            // The sensor index is zero-based, so sensor 0 is shown as 1.
            this.lblInfo1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 160, true) + " " + Convert.ToString(_NSensore + 1) + ". " + StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 161, true);
            this.lblInfo2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 162, true);

            this.btnEsci.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 159, true);
            this.Text = "";
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (iniziata)
            {
                // The loop reads stop only after its sleep, so a cancel takes effect within about
                // one poll cycle.
                stop = true;
                annulla = true;
            }
            btnEsci.Enabled = true;
        }

        private void Indirizza(Comm myComm)
        {
            if (myComm.IndirizzaSensoriVideo(_NSensore))
            {
                lblInfo1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 163, true) + " " + Convert.ToString(_NSensore + 1);
                lblInfo2.Text = "";
                iniziata = true;
                byte App;
                do
                {
                    // Without these pumps Annulla could never be clicked during the loop. Sleep
                    // still blocks input for 1.5 s, and the pump after it handles what queued
                    // meanwhile.
                    System.Windows.Forms.Application.DoEvents();
                    App = myComm.VerificaIndirizzamentoSensoreVideo(_NSensore);
                    System.Windows.Forms.Application.DoEvents();
                    // Any non-zero reply keeps polling.
                    if (App == 0)
                        stop = true;
                    System.Threading.Thread.Sleep(1500);
                    System.Windows.Forms.Application.DoEvents();
                } while (!stop);
                if (App == 0)
                {
                    lblInfo1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 164, true);
                    btnEsci.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
                // Checked apart from App, so if a zero reply and a cancel coincide, the cancel
                // text overwrites message 164.
                if (annulla)
                {
                    lblInfo1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 165, true);
                    this.Cursor = Cursors.Default;
                }
                // Both branches end the addressing session; the caller closes the connection
                // afterwards.
                myComm.FineIndirizzaSensoriVideo();
            }
            else
            {
                myComm.FineIndirizzaSensoriVideo();
                lblInfo1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 166, true);
                this.Cursor = Cursors.Default;
            }
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            btnAnnulla.Enabled = true;
            btnEsci.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // Reset on every run so that a previous cancel does not end the new loop at once.
            stop = false;
            annulla = false;
            try
            {
                // If the firmware check fails, Indirizza is skipped and the connection is closed.
                var myComm = new Comm(_ram, _DatiGlobali, ref _cliente, Ricevitore, true);

                // cliente è passato per riferimento e per prestazioni verrà aggiornato solo allo stretto indispensabile
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente , _ram.Centrale.CodiceInstallatore))
                {
                    this.Cursor = Cursors.Default;
                    lblInfo1.Text = "";
                    myComm.ChiudiConnessione();
                    return;
                }
                Indirizza(myComm);
                this.Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch (Exception)
            {
                // An exception only clears the label and restores the cursor.
                lblInfo1.Text = "";
                this.Cursor = Cursors.Default;
            }
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmIndirizzaSensoriVideo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape)
                this.Close();
        }
    }
}
