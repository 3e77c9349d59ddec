using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using Talmenex;
using Personal;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using DbManager;

namespace Centrale5
{
    public partial class frmArruolaViaradio : Form
    {
        #region "Private member"
        //definisce la base dei dati di ram
        private general.Tag_RAM_Globale _ram;
        //definisce la struttura dei dati globali
        private globaldef.globaldatatype _DatiGlobali;
        // definisce la struttura dei dati anagrafici
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        // definisce l'indice del terminale nel vettore dei terminali fisici
        private short _IndiceVettFisici;
        // definisce indice del terminale
        private short _IndiceLogico;
        // definisce il device corrente
        private int _Device;
        // definisce l'indice ordinale de device
        private int _OrdDevice;
        // definisce il numero del terminale corrente
        private int _Terminale;
        // definisce la form principale
        private formMain _myForm;
        private bool annulla;
        private bool stop;
        private bool iniziata;
        private byte _tipo_sw;
        private byte _tipo_fw;
        private byte _tipo_hw;
        private byte _tabSel;
        private frmConfiguraTerminali _confTerm;
        #endregion
        public frmArruolaViaradio(ref general.Tag_RAM_Globale ram
                                , short IndiceVettFisici
                                , globaldef.globaldatatype DatiGlobali
                                , globaldef.globaldatatype.DatiAnagrafici cliente
                                , int Device
                                , int OrdDevice
                                , int Terminale, formMain myForm
                                , byte tipo_sw
                                , frmConfiguraTerminali confTerm
                                , byte tabSel)
        {
            // The settings are read only to choose the type 11 picture.
            personalSettings personal = new personalSettings();
            InitializeComponent();
            // assegna i valori alle variabili locali
            _IndiceVettFisici = IndiceVettFisici;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _Device = Device;
            _OrdDevice = OrdDevice;
            _Terminale = Terminale;
            _ram = ram;
            _myForm = myForm;
            _tipo_sw = tipo_sw;
            // The firmware and hardware type bytes are both derived from tipo_sw. The hardware
            // type goes to the enrollment request and the firmware type goes into type_amp.
            _tipo_fw = myLib.general.ConvertiTipoFW(tipo_sw);
            _tipo_hw = myLib.general.ConvertiTipoHW(tipo_sw);
            // The logical index is looked up once, from the physical index, when the dialog opens.
            // It selects the wls_pgm_data entry written on success and is passed to the cancel
            // call.
            _IndiceLogico = _ram.VettoreTerminaliFisici[_IndiceVettFisici];
            _confTerm = confTerm;
            _tabSel = tabSel;
            iniziata = false;

            //imposta la linga
            ImpostaLingua();
            // Picks the device picture from imageListDevices by position. Several tipo_sw values
            // share a picture, and any value outside 1..11 leaves the picture box empty.
            switch (_tipo_sw)
            {
                case 1:
                    pbImage.Image = imageListDevices.Images[0];
                    break;
                case 2:
                    pbImage.Image = imageListDevices.Images[1];
                    break;
                case 3:
                    pbImage.Image = imageListDevices.Images[1];
                    break;
                case 4:
                    pbImage.Image = imageListDevices.Images[1];
                    break;
                case 5:
                    pbImage.Image = imageListDevices.Images[2];
                    break;
                case 6:
                    pbImage.Image = imageListDevices.Images[3];
                    break;
                case 7:
                case 8:
                    pbImage.Image = imageListDevices.Images[4];
                    break;
                case 9:
                    pbImage.Image = imageListDevices.Images[5];
                    break;
                case 10:
                    pbImage.Image = imageListDevices.Images[6];
                    break;
                case 11:
                    // For type 11 the picture depends on a personal setting, so the same device
                    // type can show two different images.
                    if (personal.isLorvivo) pbImage.Image = imageListDevices.Images[8];
                    else pbImage.Image = imageListDevices.Images[7];
                    break;

            }


        }
        #region "Funzioni locali"
        /// <summary>
        /// imposta le stringhe del form nella lingua impostata
        /// </summary>
        private void ImpostaLingua()
        {
            btnArruola.Text = StringheFunct.CercaStringa(9443, _DatiGlobali.StringheGlobali);
            btnAnnulla.Text = StringheFunct.CercaStringa(9444, _DatiGlobali.StringheGlobali);
            ultraLabel1.Text = StringheFunct.CercaStringa(9445, _DatiGlobali.StringheGlobali);
            btnEsci.Text = StringheFunct.CercaStringa(9828, _DatiGlobali.StringheGlobali);
            // The caption is left empty on purpose instead of taking a localized string.
            this.Text = "";
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Cancel has effect only after the panel has accepted the enrollment request. Before
            // that there is no wait loop to stop. The flags are read by the polling loop, which
            // gets the click through Application.DoEvents.
            if (iniziata)
            {
                stop = true;
                annulla = true;
            }
        }

        /// <summary>
        /// Enrollment for firmware 1.0 to 2.1. The radio interface is searched only while
        /// _ram.Radiointerface still holds 255, so a value found once is reused on later attempts.
        /// </summary>
        private void Arruola10_21(Comm myComm)
        {
            // se interfaccia radio non è stata trovata 
            if (_ram.Radiointerface == 255)
            {
                // cerca l'interfaccia radio
                if (!myComm.FindRadioInterface(ref _ram, ref _myForm.toolStripProgressBar1))
                {
                    // The message box blocks until it is dismissed. Afterwards the status shows
                    // the communication error and the connection is closed, because no enrollment
                    // was sent.
                    MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali));
                    ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                    myComm.ChiudiConnessione();
                    Cursor = Cursors.Default;
                    return;
                }
            }
            //Arruola il sensore!
            if (myComm.ArruolaSensore(ref _ram, _IndiceVettFisici, _tipo_hw))
            {
                //scrive stato comunicazione
                ultraLabel1.Text = StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali);
                iniziata = true;
                byte res;
                // inizia il ciclo di attesa fine programmazione
                do
                {
                    // The loop runs on the UI thread. DoEvents around the poll is the only moment
                    // a Cancel click or a repaint is handled, and between polls the form is frozen
                    // for the 500 ms sleep.
                    Application.DoEvents();
                    // verifica stato arruolamento
                    res = myComm.VerificaArruolamento();
                    Application.DoEvents();
                    if (res == general.StatoArruolamento.Arruolato ||
                        res == general.StatoArruolamento.ErroreSensoreMolteplice ||
                        res == general.StatoArruolamento.ErroreComunicazione)
                        stop = true;
                    // The panel is polled about twice per second. There is no timeout: the loop
                    // ends only on a final status or on Cancel.
                    Thread.Sleep(500);
                } while (!stop);
                // se errore di comunicazione
                if (res == general.StatoArruolamento.ErroreComunicazione)
                {
                    // scrive stato comunicazione errore
                    ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                    // cursore standard
                    Cursor = Cursors.Default;
                    // impedisci di uscire anche con tasto ESC
                    btnArruola.Visible = false;
                    // Hiding Annulla here also means no cancel request can follow a final error.
                    btnAnnulla.Visible = false;
                }
                // se errore di sensore molteplice
                if (res == general.StatoArruolamento.ErroreSensoreMolteplice)
                {
                    // scrive stato comunicazione errore
                    ultraLabel1.Text = StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali);
                    // cursore standard
                    Cursor = Cursors.Default;
                    // impedisci di uscire anche con tasto ESC
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }

                // se programmazione terminata
                if (res == general.StatoArruolamento.Arruolato)
                {
                    // imposta il radio expanderConfigura tutti i terminali del sensore
                    // imposta il tipo del sensore a zero
                    general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, _tipo_fw);
                    //aggiorna la RAM 
                    // abilitiamo il ripetitore esp.
                    _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Convert.ToByte(_OrdDevice), true);
                    _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Convert.ToByte(_OrdDevice), true);
                    _ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander, Convert.ToByte(_OrdDevice), true);
                    //Scrive i seguenti dati :
                    // //////////////////////////////////////////////////////////
                    // presenza
                    // abilitazione Expander
                    // WLS exp enable 
                    // flash terminali
                    // Radio Expander stato 

                    if (myComm.ScriviRadioExpander(ref _ram, _OrdDevice))
                    { // se i dati sono consistenti
                        // Configura Terminali sensore (solo quelli attivi)
                        if (myComm.ScriviConfigurazioneExpander(ref _ram, _OrdDevice, ref (_myForm.toolStripProgressBar1)))
                        {
                            // scrive stato comunicazione terminata
                            ultraLabel1.Text = StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali);
                            // cursore standard
                            Cursor = Cursors.Default;
                            // impedisci di uscire anche con tasto ESC
                            btnArruola.Visible = false;
                            // The exit button stays hidden while the bus is reset and the terminal
                            // form is refreshed, so the dialog cannot be closed during those
                            // steps.
                            btnAnnulla.Visible = false;
                            btnEsci.Visible = false;
                            // riporta il bus allo stato iniziale
                            myComm.ResetBusViaRadio();
                            // visualizza i dati presenti nel form terminali
                            _confTerm.StructToFormViaradio();
                            btnEsci.Visible = true;
                        }
                        else
                        { // errore comunicazione
                            // scrive stato comunicazione errore
                            ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                            // cursore standard
                            Cursor = Cursors.Default;
                            // cancella la scritta
                            ultraLabel1.Text = "";
                        }

                    }
                    else
                    { // errore comunicazione
                        // scrive stato comunicazione errore
                        ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                        // cursore standard
                        Cursor = Cursors.Default;
                        // cancella la scritta
                        ultraLabel1.Text = "";
                    }
                }
                // Cancel sets stop, so the loop can end with a status that is not final. In that
                // case none of the result branches above run and only the panel-side cancel is
                // sent.
                if (annulla)
                {
                    // Annulla Arruolamento
                    if (myComm.AnnullaArruolaSensore(ref _ram, _IndiceLogico, _IndiceVettFisici))
                    {
                        // scrive stato comunicazione terminata
                        ultraLabel1.Text = StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali);
                        // cursore standard
                        Cursor = Cursors.Default;
                        //riporta il bus di comunicazione allo stato iniziale
                        myComm.ResetBusViaRadio();
                    }
                    else
                    {
                        // scrive stato comunicazione errore
                        ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                        // cursore standard
                        Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                // scrive stato comunicazione errore
                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                // cursore standard
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Enrollment for firmware 3.0 and later. Unlike the older path, the radio interface is
        /// searched on every attempt, and the device's ordinal index is sent with the request and
        /// with each poll.
        /// </summary>
        private void Arruola30_50(Comm myComm)
        {
            // se interfaccia radio non è stata trovata 
            if (!myComm.FindRadioInterface30(ref _ram, ref _myForm.toolStripProgressBar1))
            {
                // Same handling when the radio interface is not found: the message box blocks,
                // then the error status is shown and the connection is closed.
                MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali));
                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                myComm.ChiudiConnessione();
                Cursor = Cursors.Default;
            }
            else
            {
                //Arruola il sensore!
                if (myComm.ArruolaSensore30(ref _ram, _IndiceVettFisici, _tipo_hw,_OrdDevice))
                {
                    //scrive stato comunicazione
                    ultraLabel1.Text = StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali);
                    iniziata = true;
                    byte res;
                    // inizia il ciclo di attesa fine programmazione
                    do
                    {
                        Application.DoEvents();
                        // verifica stato arruolamento
                        res = myComm.VerificaArruolamento30(ref _ram, _IndiceVettFisici, _OrdDevice);
                        Application.DoEvents();
                        // The 3.0 and later path also treats ErroreSensore as a final status. The
                        // 1.0-2.1 loop does not.
                        if (res == general.StatoArruolamento.Arruolato ||
                            res == general.StatoArruolamento.ErroreSensoreMolteplice ||
                            res == general.StatoArruolamento.ErroreSensore ||
                            res == general.StatoArruolamento.ErroreComunicazione
                            )
                            stop = true;
                        Thread.Sleep(500);
                    } while (!stop);

                    // se errore di sensore?
                    if (res == general.StatoArruolamento.ErroreSensore)
                    {
                        // scrive stato comunicazione errore
                        ultraLabel1.Text = StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali);
                        // cursore standard
                        Cursor = Cursors.Default;
                        // impedisci di uscire anche con tasto ESC
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    // se errore di comunicazione
                    if (res == general.StatoArruolamento.ErroreComunicazione)
                    {
                        // scrive stato comunicazione errore
                        ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                        // cursore standard
                        Cursor = Cursors.Default;
                        // impedisci di uscire anche con tasto ESC
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    // se errore di sensore molteplice
                    if (res == general.StatoArruolamento.ErroreSensoreMolteplice)
                    {
                        // scrive stato comunicazione errore
                        ultraLabel1.Text = StringheFunct.CercaStringa(9476, _DatiGlobali.StringheGlobali);
                        // cursore standard
                        Cursor = Cursors.Default;
                        // impedisci di uscire anche con tasto ESC
                        btnArruola.Visible = false;
                        btnAnnulla.Visible = false;
                    }
                    // se programmazione terminata
                    if (res == general.StatoArruolamento.Arruolato)
                    {
                        // imposta il radio expanderConfigura tutti i terminali del sensore
                        // imposta il tipo del sensore a zero
                        switch (_tipo_sw)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 8:
                            case 9:
                            case 10:
                            case 11:
                                // Every _tipo_sw value, listed or not, writes the firmware type
                                // into nibble 0 of type_amp.
                                general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, _tipo_fw);
                                break;
                            default:
                                general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, _tipo_fw);
                                break;
                        }
                        //aggiorna la RAM 
                        // abilitiamo il ripetitore esp.
                        _ram.expander.presenti = myLib.general.SetBit64(_ram.expander.presenti, Convert.ToByte(_OrdDevice), true);
                        _ram.exp_wireless.abilitati = myLib.general.SetBit64(_ram.exp_wireless.abilitati, Convert.ToByte(_OrdDevice), true);
                        _ram.DevPresenti.Expander = myLib.general.SetBit64(_ram.DevPresenti.Expander, Convert.ToByte(_OrdDevice), true);
                        // I dati inseriti sono già caricati (via radio) nei rispettivi terminali
                        //imposta tutti parametri in default
                        _confTerm.StructToFormViaradio();
                        _confTerm.FormToStruct();
                        // riseleziona la tab di partenza
                        if (_tabSel == 1)
                            _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona1;
                        if (_tabSel == 2)
                            _confTerm.tabDOUBLE.SelectedTab = _confTerm.tabZona2;

                        //Scrive i seguenti dati :
                        // //////////////////////////////////////////////////////////
                        // presenza
                        // abilitazione Expander
                        // WLS exp enable 
                        // flash terminali
                        // Radio Expander stato 

                        if (myComm.ScriviRadioExpander(ref _ram, _OrdDevice))
                        { // se i dati sono consistenti
                            // Configura Terminali sensore (solo quelli attivi)
                            if (myComm.ScriviConfigurazioneExpander(ref _ram, _OrdDevice, ref (_myForm.toolStripProgressBar1)))
                            {
                                // Configura i terminali del WLS
                                if (myComm.ScriviTerminali(ref _ram, ref (_myForm.toolStripProgressBar1)))
                                {
                                    // Configura wls_pgm_data
                                    if (myComm.ScriviWlsPgmData(ref _ram, 0xFFFF, ref (_myForm.toolStripProgressBar1)))
                                    {
                                        // scrive stato comunicazione terminata
                                        ultraLabel1.Text = StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali);
                                        // cursore standard
                                        Cursor = Cursors.Default;
                                        // impedisci di uscire anche con tasto ESC
                                        btnArruola.Visible = false;
                                        btnAnnulla.Visible = false;
                                        // Exit is hidden for the same reason here: the bus reset
                                        // and the form refresh finish before the dialog can be
                                        // closed.
                                        btnEsci.Visible = false;
                                        // riporta il bus allo stato iniziale
                                        myComm.ResetBusViaRadio();
                                        // visualizza i dati presenti nel form terminali
                                        _confTerm.StructToFormViaradio();
                                        btnEsci.Visible = true;
                                    }
                                    else
                                    { // errore comunicazione
                                        // scrive stato comunicazione errore
                                        ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                                        // cursore standard
                                        Cursor = Cursors.Default;
                                    }
                                }
                                else
                                { // errore comunicazione
                                    // scrive stato comunicazione errore
                                    ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                                    // cursore standard
                                    Cursor = Cursors.Default;
                                }
                            }
                            else
                            { // errore comunicazione
                                // scrive stato comunicazione errore
                                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                                // cursore standard
                                Cursor = Cursors.Default;
                                // cancella la scritta
                                ultraLabel1.Text = "";
                            }
                        }
                        else
                        { // errore comunicazione
                            // scrive stato comunicazione errore
                            ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                            // cursore standard
                            Cursor = Cursors.Default;
                            // cancella la scritta
                            ultraLabel1.Text = "";
                        }
                    }
                    // Same cancel handling as the older path, with the device's ordinal index also
                    // passed to the panel.
                    if (annulla)
                    {
                        // Annulla Arruolamento
                        if (myComm.AnnullaArruolaSensore30(ref _ram, _IndiceLogico, _IndiceVettFisici,_OrdDevice))
                        {
                            // scrive stato comunicazione terminata
                            ultraLabel1.Text = StringheFunct.CercaStringa(9447, _DatiGlobali.StringheGlobali);
                            // cursore standard
                            Cursor = Cursors.Default;
                            //riporta il bus di comunicazione allo stato iniziale
                            myComm.ResetBusViaRadio();
                        }
                        else
                        {
                            // scrive stato comunicazione errore
                            ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                            // cursore standard
                            Cursor = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // scrive stato comunicazione errore
                    ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali); ;
                    // cursore standard
                    Cursor = Cursors.Default;
                }
            }

        }
        #endregion

        private void btnArruola_Click(object sender, EventArgs e)
        {
            btnArruola.Enabled = false;
            // visualizza icona di attesa
            Cursor = Cursors.WaitCursor;
            // Both flags are cleared on every attempt, so a cancel or a final status left over
            // from an earlier run cannot end the new wait loop at once.
            stop = false;
            annulla = false;
            try
            {
                // crea l'oggetto myComm locale con gli stessi parametri della form corrente
                Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0
                                       , true);
                // verifica revisione firmware
                // se errore --> esci
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Cursor = Cursors.Default;
                    ultraLabel1.Text = "";
                    // chiudi comunicazione
                    myComm.ChiudiConnessione();
                    return;
                }

                // Only the first three characters of the firmware string pick the enrollment path,
                // so "5.1x" counts as "5.1". A string shorter than three characters throws here,
                // and the catch below then shows the communication error. A version not listed does
                // nothing; the connection is still closed afterwards.
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        Arruola10_21(myComm);
                        break;
                    case "3.0":
                        Arruola30_50(myComm);
                        break;
                    case "4.0":
                        Arruola30_50(myComm);
                        break;
                    case "5.0":
                        Arruola30_50(myComm);
                        break;
                    case "5.1":
                        Arruola30_50(myComm);
                        break;
                    case "6.0":
                        Arruola30_50(myComm);
                        break;
                    default:
                        break;
                }

                // cursore standard
                Cursor = Cursors.Default;
                myComm.ChiudiConnessione();
            }

            catch (Exception)
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali);
                Cursor = Cursors.Default;
            }
            finally
            {
                btnArruola.Enabled = true;
            }
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region "KeyPress event"
        private void frmArruolaViaradio_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Esc before the focused control
            // does. The key's code is compared with the value of Keys.Escape.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                Close();
        }
        #endregion

    }

}
