/*
 * Enrols a wireless siren, identified by the index passed as Sirena, on a radio receiver picked
 * from a drop-down list. The constructor picks a device picture, sets localised texts and fills
 * the list: it opens a Comm connection, checks the firmware, finds the radio interfaces and lists
 * each receiver whose type check returns 1. Pressing Arruola opens a new connection and sends the
 * enrolment request. It then polls the status every 500 ms and pumps UI messages, so Annulla can
 * stop the loop. On success it marks the siren in _ram, writes the device and siren configuration,
 * and resets the radio bus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmArruolaViaradio_Sirena : Form
    {

        /// <summary>
        /// On success, Arruola writes the siren's wireless flag and receiver into this value, then
        /// sends it with ScriviWLSDevice_SIRENE and ScriviConfigurazioneSirene.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        globaldef.globaldatatype _DatiGlobali;
        globaldef.globaldatatype.DatiAnagrafici _cliente;
        /// <summary>
        /// btnAnnulla_Click sets both flags while Arruola is polling; stop ends the loop, and
        /// annulla also makes Arruola send the cancel request once the loop is over.
        /// </summary>
        bool annulla, stop;
        /// <summary>
        /// Becomes true only after ArruolaSirena accepts a request; before that Annulla does
        /// nothing.
        /// </summary>
        bool iniziata;
        
        /// <summary>
        /// Index into _ram.SireneViaRadio of the siren being enrolled.
        /// </summary>
        private byte _Sirena;
        /// <summary>
        /// Set from the selected list value in btnArruola_Click and used by the polling and cancel
        /// calls in Arruola.
        /// </summary>
        private byte Ricevitore = 0;

        public frmArruolaViaradio_Sirena(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte Sirena)
        {


            Personal.personalSettings personalpers = new Personal.personalSettings();

            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;

            _Sirena = Sirena;

            iniziata = false;

            ImpostaLingua();

            // The picture indexes follow the key order set in the designer: 1 for Lorvivo
            // settings, 2 for Brirolix2, otherwise 0.
            if (personalpers.isLorvivo)
                pbImage.Image = imageListDevices.Images[1];
            else
            {
                if (personalpers.isBrirolix2)
                    pbImage.Image = imageListDevices.Images[2];
                else
                    pbImage.Image = imageListDevices.Images[0];
            }

            // Carico la lista dei ricevitori abilitati
            CaricaRicevitori();

        }

        // Carica la lista dei receitori abilitati
        private void CaricaRicevitori()
        {

            // The -1 item is a placeholder that btnArruola_Click refuses, so a receiver must be
            // picked explicitly.
            cmbListaRicevitori.Items.Clear();
            
            try
            {
                cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 131, true));
                cmbListaRicevitori.Value = -1;

            

                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
                

                // If the firmware read or the interface search fails, the list keeps only the
                // placeholder.
                if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {

                    if (myComm.FindRadioInterface30(ref _ram))
                    {

                        // Each byte of Radiointerfaces is a bitmask of 8 receivers, and bit d of
                        // byte i is receiver d + 8 * i; for example byte 1, bit 3 gives value 11,
                        // which the label shows as 12.
                        for (int radiointerfaces = 0; radiointerfaces < _ram.Radiointerfaces.Length; radiointerfaces++)
                        {

                            for (byte d = 0; d < 8; d++)
                            {

                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[radiointerfaces], d))
                                {

                                    // A receiver number at or above MAX_NUM_PROXI is skipped even
                                    // when its bit is set.
                                    if (d + 8 * radiointerfaces < general.MAX_NUM_PROXI)
                                    {
                                            if (myComm.VerificaTipoRicevitore(Convert.ToByte(d + 8 * radiointerfaces)) == 1)
                                             {
                                                cmbListaRicevitori.Items.Add(d + 8 * radiointerfaces, myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(d + 8 * radiointerfaces + 1));
                                            }
                                    }
                                }
                            }

                        }

                        cmbListaRicevitori.Value = -1;
                        
                    }
                }

                // The discovery connection is closed here so that btnArruola_Click can open its
                // own connection later.
                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch
            {
                // On any exception the list is rebuilt with only the placeholder.
                cmbListaRicevitori.Items.Clear();
                cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 131, true));
                cmbListaRicevitori.Value = -1;
                
            }
        }

        private void ImpostaLingua()
        {
            btnArruola.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 133, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 134, true);
            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 135, true);
            btnEsci.Text = myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 136, true);
            this.Text = "";
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // The click is handled during the Application.DoEvents calls in the Arruola loop,
            // because Arruola runs on the UI thread.
            if (iniziata)
            {
                stop = true;
                annulla = true;
            }
        }

        private void Arruola(Comm myComm, byte MyRicevitore)
        { 
            
                // If the panel rejects the request, message 9449 is shown and no polling takes
                // place.
                if(myComm.ArruolaSirena(ref _ram, MyRicevitore, _Sirena))
                {

                    ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali, 0, true);

                    iniziata = true;
                    byte risposta;

                    do
                    {
                        Application.DoEvents();
                       
                        // Polls using the Ricevitore field, which btnArruola_Click sets to the
                        // same value it passes in as MyRicevitore.
                        risposta = myComm.VerificaArruolamentoSirena(Ricevitore);
                       

                        
                        Application.DoEvents();

                        // Replies 0x00, 0x10, 0xFE and 0xFF end the loop; any other reply keeps
                        // polling until Annulla sets stop. The Sleep blocks the UI, so clicks are
                        // handled only at the DoEvents calls.
                        if (risposta == 0x00 || risposta == 0x10 || risposta == 0xFE || risposta == 0xFF) stop = true;

                        System.Threading.Thread.Sleep(500);

                    } while (!stop);




                    // Replies 0xFE and 0x10 both show message 9476 and 0xFF shows 9449; each of
                    // them hides Arruola and Annulla.
                    if (risposta == 0xFE)
                    {
                        ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali, 0, true);
                        this.Cursor = Cursors.Default;
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    if (risposta == 0xFF)
                    {
                        ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                        this.Cursor = Cursors.Default;
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    if (risposta == 0x10)
                    {
                        ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali, 0, true);
                        this.Cursor = Cursors.Default;
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    // Reply 0x00 is the only case that changes _ram; the device table is written
                    // first, and the siren configuration only if that write succeeds.
                    if (risposta == 0x00)
                    {

                        _ram.SireneViaRadio[_Sirena].is_wireless = true;
                        _ram.SireneViaRadio[_Sirena].lettore = MyRicevitore;


                        if (myComm.ScriviWLSDevice_SIRENE(ref _ram))
                        {
                            if (myComm.ScriviConfigurazioneSirene(_ram))
                            {
                                ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali, 0, true);
                                this.Cursor = Cursors.Default;
                                btnArruola.Visible = false;
                                btnAnnulla.Visible = false;
                                // Esci is hidden only while ResetBusViaRadio runs and is shown
                                // again afterwards.
                                btnEsci.Visible = false;

                                myComm.ResetBusViaRadio();

                                btnEsci.Visible = true;
                            }
                            else
                            {
                                ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                                this.Cursor = Cursors.Default;
                                // The error text set just above is replaced by an empty string, so
                                // the label ends up blank.
                                ultraLabel1.Text = "";
                            }
                        }
                        else
                        {
                            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                            this.Cursor = Cursors.Default;
                            ultraLabel1.Text = "";
                        }


                    }

                   // annulla is checked after the reply cases, so if a final reply and an Annulla
                   // click come in the same pass, both the reply branch and the cancel request
                   // run.
                   if (annulla)
                    {

                        if (myComm.AnnullaArruolaSirena(ref _ram, _Sirena, Ricevitore))
                        {
                            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali, 0, true);
                            this.Cursor = Cursors.Default;

                            myComm.ResetBusViaRadio();
                        }
                        else
                        {
                            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                            this.Cursor = Cursors.Default;
                        }
                    }

                }else
                {
                    ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                    this.Cursor = Cursors.Default;
                }
           

        }


        private void btnArruola_Click(object sender, EventArgs e)
        {
            // The -1 placeholder shows message 137 instead of starting an enrolment.
            if (Convert.ToInt32(cmbListaRicevitori.Value) != -1)
            {
                this.Cursor = Cursors.WaitCursor;

                stop = false;
                annulla = false;
                // Disabled so that a click handled during the DoEvents loop cannot start a nested
                // enrolment; the finally block enables it again on every exit path.
                btnArruola.Enabled = false;

                try
                {
                    Ricevitore = Convert.ToByte(cmbListaRicevitori.Value);
                    
                    Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
                    // If the firmware cannot be read, the label is cleared and the connection
                    // closed; the return still goes through the finally block.
                    if (!myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                    {

                        this.Cursor = Cursors.Default;
                        ultraLabel1.Text = "";

                        myComm.ChiudiConnessione();
                        return;
                    }

                    Arruola(myComm, Ricevitore);

                    this.Cursor = Cursors.Default;

                    // Buttino giù la porta di comunicazione
                    myComm.ChiudiConnessione();
                    myComm = null;
                    GC.Collect();
                }
                catch (Exception)
                {
                    // Any exception from the connection or the enrolment shows message 9449.
                    ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                    this.Cursor = Cursors.Default;
                }
                finally
                {
                    btnArruola.Enabled = true;
                }
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 137, true));
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
