/*
 * Enrolls a wireless keypad, numbered by _Tastiera, through a radio receiver the user picks from a
 * combo box. The constructor sets the texts and picture, then CaricaRicevitori opens a Comm link,
 * checks the firmware, reads the bitmask of present radio interfaces and lists the receivers whose
 * type check returns 1. Pressing Arruola opens a new link and calls Arruola, which sends the
 * enrolment command and polls its status every 500 ms. The loop pumps messages so Annulla can set
 * the shared stop and annulla flags. On success the keypad is recorded in the shared RAM
 * structure, written to the device and the radio bus is reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Personal;
using myLib;

namespace Centrale5
{
    public partial class frmArruolaViaradio_Tastiera : Form
    {
        /// <summary>
        /// Shared RAM image; Comm calls take it by ref, and Arruola writes the keypad's wireless
        /// entry into it before sending it to the device.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed by ref to the Comm constructor and to the firmware read, so those calls may
        /// update it.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;

        // questo è il campo che indica il numero della tastiera che deve essere arruolata
        byte _Tastiera;

        /// <summary>
        /// Set together with stop when Annulla is pressed during polling; after the loop it makes
        /// Arruola send the cancel command.
        /// </summary>
        bool annulla;
        /// <summary>
        /// Ends the polling loop in Arruola, either from a final status or from btnAnnulla_Click.
        /// </summary>
        bool stop;
        /// <summary>
        /// Becomes true only once the enrolment command is accepted; before that btnAnnulla_Click
        /// does nothing.
        /// </summary>
        bool iniziata;

        /// <summary>
        /// Zero-based receiver address picked in btnArruola_Click; the polling and cancel calls
        /// read it from here.
        /// </summary>
        byte Ricevitore = 0;

        public frmArruolaViaradio_Tastiera(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte Tastiera)
        {
            // lettura delle caratteristiche specifiche dell'installazione
            Personal.personalSettings conf = new personalSettings();

            // Must run before ImpostaLingua and the image choice, which use the controls it
            // creates.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ram = ram;
            _Tastiera = Tastiera;
            iniziata = false;
            ImpostaLingua();
            // Image index 1 is the alternate front picture used when isLorvivo is set. Index 0 is
            // the default.
            if (conf.isLorvivo) pbImage.Image = imageListDevices.Images[1]; else pbImage.Image = imageListDevices.Images[0];
            // Talks to the device synchronously, so building the form waits for the serial
            // exchange.
            CaricaRicevitori();
        }

        private void CaricaRicevitori()
        {
            // azzera la combobox
            cmbListaRicevitori.Items.Clear();

            try
            {
                // Entry -1 is the placeholder; btnArruola_Click refuses it and shows string 100
                // instead.
                cmbListaRicevitori.Items.Add((int)-1, StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 100));
                cmbListaRicevitori.Value = -1;

                // creo oggetto Comm
                Comm appComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);

                // The receivers are scanned only after a successful firmware read; otherwise the
                // combo keeps only the placeholder.
                if (appComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // posso verificare le interfacce radio
                    if (appComm.FindRadioInterface30(ref _ram))
                    {
                        // Each byte of Radiointerfaces covers eight receivers: bit j of byte i
                        // stands for address 8*i + j.
                        for (int i = 0; i < _ram.Radiointerfaces.Length; i++)
                        {
                            for (byte j = 0; j < 8; j++)
                            {
                                if (general.IsBitSet(_ram.Radiointerfaces[i], j))
                                {
                                    // Example: i = 1, j = 3 gives address 11, kept only if it is
                                    // below MAX_NUM_PROXI.
                                    if ((j + (8 * i)) < general.MAX_NUM_PROXI)
                                    {
                                        // Only receivers whose type check returns 1 are offered.
                                        if (appComm.VerificaTipoRicevitore((byte)(j + (8 * i))) == 1)
                                        {
                                            // The item value is the zero-based address, the shown
                                            // number is one-based: address 11 is listed as
                                            // receiver 12.
                                            this.cmbListaRicevitori.Items.Add((int)(j + (8 * i)), StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 101) + " " + (j + (8 * i) + 1).ToString());
                                        }
                                    }
                                }
                            }
                        }
                        // The selection returns to the placeholder, so the user must pick a
                        // receiver explicitly.
                        this.cmbListaRicevitori.Value = -1;
                    }
                }

                appComm.ChiudiConnessione();
                appComm = null;
                // anche se non ho obbligo di rimuovere l'oggetto, attivo il garbage collector per non crearmi problemi nel caso ci fosse un errore nella seriale
                GC.Collect();
            }
            catch
            {
                // se si è verificato un errore nascondo tutte le informazioni per evitare errori di programma
                cmbListaRicevitori.Items.Clear();
                // After any failure the combo holds only the placeholder, so enrolment cannot be
                // started.
                cmbListaRicevitori.Items.Add((int)-1, StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 100));
                cmbListaRicevitori.Value = -1;
            }
        }

        private void ImpostaLingua()
        {
            btnArruola.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 102);
            btnAnnulla.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 103);
            ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 104);
            btnEsci.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 105);

            // The window title is left empty.
            this.Text = "";
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Before the enrolment command has been accepted there is nothing to cancel.
            if (iniziata)
            {
                // Application.DoEvents in the polling loop lets this handler run mid-loop; the
                // loop then ends on its next check.
                stop = true;
                annulla = true;
            }
        }

        /// <summary>
        /// Sends the enrolment command, polls until a final status or a cancel, then shows the
        /// result in ultraLabel1 and, on status 0x00, saves the new keypad.
        /// </summary>
        private void Arruola(Comm myComm, byte MyRicevitore)
        {
            // invio comando di arruola nuova tastiera
            if (myComm.ArruolaTastiera(ref _ram, MyRicevitore, _Tastiera))
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 106);
                iniziata = true;

                byte ans = 0;
                // Each pass pumps messages, reads the status and sleeps 500 ms; statuses 0x00,
                // 0x10, 0xFE and 0xFF end the loop, any other value keeps polling.
                do
                {
                    Application.DoEvents();
                    ans = myComm.VerificaArruolamentoTastiera(Ricevitore);
                    Application.DoEvents();
                    if ((ans == 0x00) || (ans == 0x10) || (ans == 0xFE) || (ans == 0xFF)) stop = true;
                    System.Threading.Thread.Sleep(500);
                }
                while (!stop);

                // Statuses 0xFE and 0x10 show string 107, 0xFF shows string 108; all three hide
                // Arruola and Annulla.
                if (ans == 0xFE)
                {
                    ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 107);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }

                if (ans == 0xFF)
                {
                    ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }

                if (ans == 0x10)
                {
                    ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 107);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }

                if (ans == 0x00)
                {
                    // The keypad is marked wireless and bound to the chosen receiver in _ram
                    // before the writes below send that table to the device.
                    _ram.TastiereViaRadio[_Tastiera].is_wireless = true;
                    _ram.TastiereViaRadio[_Tastiera].lettore = MyRicevitore;

                    // The device table is written first, then the keypad configuration; if either
                    // fails string 108 is shown and no bus reset is done.
                    if (myComm.ScriviWLSDevice_TASTIERE(ref _ram))
                    {
                        if (myComm.ScriviConfigurazioneTastiere(_ram))
                        {
                            ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 109);
                            this.Cursor = Cursors.Default;
                            btnArruola.Visible = false;
                            btnAnnulla.Visible = false;
                            // Esci stays hidden while ResetBusViaRadio runs and is shown again
                            // once it returns.
                            btnEsci.Visible = false;
                            myComm.ResetBusViaRadio();
                            btnEsci.Visible = true;
                        }
                        else
                        {
                            ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                            this.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                         ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                        this.Cursor = Cursors.Default;
                   }
                    
                }

                // se ricerca interrotta, annulla
                if (annulla)
                {
                    // Runs whenever annulla is set, even if the loop also ended on a final status
                    // in the same pass.
                    if (myComm.AnnullaArruolaSirena(ref _ram,_Tastiera,Ricevitore))
                    {
                        ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 110);
                        this.Cursor = Cursors.Default;

                        // dopo l'annullamento è necessario effettuare il reset del bus
                        myComm.ResetBusViaRadio();
                    }
                    else
                    {
                        ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                // The command was refused: string 108 is shown and iniziata stays false.
                ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                this.Cursor = Cursors.Default;
            }
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            // -1 is the placeholder item, so no receiver has been chosen.
            if (Convert.ToInt32(cmbListaRicevitori.Value) != -1)
            {
                // Cambio icona puntatore mouse
                this.Cursor = Cursors.WaitCursor;

                // inizializzazione variabili di stato
                stop = false;
                annulla = false;
                // Disabled so a click pumped by DoEvents cannot start a second enrolment; the
                // finally block enables it again on every path.
                btnArruola.Enabled = false;

                try
                {
                    // 1) il primo passo è associare all'indice il valore seriale
                    Ricevitore = Convert.ToByte(cmbListaRicevitori.Value);

                    Comm appComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
                    // If the firmware read fails the link is closed and the label cleared; the
                    // finally block still enables the button.
                    if (!appComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = Cursors.Default;
                        ultraLabel1.Text = "";
                        appComm.ChiudiConnessione();
                        return;
                    }

                    Arruola(appComm, Ricevitore);

                    this.Cursor = Cursors.Default;

                    appComm.ChiudiConnessione();
                    appComm = null;
                    // anche se non ho obbligo di rimuovere l'oggetto, attivo il garbage collector per non crearmi problemi nel caso ci fosse un errore nella seriale
                    GC.Collect();
                }
                catch (Exception)
                {
                    // Any exception from the link or the enrolment shows string 108.
                    ultraLabel1.Text = StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 108);
                    this.Cursor = Cursors.Default;
                }
                finally
                {
                    btnArruola.Enabled = true;
                }
            }
            else MessageBox.Show(StringheFunct.CercaStringa(eStringheSetup.strSuperuser, _DatiGlobali.StringheGlobali, 100));
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
