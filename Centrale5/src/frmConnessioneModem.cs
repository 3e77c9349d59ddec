/*
 * Edits one modem's dial and option settings, keeps them in the shared _ram, and drives a dial-up
 * connection to a panel through Comm. On Load, the registry fills _ram.Modem, the controls are
 * filled from it, and each Comm call works on that same _ram. FormToStruct copies the controls
 * back before every save, every device write and every dial, and again on tab switch and on close.
 * Connetti writes the settings and starts the dial, then timer1 polls the line once per tick,
 * bounded by ATTESA_CONNESSIONE. When the line is up, the timer runs the installer-code and panel
 * checks and then closes the form or drops the line. TicConn is the only state kept between ticks,
 * and Annulla, Disconnetti and the timer itself reset it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
    /// <summary>
    /// Modem setup dialog: shares _ram with the caller, so every change to _ram.Modem and the
    /// installer code is seen outside the form.
    /// </summary>
    public class frmConnessioneModem : Form
    {
        /// <summary>
        /// Each Comm built in this form receives _ram, and the Leggi, Scrivi and revision calls
        /// also take this field by ref, so whatever they write lands here and is what StructToForm
        /// shows next.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds StringheGlobali, the table every CercaStringa call reads for control texts and
        /// messages.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// TipoCentrale picks the registry subkey, and Firmware plus the record itself (by ref) go
        /// into the connection checks in timer1_Tick.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        /// <summary>
        /// Only used to hand on, by ref, to the connection checks in timer1_Tick.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _ActiveTab;
        
        /// <summary>
        /// Bit positions inside the 32-bit Opzioni word written to the modem and to the registry.
        /// </summary>
        private const byte bit_decadica       = 0;  //selezione decadica - 0=chiusa, 1=aperta
        private const byte bit_agc              = 1;  //attiva AGC in ricezione dai centali - 0=disattiva, 1=attiva
        private const byte bit_maggioranza = 2;  //trasmissione a maggioranza dei simboli - 0=disattiva, 1=attiva
        /// <summary>
        /// No control maps to this bit, so FormToStruct always writes it as zero.
        /// </summary>
        private const byte bit_free_1           = 3;  //opzioni modem riservate
        private const byte bit_check_tone  = 4;  //controllo toni da centrale - 0=disattiva, 1=attiva
        private const byte bit_opt_call_all_v       = 5; // attende due chiamate e risponde in vocale
        private const byte bit_opt_call_all_d       = 6; // attende due chiamate e risponde in dati
        private const byte bit_opt_no_dtmf_code     = 7; // annulla il codice dtmf ossia aspetta un numero basso di secondi prima di rispondere
        private const byte bit_opt_risponditore     = 8; // salva un messaggio di risposta nella flash del modem
        private const byte bit_opt_salto_r     = 9; // non ascoltare il toni di "secondo" guasto successivo al primo
        private const byte bit_opt_buzzer_on     = 10; // attiva il buzzer su guasto
        private const byte bit_opt_buzzer_vol     = 11; // attiva il la regolazione del volume del buzzer
        private const byte bit_corr_demod   = 12;   // attiva la correzione nella demodulazione
        
        // bit 13 e 14 sono bit di velocità 
        private const byte bit_baud_600   = 13;
        /// <summary>
        /// Paired with bit 13 to encode the cmbVelocita index. Index 1 sets only this bit, index 2
        /// only bit 13, and index 3 sets both.
        /// </summary>
        private const byte bit_baud_300   = 14;

        /// <summary>
        /// Counted in timer ticks, not seconds. The timer keeps the Windows Forms default interval
        /// of 100 ms, so 800 ticks × 100 ms = 80 s before timer1_Tick gives up and hangs up.
        /// </summary>
        private const short ATTESA_CONNESSIONE = 800; // 80 sec di attesa per la connessione

        /// <summary>
        /// Left at the default interval. Its Tick runs timer1_Tick, which starts only from
        /// btnConnetti_Click and stops on connect, timeout, Annulla or Disconnetti.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabModem1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utConnetti;
        /// <summary>
        /// Shown only while rbModemTalmenex is checked. rbModemStd_CheckedChanged toggles the tab
        /// keyed "tabOpzioni", which hosts this page.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utOpzioni;
        private System.Windows.Forms.RadioButton rbModemStd;
        private System.Windows.Forms.RadioButton rbModemTalmenex;
        /// <summary>
        /// Sits on the connect tab, not the options tab. It still maps to bit 5, and for the
        /// standard modem it also picks the double-call dial routine.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_5;
        /// <summary>
        /// Read only in timer1_Tick. When checked, a good connection is hung up at once and the
        /// form closes without running the panel checks.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRichiamata;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Label lblTentativo;
        /// <summary>
        /// Its Maximum is set to ATTESA_CONNESSIONE in Inizializza, so each waiting tick fills one
        /// step. For example, 400 ticks show half a bar.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbTentativo;
        private System.Windows.Forms.PictureBox pbModem;
        private System.Windows.Forms.Label lblStato;
        private System.Windows.Forms.PictureBox pbDisconnesso;
        private System.Windows.Forms.PictureBox pbConnesso;
        private System.Windows.Forms.Button btnDisconnetti;
        private System.Windows.Forms.Label lblSeriale;
        private System.Windows.Forms.Button btnConnetti;
        private System.Windows.Forms.ComboBox cmbSerialPort;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.TextBox txtCodice;
        private System.Windows.Forms.Label lblCodice;
        private System.Windows.Forms.Button btnDefault;
        private Infragistics.Win.Misc.UltraGroupBox GrpOpzioni1;
        private System.Windows.Forms.NumericUpDown nudTentativi;
        private System.Windows.Forms.Label lblTentativi;
        private System.Windows.Forms.Label lblValSensSquillo;
        private System.Windows.Forms.TrackBar tbSensSquillo;
        private System.Windows.Forms.Label lblSensSquillo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbVelocita;
        private System.Windows.Forms.Label lblVelocita;
        private System.Windows.Forms.Label lblValPktLen;
        private System.Windows.Forms.Label lblPackLen;
        private System.Windows.Forms.TrackBar tbPackLen;
        private System.Windows.Forms.TextBox txtSquilli;
        private System.Windows.Forms.Label lblSquilli;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_1;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Button btnScrivi;
        
        /// <summary>
        /// Counts waiting ticks for the current dial. btnConnetti_Click, a successful connect, the
        /// timeout, and btnAnnulla_Click reset it to 0. Once it reaches ATTESA_CONNESSIONE (800),
        /// the next tick takes the timeout branch.
        /// </summary>
        short TicConn = 0;

        /// <summary>
        /// Owns timer1, so Dispose releases the timer with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// ram and ActiveTab are passed by ref but stored as fields. Later changes go through the
        /// stored references.
        /// </summary>
        public frmConnessioneModem(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab)
        {
            // Builds the controls first. That is why rbModemTalmenex starts checked and the event
            // handlers are wired before any field below is set.
            InitializeComponent();
            // Inizializza and the event handlers run only after this point, so every Comm they
            // build sees the caller's data.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _ActiveTab = ActiveTab;
        }

        /// <summary>
        /// Order matters: the registry must fill _ram before the port list picks a port from it,
        /// and the speed combo must be filled before StructToForm selects an index in it.
        /// </summary>
        private void frmConnessioneModem_Load(object sender, EventArgs e)
        {
            // Must run first so that the saved SerialPort, Opzioni, PktLen and the other fields
            // are in _ram before any control reads them.
            LeggiDaRegistry();
            // Adding and selecting ports here can already trigger a revision read on the chosen
            // port through SelectedIndexChanged.
            ImpostaLingua();
            // Builds its own Comm to check the line, so the buttons reflect a connection still
            // open from an earlier session.
            Inizializza();
            // Last, because it overrides the speed index Inizializza loaded and may select a port
            // or modem type, and both raise further handlers.
            StructToForm();
        }

        /// <summary>
        /// Each value falls back to the current field in _ram when the registry has none. Any
        /// exception leaves the remaining fields unchanged and is dropped.
        /// </summary>
        private void LeggiDaRegistry()
        {
            try
            {
                // Its flags pick which vendor subkey is used. Only the first true flag in the
                // chain counts, and the last branch applies when none is set.
                Personal.personalSettings personal = new Personal.personalSettings();
                myLib.MyRegistry myregistry = new myLib.MyRegistry();
                // The subkey depends on the build settings and the panel type. SalvaSuRegistry
                // builds the same key, so both must stay in step or saved values will not be read
                // back.
                if (personal.isLorvivo) myregistry.SubKey = @"SOFTWARE\LorvivoSoftware\LORVIVO_" + Convert.ToString(_cliente.TipoCentrale);
                else if (personal.isNess) myregistry.SubKey = @"SOFTWARE\TalvoSoftware\TALVO_" + Convert.ToString(_cliente.TipoCentrale);
                else if (personal.isBrirolix) myregistry.SubKey = @"SOFTWARE\Ralvalix\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);
                else if (personal.isBrirolix2) myregistry.SubKey = @"SOFTWARE\RalvalixRadio\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);
                else if (personal.isValrotra) myregistry.SubKey = @"SOFTWARE\ValrotraSoftware\VALROTRA_" + Convert.ToString(_cliente.TipoCentrale);
                else myregistry.SubKey = @"SOFTWARE\OrvexSoftware\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);

                // The current value is passed as the default, so a missing registry value leaves
                // the field as it was, e.g. an empty SerialPort stays empty.
                _ram.Modem.SerialPort = myregistry.Read("Modem_SerialPort", _ram.Modem.SerialPort);
                _ram.Modem.NTel = myregistry.Read("Modem_NTel", _ram.Modem.NTel);
                // Values are stored as decimal strings by SalvaSuRegistry, so "5122" converts back
                // to 5122. A stored value that is not a number throws here, and every field after
                // this line then keeps its old value.
                _ram.Modem.Opzioni = Convert.ToUInt32(myregistry.Read("Modem_Opzioni", _ram.Modem.Opzioni));
                // A stored number above 255 makes Convert.ToByte throw OverflowException. The
                // catch below then skips PktLen, SensSquillo, Tentativi and TipoModem.
                _ram.Modem.n_squilli = Convert.ToByte(myregistry.Read("Modem_n_squilli", _ram.Modem.n_squilli));
                _ram.Modem.PktLen = Convert.ToByte(myregistry.Read("Modem_PktLen", _ram.Modem.PktLen));
                _ram.Modem.SensSquillo = Convert.ToByte(myregistry.Read("Modem_SensSquillo", _ram.Modem.SensSquillo));
                _ram.Modem.Tentativi = Convert.ToByte(myregistry.Read("Modem_Tentativi", _ram.Modem.Tentativi));
                _ram.Modem.TipoModem = Convert.ToByte(myregistry.Read("Modem_Tipo", _ram.Modem.TipoModem));
                
                // Drops the reference once every value has been read.
                myregistry = null;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes all modem fields as strings under the same key LeggiDaRegistry reads. Unlike the
        /// read, exceptions here reach the caller.
        /// </summary>
        private void SalvaSuRegistry()
        {
            // Builds the subkey with the same chain as LeggiDaRegistry. A change to one chain must
            // be mirrored in the other.
            Personal.personalSettings personal = new Personal.personalSettings();
            myLib.MyRegistry myregistry = new myLib.MyRegistry();
            if (personal.isLorvivo) myregistry.SubKey = @"SOFTWARE\LorvivoSoftware\LORVIVO_" + Convert.ToString(_cliente.TipoCentrale);
            else if (personal.isNess) myregistry.SubKey = @"SOFTWARE\TalvoSoftware\TALVO_" + Convert.ToString(_cliente.TipoCentrale);
            else if (personal.isBrirolix) myregistry.SubKey = @"SOFTWARE\Ralvalix\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);
            else if (personal.isBrirolix2) myregistry.SubKey = @"SOFTWARE\RalvalixRadio\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);
            else if (personal.isValrotra) myregistry.SubKey = @"SOFTWARE\ValrotraSoftware\VALROTRA_" + Convert.ToString(_cliente.TipoCentrale);
            else myregistry.SubKey = @"SOFTWARE\OrvexSoftware\ORVEX_" + Convert.ToString(_cliente.TipoCentrale);

            // The port is saved as its display name, e.g. "COM3", and not as the number that
            // ImpostaSeriale derives from it.
            myregistry.Write("Modem_SerialPort", _ram.Modem.SerialPort);
            myregistry.Write("Modem_NTel", _ram.Modem.NTel);
            // Numbers are written as decimal text and parsed back with Convert in LeggiDaRegistry,
            // so both sides must keep decimal format.
            myregistry.Write("Modem_Opzioni", _ram.Modem.Opzioni.ToString());
            myregistry.Write("Modem_n_squilli", _ram.Modem.n_squilli.ToString());
            myregistry.Write("Modem_PktLen", _ram.Modem.PktLen.ToString());
            myregistry.Write("Modem_SensSquillo", _ram.Modem.SensSquillo.ToString());
            myregistry.Write("Modem_Tentativi", _ram.Modem.Tentativi.ToString());
            myregistry.Write("Modem_Tipo", _ram.Modem.TipoModem.ToString());
            // Any Write that throws leaves the values after it unsaved, and the exception goes on
            // to the calling handler.
            myregistry = null;
        }

        /// <summary>
        /// Item values 0 to 3 are the indices FormToStruct switches on. Reordering the items
        /// changes the stored speed bits.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // Only "VELOCITA" is handled. Any other mode string leaves the combo untouched.
            switch (mode)
            {
                case "VELOCITA":
                    // Clearing first keeps repeated calls from Inizializza and StructToForm from
                    // stacking duplicate items.
                    cmb.Items.Clear();
                    cmb.Items.Add(0, "1200");
                    cmb.Items.Add(1, "600");
                    cmb.Items.Add(2, "300");
                    cmb.Items.Add(3, "Protocollo V21");
                    // Each item's data value equals its position, so after this cmbVelocita.Value
                    // is sel. That is the number FormToStruct switches on.
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets the buttons and status icons from the current line state, so reopening the form
        /// while connected offers only Disconnetti.
        /// </summary>
        private void Inizializza()
        {
            // A fresh Comm is built in each handler from the current fields. The form keeps no
            // Comm object between events.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);

            if (comu.IsConnected())
            {
                this.btnConnetti.Enabled = false;
                this.btnDisconnetti.Enabled = true;
                // The 100 entry under 9359 is the text the timer also shows once connected, and
                // 101 is the one shown when disconnected.
                this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 100, true);
                this.pbConnesso.Visible = true;
                this.pbDisconnesso.Visible = false;
            }
            else
            {
                this.btnConnetti.Enabled = true;
                this.btnDisconnetti.Enabled = false;
                this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
                this.pbConnesso.Visible = false;
                this.pbDisconnesso.Visible = true;
            }
            // Annulla only makes sense during a dial. btnConnetti_Click and the waiting ticks
            // enable it again.
            this.btnAnnulla.Enabled = false;
            this.pbTentativo.Minimum = 0;
            // Tying the bar to ATTESA_CONNESSIONE means that pbTentativo.Value++ in timer1_Tick
            // can never pass Maximum before the timeout branch runs.
            this.pbTentativo.Maximum = ATTESA_CONNESSIONE;
            this.pbTentativo.Value = 0;
            this.lblTentativo.Visible = false; ;
            this.pbTentativo.Visible = false; ;
            // Starts at index 0 (1200) so the combo has items. StructToForm reloads it with the
            // index read from Opzioni.
            CaricaCombo("VELOCITA", ref this.cmbVelocita, 0);
        }

        /// <summary>
        /// Turns a port name into its number by dropping the first three characters, e.g. "COM3"
        /// gives 3 and "COM12" gives 12. An empty or blank name gives port 1. The part after the
        /// first three characters must parse as a byte, 0 to 255.
        /// </summary>
        public byte ImpostaSeriale(string seriale)
        {
            // Trim makes a name of spaces count as blank, so it also maps to port 1.
            if (seriale.Trim() != "")
            {
                // Skips the three leading characters. "COM" alone leaves "" and so gives port 1,
                // while "COM7" leaves "7".
                string nseriale = seriale.Substring(3);
                if (nseriale != "")
                {
                    // The remainder must be digits that fit in a byte. "COM300" makes
                    // Convert.ToByte throw OverflowException, which reaches the calling handler.
                    return Convert.ToByte(nseriale);
                }
                else return 1;
            }
            else return 1;
        }

        /// <summary>
        /// Besides setting texts, fills the port list. Adding the first port can raise
        /// SelectedIndexChanged, which queries the modem revision on that port.
        /// </summary>
        public void ImpostaLingua()
        {
            string[] ArrayPorts;
            // Lists only ports present now, so a port saved in the registry but since removed
            // cannot be selected.
            ArrayPorts = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string s in ArrayPorts) this.cmbSerialPort.Items.Add(s);
            // With no ports the combo stays empty. StructToForm then skips the port, and
            // ImpostaSeriale receives "" and returns port 1.
            if (this.cmbSerialPort.Items.Count > 0)
            {
                // Skipped when no port was saved. Index 0 is then chosen, which raises
                // SelectedIndexChanged and stores that port in _ram.
                if (_ram.Modem.SerialPort != "") this.cmbSerialPort.SelectedValue = _ram.Modem.SerialPort;
                else this.cmbSerialPort.SelectedIndex = 0;
            }
            
            // Both this tab and btnConnetti use entry 117 under 9343, so they share one translated
            // text.
            this.utConnetti.Tab.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 117, true);
            this.utOpzioni.Tab.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 102, true);

            this.lblSeriale.Text = myLib.StringheFunct.CercaStringa(9348, _DatiGlobali.StringheGlobali, 0, true);
            this.lblNumero.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 100, true);
            this.lblCodice.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 101, true);
            this.lblTentativo.Text = myLib.StringheFunct.CercaStringa(9350, _DatiGlobali.StringheGlobali, 0, true);
            
            // Overwrites any "(rev. …)" suffix the port change above just added. StructToForm puts
            // it back only when Revision is not empty.
            this.GrpOpzioni1.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 102, true);
            this.uceD1_1.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 103, true);
            this.uceD1_2.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 104, true);
            this.uceD1_3.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 105, true);
            this.uceD1_4.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 106, true);
            // Uses its own string id because this box sits on the connect tab, apart from the
            // other option boxes.
            this.uceD1_5.Text = myLib.StringheFunct.CercaStringa(9414, _DatiGlobali.StringheGlobali, 0, true);
            this.uceD1_6.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 108, true);
            this.uceD1_7.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 109, true);
            this.uceD1_8.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 110, true);
            this.lblSquilli.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 113, true);
            this.lblTentativi.Text = myLib.StringheFunct.CercaStringa(9415, _DatiGlobali.StringheGlobali, 0, true);
            this.uceRichiamata.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 114, true);
            
            
            this.lblPackLen.Text = myLib.StringheFunct.CercaStringa(9349, _DatiGlobali.StringheGlobali, 0, true);
            this.lblSensSquillo.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 119, true);
            
            this.btnLeggi.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 115, true);
            this.btnScrivi.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 116, true);
            this.btnConnetti.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 117, true);
            this.btnDisconnetti.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 118, true);
            
            // A placeholder only. Inizializza runs next and replaces it according to the real line
            // state.
            this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9112, _DatiGlobali.StringheGlobali, 0, true);
            this.lblVelocita.Text = myLib.StringheFunct.CercaStringa(9405, _DatiGlobali.StringheGlobali, 0, true);
            this.btnDefault.Text = myLib.StringheFunct.CercaStringa(9417, _DatiGlobali.StringheGlobali, 0, true);
            // These texts label the two modem types whose choice drives CambiaImpostazioneModem
            // and send_command in rbModemStd_CheckedChanged.
            this.rbModemTalmenex.Text = myLib.StringheFunct.CercaStringa(9767, _DatiGlobali.StringheGlobali, 100, true);
            this.rbModemStd.Text = myLib.StringheFunct.CercaStringa(9767, _DatiGlobali.StringheGlobali, 101, true);
        }

        /// <summary>
        /// Copies _ram.Modem into the controls. It is the inverse of FormToStruct for every field
        /// both handle.
        /// </summary>
        public void StructToForm()
        {
            // Without ports nothing is selected, and FormToStruct later stores "" as the port.
            if (this.cmbSerialPort.Items.Count > 0)
            {
                // Setting Text to a listed name selects that item. When this differs from the
                // current selection, it raises SelectedIndexChanged and so a revision read.
                if (_ram.Modem.SerialPort != "") this.cmbSerialPort.Text = _ram.Modem.SerialPort;
                else this.cmbSerialPort.SelectedIndex = 0;
            }

            this.txtNumero.Text = _ram.Modem.NTel;
            // The installer code is kept in _ram.Centrale, not in _ram.Modem, so btnDefault_Click
            // leaves it as it is.
            this.txtCodice.Text = _ram.Centrale.CodiceInstallatore;

            // Each box mirrors one bit of Opzioni. For example, Opzioni 3 checks uceD1_1 (bit 0)
            // and uceD1_2 (bit 1) and clears the rest.
            this.uceD1_1.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_decadica);//decadica
            this.uceD1_2.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_agc);//agc
            this.uceD1_3.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_maggioranza);//maggioranza
            this.uceD1_4.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_check_tone);//check tone
            this.uceD1_5.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_opt_call_all_v);//squillo per tutti in vocale
            this.uceD1_6.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_opt_buzzer_on);//buzzer on
            this.uceD1_7.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_opt_buzzer_vol);//buzzer vol
            this.uceD1_7.Checked = false; // il bit è riservato e deve essere PER FORZA zero
            this.uceD1_8.Checked = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_corr_demod);//correzione demodulazione                

            // Two bits give four speed choices. The combo is reloaded with the matching index, so
            // the index chosen in Inizializza is replaced here.
            bool x1 = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_baud_600);//bit_baud_600
            // Example: Opzioni with bit 14 set and bit 13 clear gives x1 false and x2 true, so the
            // next lines select index 1.
            bool x2 = myLib.general.IsBitSet32(_ram.Modem.Opzioni, bit_baud_300);//bit_baud_300
            if (!x1 && !x2) CaricaCombo("VELOCITA", ref this.cmbVelocita, 0);
            if (!x1 && x2) CaricaCombo("VELOCITA", ref this.cmbVelocita, 1);
            if (x1 && !x2) CaricaCombo("VELOCITA", ref this.cmbVelocita, 2);
            if (x1 && x2) CaricaCombo("VELOCITA", ref this.cmbVelocita, 3);

            // Shown as plain text. FormToStruct accepts it back only if it parses as a byte.
            this.txtSquilli.Text = Convert.ToString(_ram.Modem.n_squilli);

            // TrackBar.Value throws if the stored value lies outside the bar range: 1 to 64 for
            // packet length, 1 to 100 for ring sensitivity. NumericUpDown below accepts only 1 to
            // 10 attempts.
            this.tbPackLen.Value = _ram.Modem.PktLen;
            // Set by hand because assigning Value from code does not raise Scroll, so
            // tbPackLen_Scroll would not update the label.
            this.lblValPktLen.Text = _ram.Modem.PktLen.ToString();
            this.tbSensSquillo.Value = _ram.Modem.SensSquillo;
            this.lblValSensSquillo.Text = _ram.Modem.SensSquillo.ToString();
            // The revision is appended to the group title only when one is known.
            if (_ram.Modem.Revision != "") this.GrpOpzioni1.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 102, true) + " (rev." + _ram.Modem.Revision + ")";
            // A Tentativi of 0, e.g. before any registry value exists, would throw here, since the
            // control accepts 1 to 10.
            this.nudTentativi.Value = _ram.Modem.Tentativi;
            // TipoModem 0 selects rbModemTalmenex and any other value selects the standard modem,
            // matching the 0/1 written back by FormToStruct.
            if (_ram.Modem.TipoModem == 0) this.rbModemTalmenex.Checked = true;
            else this.rbModemStd.Checked = true;
        }

        /// <summary>
        /// Rebuilds Opzioni from zero, so any bit with no control on the form (3, 6 to 9) ends up
        /// cleared. Callers that then write to the modem or registry save those bits as zero.
        /// </summary>
        public void FormToStruct()
        {
            // Takes the displayed name. An empty port list yields "", which SalvaSuRegistry then
            // saves.
            _ram.Modem.SerialPort = this.cmbSerialPort.Text;
            _ram.Modem.NTel = this.txtNumero.Text;
            // Written back into _ram.Centrale, so the closing handler also updates the installer
            // code seen by the caller.
            _ram.Centrale.CodiceInstallatore = this.txtCodice.Text;

            // Starting from zero is what clears the bits with no control, e.g. a stored 0x0008
            // (bit 3) comes back as 0.
            _ram.Modem.Opzioni = 0;
            // SetBit32 returns the updated word, so each line reassigns Opzioni and builds on the
            // result of the line before.
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_decadica, this.uceD1_1.Checked);//decadica
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_agc, this.uceD1_2.Checked);//agc
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_maggioranza, this.uceD1_3.Checked);//maggioranza
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_check_tone, this.uceD1_4.Checked);//check tone
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_opt_call_all_v, this.uceD1_5.Checked);//attende doppia chiamata
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_opt_buzzer_on, this.uceD1_6.Checked); //attiva buzzer
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_opt_buzzer_vol, this.uceD1_7.Checked);//attiva regolazione volume buzzer
            _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_corr_demod, this.uceD1_8.Checked);//correzione demodulazione                
            // Speed bits use the same index to bit pairing as StructToForm: 0 = neither, 1 = bit
            // 14 only, 2 = bit 13 only, 3 = both. Both methods must change together or the round
            // trip breaks. A value outside 0 to 3 leaves both bits cleared.
            switch (Convert.ToByte(cmbVelocita.Value))
            {
                case 0:
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_600, false);//bit_baud_600
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_300, false);//bit_baud_300
                    break;
                case 1:
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_600, false);//bit_baud_600
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_300, true);//bit_baud_300
                    break;
                case 2:
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_600, true);//bit_baud_600
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_300, false);//bit_baud_300
                    break;
                case 3:
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_600, true);//bit_baud_600
                    _ram.Modem.Opzioni = myLib.general.SetBit32(_ram.Modem.Opzioni, bit_baud_300, true);//bit_baud_300
                    break;
            }            

            // Text that is not a number from 0 to 255, an empty field included, leaves the ring
            // count as it was, so FormClosing, tab switching and Connetti can still go on.
            byte squilli;
            // TryParse rejects "256", "-1", "" and "2a", and in each of those cases the previous
            // ring count stays.
            if (byte.TryParse(this.txtSquilli.Text, out squilli)) _ram.Modem.n_squilli = squilli;
            // The bar limits are 1 to 64 and 1 to 100, so these conversions cannot overflow a
            // byte.
            _ram.Modem.PktLen = Convert.ToByte(tbPackLen.Value);
            _ram.Modem.SensSquillo = Convert.ToByte(tbSensSquillo.Value);
            // The control's Value is a decimal between 1 and 10, so it always fits in a byte.
            _ram.Modem.Tentativi = Convert.ToByte(this.nudTentativi.Value);

            // Only 0 and 1 are written, and StructToForm reads any non-zero value as the standard
            // modem.
            if (this.rbModemTalmenex.Checked) _ram.Modem.TipoModem = 0;
            else _ram.Modem.TipoModem = 1;

        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even when a child control has focus.
        /// Keys.Escape hashes to its own value, 27, which is what the key char is compared with.
        /// </summary>
        private void frmConnessioneModem_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Closing here also raises FormClosing, so the form's edits still reach _ram.
            if (e.KeyChar == Keys.Escape.GetHashCode()) this.Close();
        }

        /// <summary>
        /// Reads the options from the modem into _ram and then refreshes the form. Errors are
        /// dropped.
        /// </summary>
        private void btnLeggi_Click(object sender, EventArgs e)
        {
            // The handler is reached only when btnLeggi is shown and wired, since the designer
            // hides the button.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // ImpostaSeriale can throw for an unusual port name, and that exception is also
                // caught below.
                comu.LeggiModem(ref _ram, ImpostaSeriale(cmbSerialPort.Text));
                // Runs only after a read that did not throw. If a value read is out of a control's
                // range, StructToForm throws midway and leaves the form partly refreshed.
                this.StructToForm();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the form to _ram, writes it to the modem, then saves it to the registry. An
        /// exception skips the registry save and only restores the cursor.
        /// </summary>
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            // Like Leggi, the button starts hidden in the designer.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Runs before the write so the device and registry get what the form shows now,
                // not what _ram held before.
                this.FormToStruct();
                // The returned bool is not checked here. The registry save below runs unless the
                // call throws.
                comu.ScriviModem(ref _ram, ImpostaSeriale(cmbSerialPort.Text));
                SalvaSuRegistry();
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// An empty phone number stops here, before anything is saved or sent. Settings are always
        /// copied from the form and saved to the registry before dialing. Only this modem type also
        /// has them written to the device, and a failed write aborts the dial.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            bool result = false;

            // Trim makes a number of spaces count as empty, which gives the 9416 message at the
            // bottom.
            if (this.txtNumero.Text.Trim() != "")
            {
                Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
                // Both branches copy and save the settings, but only rbModemTalmenex sends them to
                // the device before dialing.
                if (this.rbModemTalmenex.Checked)
                {
                    FormToStruct();
                    SalvaSuRegistry();
                    // A false result skips dialing and shows the 9359/102 message from the outer
                    // else.
                    result = comu.ScriviModem(ref _ram, ImpostaSeriale(cmbSerialPort.Text));
                }
                else
                {
                    FormToStruct();
                    SalvaSuRegistry();
                    // The standard modem has nothing to write, so it goes straight to dialing.
                    result = true;
                }
                if (result)
                {
                    if (this.rbModemTalmenex.Checked)
                    {
                        // For rbModemTalmenex the double-call box is not read here, because it
                        // travels to the device as bit 5 of Opzioni.
                        result = comu.ConnettiModem_Talmenex();
                    }
                    else
                    {
                        // On the standard modem, the double-call box picks which dial routine is
                        // used.
                        if (this.uceD1_5.Checked)
                        {
                            result = comu.ConnettiModem_STD_DoppiaChiamata();
                        }
                        else
                        {
                            result = comu.ConnettiModem_STD();
                        }
                    }
                    // The dial call only starts the attempt. Whether the line actually connects is
                    // found out later by timer1_Tick.
                    if (result)
                    {
                        // Shows the progress row that Inizializza hid. The waiting ticks fill it.
                        this.lblTentativo.Visible = true;
                        this.pbTentativo.Visible = true;
                        this.pbTentativo.Value = 0;
                        // Reset so the 80 s window counts from this dial and not from an earlier
                        // attempt.
                        TicConn = 0;
                        this.btnAnnulla.Enabled = true;
                        // From here on timer1_Tick decides the result. A dial call that returns
                        // false never starts it.
                        timer1.Start();
                    }
                    else MessageBox.Show(myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 102, true));
                }
                else MessageBox.Show(myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 102, true));
            }
            else MessageBox.Show(myLib.StringheFunct.CercaStringa(9416, _DatiGlobali.StringheGlobali, 0, true));
        }

        /// <summary>
        /// Closing always copies the form back into _ram, so edits persist in memory even without
        /// Scrivi or Connetti.
        /// </summary>
        private void frmConnessioneModem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Not written to the registry here, so these edits last only in _ram unless Scrivi or
            // Connetti saved them.
            FormToStruct();
        }

        /// <summary>
        /// Every port change stores the new port and reads the modem revision on it to refresh the
        /// group title.
        /// </summary>
        private void cmbSerialPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs during Load when ImpostaLingua or StructToForm selects a port, so opening
            // the form already queries the modem.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            // Quando cambia la porta prendo la revisione del firmware del modem
            _ram.Modem.SerialPort = this.cmbSerialPort.Text;            
            // The port number comes from the name, e.g. "COM4" gives 4, and the call updates
            // _ram.Modem.Revision.
            comu.LeggiRevisioneModem(ref _ram, ImpostaSeriale(cmbSerialPort.Text));
            // Unlike StructToForm, this appends the suffix even when Revision is empty, giving
            // "(rev.)".
            this.GrpOpzioni1.Text = myLib.StringheFunct.CercaStringa(9343, _DatiGlobali.StringheGlobali, 102, true) + " (rev." + _ram.Modem.Revision + ")";
            // Repaints at once so the new title shows even while later handlers keep the UI thread
            // busy.
            this.GrpOpzioni1.Refresh();
        }

        /// <summary>
        /// Also stops the timer, so a dial still in progress stops being polled.
        /// </summary>
        private void btnDisconnetti_Click(object sender, EventArgs e)
        {
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            // Hangs up first, then resets the status controls, whether or not a dial was still in
            // progress.
            comu.DisconnettiModem();
            this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
            this.btnConnetti.Enabled = true;
            this.btnDisconnetti.Enabled = false;
            this.pbConnesso.Visible = false;
            this.pbDisconnesso.Visible = true;
            // Without this, the next tick could see the line down and keep counting toward the
            // timeout message.
            timer1.Stop();
        }

        /// <summary>
        /// Polls the connection once per tick after a dial has started. It returns to the idle
        /// state on timeout, on a failed installer code or on failed checks. It closes the form
        /// only when the panel checks pass or a callback was requested.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Built on every tick, so each poll works with the current _ram.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            // Holds the installer-code reply. 0 is accepted and any other value is rejected.
            byte result = 0;
            // TicConn and pbTentativo.Value advance together, so the bar reaches its Maximum
            // (ATTESA_CONNESSIONE) on the same tick the timeout branch is taken.
            if (TicConn < ATTESA_CONNESSIONE)
            {
                // Polled once per tick. The first tick that finds the line up runs the whole
                // branch below.
                if (comu.IsConnected())
                {
                    this.btnAnnulla.Enabled = false;
                    this.lblTentativo.Visible = false;
                    this.pbTentativo.Visible = false;
                    // Clears the count so a later dial starts its 80 s window from zero.
                    TicConn = 0;
                    // Stop the timer before the blocking calls below, so a slow code send or slow
                    // checks cannot make later ticks run this branch again.
                    timer1.Stop();
                    if (this.rbModemTalmenex.Checked)
                    {
                        // Runs on the UI thread. The timer was stopped just above, so no tick runs
                        // again while this call blocks.
                        result = comu.InviaCodiceInstallatore();
                        // Any non-zero result counts as a rejected installer code. The line is
                        // dropped and the form goes back to the disconnected state.
                        if (result != 0)
                        {
                            // The rejected-code path uses StaccaModem, while the failed-check
                            // paths below use DisconnettiModem.
                            comu.StaccaModem();
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 103, true));
                            this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
                            this.btnConnetti.Enabled = true;
                            this.btnDisconnetti.Enabled = false;
                            this.pbConnesso.Visible = false;
                            this.pbDisconnesso.Visible = true;
                        }
                        else
                        {
                            this.pbConnesso.Visible = true;
                            this.pbDisconnesso.Visible = false;
                            this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 100, true);
                            // With a callback requested, the line is hung up right away and the
                            // form closes without running the connection checks.
                            if (this.uceRichiamata.Checked)
                            {
                                comu.StaccaModem();
                                // WriteOnPanel is cleared on every path that closes the form after
                                // a good connection.
                                _ram.WriteOnPanel = false;
                                // Close raises FormClosing, which runs FormToStruct once more
                                // before the form goes.
                                this.Close();
                            }
                            else
                            {
                                // Only this modem type sends the installer code separately before
                                // the checks. The other branch passes the code into its checks
                                // call instead.
                                if (comu.EffettuaControlliConnessioneMoodem_TALMENEX(_cliente.Firmware, ref _cliente, ref _ActiveTab))
                                {
                                    _ram.WriteOnPanel = false;
                                    this.Close();
                                }
                                else
                                {
                                    // The form stays open in the disconnected state, so the user
                                    // can change settings and dial again.
                                    comu.DisconnettiModem();
                                    this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
                                    this.btnConnetti.Enabled = true;
                                    this.btnDisconnetti.Enabled = false;
                                    this.pbConnesso.Visible = false;
                                    this.pbDisconnesso.Visible = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        this.pbConnesso.Visible = true;
                        this.pbDisconnesso.Visible = false;
                        this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 100, true);
                        // The installer code goes in trimmed, e.g. " 1234 " is sent as "1234".
                        if (comu.EffettuaControlliConnessioneMoodem_STD(_cliente.Firmware, ref _cliente, ref _ActiveTab, this.txtCodice.Text.Trim()))
                        {
                            _ram.WriteOnPanel = false;
                            this.Close();
                        }
                        else
                        {
                            comu.DisconnettiModem();
                            this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
                            this.btnConnetti.Enabled = true;
                            this.btnDisconnetti.Enabled = false;
                            this.pbConnesso.Visible = false;
                            this.pbDisconnesso.Visible = true;
                        }
                    }
                }
                else
                {
                    // Still waiting: keep the cancel button usable and show the disconnected state
                    // until IsConnected turns true.
                    this.btnAnnulla.Enabled = true;
                    // Example: after the 800th waiting tick TicConn is 800 and the bar is full, so
                    // the next tick fails the test above and times out.
                    TicConn++;
                    this.pbTentativo.Value++;
                    this.pbTentativo.Refresh();

                    this.lblStato.Text = myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 101, true);
                    this.pbConnesso.Visible = false;
                    this.pbDisconnesso.Visible = true;
                }
            }
            else
            {
                // The status icons already show disconnected from the waiting ticks, so only the
                // progress row and timer need resetting here.
                this.btnAnnulla.Enabled = false;
                TicConn = 0;
                timer1.Stop();
                this.lblTentativo.Visible = false;
                this.pbTentativo.Visible = false;
                // Hangs up the call that never connected before the failure message is shown.
                comu.DisconnettiModem();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9359, _DatiGlobali.StringheGlobali, 102, true));
            }
        }

        /// <summary>
        /// Scroll fires only for user moves, so StructToForm sets this label itself.
        /// </summary>
        private void tbPackLen_Scroll(object sender, EventArgs e)
        {
            lblValPktLen.Text = tbPackLen.Value.ToString();
        }

        /// <summary>
        /// Switching tabs copies the form into _ram first, so both tabs act on the same values.
        /// </summary>
        private void tabModem_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The event can be cancelled, but e is left alone, so the switch always goes ahead
            // after the copy.
            this.FormToStruct();
        }

        /// <summary>
        /// Cancels a dial in progress: stops polling, hides progress and hangs up. The status
        /// controls are left as they are.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Runs only while a dial is pending, since the button is enabled only then.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            this.btnAnnulla.Enabled = false;
            // Clearing the count stops a later dial from starting partway toward the timeout.
            TicConn = 0;
            timer1.Stop();
            this.lblTentativo.Visible = false; ;
            this.pbTentativo.Visible = false; ;
            // Hangs up last, after polling has stopped, so no tick can see the line change during
            // cancel.
            comu.DisconnettiModem();
        }

        /// <summary>
        /// Mirrors tbPackLen_Scroll for the ring sensitivity bar.
        /// </summary>
        private void tbSensSquillo_Scroll(object sender, EventArgs e)
        {
            // Shows the value the user has picked. FormToStruct reads the bar itself, not this
            // label.
            lblValSensSquillo.Text = tbSensSquillo.Value.ToString();
        }

        /// <summary>
        /// Resets the fields in _ram only. Nothing is written to the modem or registry until Scrivi
        /// or Connetti.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // An empty number makes Connetti show its 9416 message until a number is typed.
            _ram.Modem.NTel = "";
            _ram.Modem.n_squilli = 2;
            // 5122 is 4096 + 1024 + 2, so StructToForm checks the boxes for bits 12, 10 and 1 and
            // selects speed index 0, since bits 13 and 14 are clear.
            _ram.Modem.Opzioni = 5122;
            // No control shows Richiamata, and FormToStruct never writes it, so this value reaches
            // only code that reads _ram.
            _ram.Modem.Richiamata = 0;
            // An empty port makes StructToForm select the first listed port when there is one.
            _ram.Modem.SerialPort = "";
            // 64 and 50 both lie inside the bar ranges, so StructToForm can assign them without
            // throwing.
            _ram.Modem.PktLen = 64;
            _ram.Modem.SensSquillo = 50;
            _ram.Modem.Revision = "";
            // 5 lies within the control's 1 to 10, so StructToForm accepts it.
            _ram.Modem.Tentativi = 5;
            // TipoModem and the installer code are not reset, so the modem choice and code shown
            // stay as they were.
            this.StructToForm();
        }

        /// <summary>
        /// Raised for both radio buttons, since checking one unchecks the other. The options tab
        /// and callback choice are shown only for rbModemTalmenex, and each choice sends its own mode
        /// and command to the device.
        /// </summary>
        private void rbModemStd_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbModemStd is wired to this handler, but its Checked flips whichever button the
            // user picks, so each switch raises it once.
            Comm comu = new Comm(_ram, _DatiGlobali, _cliente);
            byte i = 0;
            if (this.rbModemTalmenex.Checked)
            {
                // Value 2 goes with rbModemTalmenex and 1 with the standard modem.
                comu.CambiaImpostazioneModem(2);
                this.uceRichiamata.Visible = true;
                // Found by the Key "tabOpzioni" given to ultraTab2 in InitializeComponent.
                // Renaming that key breaks this lookup.
                this.tabModem1.Tabs["tabOpzioni"].Visible = true;
                // Commands 16 and 17 go to the device on every switch, and also during Load when
                // StructToForm selects the standard modem.
                i = comu.send_command(0, 0, 16, 0);
            }
            else
            {
                comu.CambiaImpostazioneModem(1);
                this.uceRichiamata.Visible = false;
                this.tabModem1.Tabs["tabOpzioni"].Visible = false;
                i = comu.send_command(0, 0, 17, 0);
            }
        }

        /// <summary>
        /// Disposes components, and with it timer1, only when called with disposing true and after
        /// the container was created. The base Form then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs and their controls, and wires the handlers for Load, KeyPress,
        /// FormClosing, timer1, the sliders and the buttons. It also sets rbModemTalmenex checked,
        /// turns on KeyPreview for Escape, hides uceD1_7, btnLeggi and btnScrivi, and leaves timer1
        /// at the default interval that ATTESA_CONNESSIONE assumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnessioneModem));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.utConnetti = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.rbModemStd = new System.Windows.Forms.RadioButton();
            this.rbModemTalmenex = new System.Windows.Forms.RadioButton();
            this.uceD1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRichiamata = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.lblTentativo = new System.Windows.Forms.Label();
            this.pbTentativo = new System.Windows.Forms.ProgressBar();
            this.pbModem = new System.Windows.Forms.PictureBox();
            this.lblStato = new System.Windows.Forms.Label();
            this.pbDisconnesso = new System.Windows.Forms.PictureBox();
            this.pbConnesso = new System.Windows.Forms.PictureBox();
            this.btnDisconnetti = new System.Windows.Forms.Button();
            this.lblSeriale = new System.Windows.Forms.Label();
            this.btnConnetti = new System.Windows.Forms.Button();
            this.cmbSerialPort = new System.Windows.Forms.ComboBox();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtCodice = new System.Windows.Forms.TextBox();
            this.lblCodice = new System.Windows.Forms.Label();
            this.utOpzioni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnDefault = new System.Windows.Forms.Button();
            this.GrpOpzioni1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudTentativi = new System.Windows.Forms.NumericUpDown();
            this.lblTentativi = new System.Windows.Forms.Label();
            this.lblValSensSquillo = new System.Windows.Forms.Label();
            this.tbSensSquillo = new System.Windows.Forms.TrackBar();
            this.lblSensSquillo = new System.Windows.Forms.Label();
            this.cmbVelocita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblVelocita = new System.Windows.Forms.Label();
            this.lblValPktLen = new System.Windows.Forms.Label();
            this.lblPackLen = new System.Windows.Forms.Label();
            this.tbPackLen = new System.Windows.Forms.TrackBar();
            this.txtSquilli = new System.Windows.Forms.TextBox();
            this.lblSquilli = new System.Windows.Forms.Label();
            this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabModem1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utConnetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisconnesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnesso)).BeginInit();
            this.utOpzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioni1)).BeginInit();
            this.GrpOpzioni1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensSquillo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVelocita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPackLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabModem1)).BeginInit();
            this.tabModem1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utConnetti
            // 
            this.utConnetti.Controls.Add(this.rbModemStd);
            this.utConnetti.Controls.Add(this.rbModemTalmenex);
            this.utConnetti.Controls.Add(this.uceD1_5);
            this.utConnetti.Controls.Add(this.uceRichiamata);
            this.utConnetti.Controls.Add(this.btnAnnulla);
            this.utConnetti.Controls.Add(this.lblTentativo);
            this.utConnetti.Controls.Add(this.pbTentativo);
            this.utConnetti.Controls.Add(this.pbModem);
            this.utConnetti.Controls.Add(this.lblStato);
            this.utConnetti.Controls.Add(this.pbDisconnesso);
            this.utConnetti.Controls.Add(this.pbConnesso);
            this.utConnetti.Controls.Add(this.btnDisconnetti);
            this.utConnetti.Controls.Add(this.lblSeriale);
            this.utConnetti.Controls.Add(this.btnConnetti);
            this.utConnetti.Controls.Add(this.cmbSerialPort);
            this.utConnetti.Controls.Add(this.txtNumero);
            this.utConnetti.Controls.Add(this.lblNumero);
            this.utConnetti.Controls.Add(this.txtCodice);
            this.utConnetti.Controls.Add(this.lblCodice);
            this.utConnetti.Location = new System.Drawing.Point(1, 23);
            this.utConnetti.Name = "utConnetti";
            this.utConnetti.Size = new System.Drawing.Size(503, 327);
            // 
            // rbModemStd
            // 
            this.rbModemStd.AutoSize = true;
            this.rbModemStd.BackColor = System.Drawing.Color.Transparent;
            this.rbModemStd.Location = new System.Drawing.Point(256, 45);
            this.rbModemStd.Name = "rbModemStd";
            this.rbModemStd.Size = new System.Drawing.Size(112, 17);
            this.rbModemStd.TabIndex = 76;
            this.rbModemStd.Text = "_Modem Standard";
            this.rbModemStd.UseVisualStyleBackColor = false;
            this.rbModemStd.CheckedChanged += new System.EventHandler(this.rbModemStd_CheckedChanged);
            // 
            // rbModemTalmenex
            // 
            this.rbModemTalmenex.AutoSize = true;
            this.rbModemTalmenex.BackColor = System.Drawing.Color.Transparent;
            this.rbModemTalmenex.Checked = true;
            this.rbModemTalmenex.Location = new System.Drawing.Point(135, 45);
            this.rbModemTalmenex.Name = "rbModemTalmenex";
            this.rbModemTalmenex.Size = new System.Drawing.Size(88, 17);
            this.rbModemTalmenex.TabIndex = 75;
            this.rbModemTalmenex.TabStop = true;
            this.rbModemTalmenex.Text = "_Modem Orvex";
            this.rbModemTalmenex.UseVisualStyleBackColor = false;
            // 
            // uceD1_5
            // 
            this.uceD1_5.BackColor = System.Drawing.Color.Transparent;
            this.uceD1_5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceD1_5.Location = new System.Drawing.Point(135, 178);
            this.uceD1_5.Name = "uceD1_5";
            this.uceD1_5.Size = new System.Drawing.Size(238, 20);
            this.uceD1_5.TabIndex = 74;
            this.uceD1_5.Tag = "4";
            this.uceD1_5.Text = "_Abilita doppia chiamata";
            // 
            // uceRichiamata
            // 
            this.uceRichiamata.BackColor = System.Drawing.Color.Transparent;
            this.uceRichiamata.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceRichiamata.Location = new System.Drawing.Point(132, 153);
            this.uceRichiamata.Name = "uceRichiamata";
            this.uceRichiamata.Size = new System.Drawing.Size(241, 22);
            this.uceRichiamata.TabIndex = 63;
            this.uceRichiamata.Tag = "9";
            this.uceRichiamata.Text = "_Richiamata di Sicurezza";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Enabled = false;
            this.btnAnnulla.Location = new System.Drawing.Point(403, 135);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(86, 28);
            this.btnAnnulla.TabIndex = 73;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // lblTentativo
            // 
            this.lblTentativo.BackColor = System.Drawing.Color.Transparent;
            this.lblTentativo.Location = new System.Drawing.Point(132, 204);
            this.lblTentativo.Name = "lblTentativo";
            this.lblTentativo.Size = new System.Drawing.Size(118, 13);
            this.lblTentativo.TabIndex = 72;
            this.lblTentativo.Text = "_Connessione in corso";
            this.lblTentativo.Visible = false;
            // 
            // pbTentativo
            // 
            this.pbTentativo.Location = new System.Drawing.Point(256, 204);
            this.pbTentativo.Name = "pbTentativo";
            this.pbTentativo.Size = new System.Drawing.Size(213, 13);
            this.pbTentativo.TabIndex = 71;
            this.pbTentativo.Visible = false;
            // 
            // pbModem
            // 
            this.pbModem.Image = ((System.Drawing.Image)(resources.GetObject("pbModem.Image")));
            this.pbModem.Location = new System.Drawing.Point(3, 28);
            this.pbModem.Name = "pbModem";
            this.pbModem.Size = new System.Drawing.Size(123, 229);
            this.pbModem.TabIndex = 70;
            this.pbModem.TabStop = false;
            // 
            // lblStato
            // 
            this.lblStato.BackColor = System.Drawing.Color.Transparent;
            this.lblStato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStato.ForeColor = System.Drawing.Color.Black;
            this.lblStato.Location = new System.Drawing.Point(263, 280);
            this.lblStato.Name = "lblStato";
            this.lblStato.Size = new System.Drawing.Size(226, 13);
            this.lblStato.TabIndex = 67;
            this.lblStato.Text = "label2";
            this.lblStato.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbDisconnesso
            // 
            this.pbDisconnesso.Image = ((System.Drawing.Image)(resources.GetObject("pbDisconnesso.Image")));
            this.pbDisconnesso.Location = new System.Drawing.Point(443, 226);
            this.pbDisconnesso.Name = "pbDisconnesso";
            this.pbDisconnesso.Size = new System.Drawing.Size(46, 51);
            this.pbDisconnesso.TabIndex = 69;
            this.pbDisconnesso.TabStop = false;
            this.pbDisconnesso.Visible = false;
            // 
            // pbConnesso
            // 
            this.pbConnesso.Image = ((System.Drawing.Image)(resources.GetObject("pbConnesso.Image")));
            this.pbConnesso.Location = new System.Drawing.Point(443, 226);
            this.pbConnesso.Name = "pbConnesso";
            this.pbConnesso.Size = new System.Drawing.Size(46, 51);
            this.pbConnesso.TabIndex = 68;
            this.pbConnesso.TabStop = false;
            this.pbConnesso.Visible = false;
            // 
            // btnDisconnetti
            // 
            this.btnDisconnetti.Location = new System.Drawing.Point(403, 105);
            this.btnDisconnetti.Name = "btnDisconnetti";
            this.btnDisconnetti.Size = new System.Drawing.Size(86, 28);
            this.btnDisconnetti.TabIndex = 65;
            this.btnDisconnetti.Text = "_Disconnetti";
            this.btnDisconnetti.UseVisualStyleBackColor = true;
            this.btnDisconnetti.Click += new System.EventHandler(this.btnDisconnetti_Click);
            // 
            // lblSeriale
            // 
            this.lblSeriale.BackColor = System.Drawing.Color.Transparent;
            this.lblSeriale.Location = new System.Drawing.Point(132, 77);
            this.lblSeriale.Name = "lblSeriale";
            this.lblSeriale.Size = new System.Drawing.Size(118, 17);
            this.lblSeriale.TabIndex = 66;
            this.lblSeriale.Text = "_Porta Seriale Modem";
            // 
            // btnConnetti
            // 
            this.btnConnetti.Location = new System.Drawing.Point(403, 75);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.Size = new System.Drawing.Size(86, 28);
            this.btnConnetti.TabIndex = 64;
            this.btnConnetti.Text = "_Connetti";
            this.btnConnetti.UseVisualStyleBackColor = true;
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // cmbSerialPort
            // 
            this.cmbSerialPort.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialPort.FormattingEnabled = true;
            this.cmbSerialPort.Location = new System.Drawing.Point(256, 73);
            this.cmbSerialPort.Name = "cmbSerialPort";
            this.cmbSerialPort.Size = new System.Drawing.Size(117, 21);
            this.cmbSerialPort.TabIndex = 58;
            this.cmbSerialPort.SelectedIndexChanged += new System.EventHandler(this.cmbSerialPort_SelectedIndexChanged);
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(256, 102);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(117, 20);
            this.txtNumero.TabIndex = 59;
            // 
            // lblNumero
            // 
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.Location = new System.Drawing.Point(132, 105);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(118, 17);
            this.lblNumero.TabIndex = 60;
            this.lblNumero.Text = "_Numero telefonico";
            // 
            // txtCodice
            // 
            this.txtCodice.Location = new System.Drawing.Point(256, 128);
            this.txtCodice.Name = "txtCodice";
            this.txtCodice.PasswordChar = '*';
            this.txtCodice.Size = new System.Drawing.Size(117, 20);
            this.txtCodice.TabIndex = 61;
            // 
            // lblCodice
            // 
            this.lblCodice.BackColor = System.Drawing.Color.Transparent;
            this.lblCodice.Location = new System.Drawing.Point(132, 132);
            this.lblCodice.Name = "lblCodice";
            this.lblCodice.Size = new System.Drawing.Size(118, 16);
            this.lblCodice.TabIndex = 62;
            this.lblCodice.Text = "_Codice installatore";
            // 
            // utOpzioni
            // 
            this.utOpzioni.Controls.Add(this.btnDefault);
            this.utOpzioni.Controls.Add(this.GrpOpzioni1);
            this.utOpzioni.Controls.Add(this.btnLeggi);
            this.utOpzioni.Controls.Add(this.btnScrivi);
            this.utOpzioni.Location = new System.Drawing.Point(-10000, -10000);
            this.utOpzioni.Name = "utOpzioni";
            this.utOpzioni.Size = new System.Drawing.Size(503, 327);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(406, 17);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(89, 28);
            this.btnDefault.TabIndex = 51;
            this.btnDefault.Text = "_Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // GrpOpzioni1
            // 
            this.GrpOpzioni1.BackColor = System.Drawing.Color.White;
            this.GrpOpzioni1.Controls.Add(this.nudTentativi);
            this.GrpOpzioni1.Controls.Add(this.lblTentativi);
            this.GrpOpzioni1.Controls.Add(this.lblValSensSquillo);
            this.GrpOpzioni1.Controls.Add(this.tbSensSquillo);
            this.GrpOpzioni1.Controls.Add(this.lblSensSquillo);
            this.GrpOpzioni1.Controls.Add(this.cmbVelocita);
            this.GrpOpzioni1.Controls.Add(this.lblVelocita);
            this.GrpOpzioni1.Controls.Add(this.lblValPktLen);
            this.GrpOpzioni1.Controls.Add(this.lblPackLen);
            this.GrpOpzioni1.Controls.Add(this.tbPackLen);
            this.GrpOpzioni1.Controls.Add(this.txtSquilli);
            this.GrpOpzioni1.Controls.Add(this.lblSquilli);
            this.GrpOpzioni1.Controls.Add(this.uceD1_8);
            this.GrpOpzioni1.Controls.Add(this.uceD1_7);
            this.GrpOpzioni1.Controls.Add(this.uceD1_6);
            this.GrpOpzioni1.Controls.Add(this.uceD1_4);
            this.GrpOpzioni1.Controls.Add(this.uceD1_3);
            this.GrpOpzioni1.Controls.Add(this.uceD1_2);
            this.GrpOpzioni1.Controls.Add(this.uceD1_1);
            this.GrpOpzioni1.Location = new System.Drawing.Point(8, 6);
            this.GrpOpzioni1.Name = "GrpOpzioni1";
            this.GrpOpzioni1.Size = new System.Drawing.Size(392, 315);
            this.GrpOpzioni1.SupportThemes = false;
            this.GrpOpzioni1.TabIndex = 48;
            this.GrpOpzioni1.Text = "_Opzioni";
            // 
            // nudTentativi
            // 
            this.nudTentativi.BackColor = System.Drawing.Color.White;
            this.nudTentativi.Location = new System.Drawing.Point(292, 123);
            this.nudTentativi.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudTentativi.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTentativi.Name = "nudTentativi";
            this.nudTentativi.Size = new System.Drawing.Size(38, 20);
            this.nudTentativi.TabIndex = 65;
            this.nudTentativi.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTentativi
            // 
            this.lblTentativi.Location = new System.Drawing.Point(168, 123);
            this.lblTentativi.Name = "lblTentativi";
            this.lblTentativi.Size = new System.Drawing.Size(129, 20);
            this.lblTentativi.TabIndex = 64;
            this.lblTentativi.Text = "_Numero di tentativi";
            // 
            // lblValSensSquillo
            // 
            this.lblValSensSquillo.Location = new System.Drawing.Point(338, 266);
            this.lblValSensSquillo.Name = "lblValSensSquillo";
            this.lblValSensSquillo.Size = new System.Drawing.Size(27, 17);
            this.lblValSensSquillo.TabIndex = 63;
            this.lblValSensSquillo.Text = "_Sensibilità squillo";
            // 
            // tbSensSquillo
            // 
            this.tbSensSquillo.Location = new System.Drawing.Point(6, 266);
            this.tbSensSquillo.Maximum = 100;
            this.tbSensSquillo.Minimum = 1;
            this.tbSensSquillo.Name = "tbSensSquillo";
            this.tbSensSquillo.Size = new System.Drawing.Size(323, 45);
            this.tbSensSquillo.TabIndex = 23;
            this.tbSensSquillo.Value = 1;
            this.tbSensSquillo.Scroll += new System.EventHandler(this.tbSensSquillo_Scroll);
            // 
            // lblSensSquillo
            // 
            this.lblSensSquillo.Location = new System.Drawing.Point(6, 245);
            this.lblSensSquillo.Name = "lblSensSquillo";
            this.lblSensSquillo.Size = new System.Drawing.Size(140, 17);
            this.lblSensSquillo.TabIndex = 61;
            this.lblSensSquillo.Text = "_Sensibilità squillo";
            // 
            // cmbVelocita
            // 
            this.cmbVelocita.AutoSize = true;
            this.cmbVelocita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbVelocita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cmbVelocita.Location = new System.Drawing.Point(292, 96);
            this.cmbVelocita.Name = "cmbVelocita";
            this.cmbVelocita.Size = new System.Drawing.Size(94, 21);
            this.cmbVelocita.TabIndex = 20;
            // 
            // lblVelocita
            // 
            this.lblVelocita.Location = new System.Drawing.Point(171, 97);
            this.lblVelocita.Name = "lblVelocita";
            this.lblVelocita.Size = new System.Drawing.Size(126, 20);
            this.lblVelocita.TabIndex = 59;
            this.lblVelocita.Text = "_Velocità";
            // 
            // lblValPktLen
            // 
            this.lblValPktLen.Location = new System.Drawing.Point(335, 198);
            this.lblValPktLen.Name = "lblValPktLen";
            this.lblValPktLen.Size = new System.Drawing.Size(30, 18);
            this.lblValPktLen.TabIndex = 57;
            this.lblValPktLen.Text = "_Dimensione pacchetto";
            // 
            // lblPackLen
            // 
            this.lblPackLen.Location = new System.Drawing.Point(6, 178);
            this.lblPackLen.Name = "lblPackLen";
            this.lblPackLen.Size = new System.Drawing.Size(140, 17);
            this.lblPackLen.TabIndex = 56;
            this.lblPackLen.Text = "_Lunghezza Frame";
            // 
            // tbPackLen
            // 
            this.tbPackLen.Location = new System.Drawing.Point(6, 198);
            this.tbPackLen.Maximum = 64;
            this.tbPackLen.Minimum = 1;
            this.tbPackLen.Name = "tbPackLen";
            this.tbPackLen.Size = new System.Drawing.Size(323, 45);
            this.tbPackLen.TabIndex = 22;
            this.tbPackLen.Value = 1;
            this.tbPackLen.Scroll += new System.EventHandler(this.tbPackLen_Scroll);
            // 
            // txtSquilli
            // 
            this.txtSquilli.Location = new System.Drawing.Point(110, 149);
            this.txtSquilli.Name = "txtSquilli";
            this.txtSquilli.Size = new System.Drawing.Size(36, 20);
            this.txtSquilli.TabIndex = 21;
            // 
            // lblSquilli
            // 
            this.lblSquilli.Location = new System.Drawing.Point(5, 152);
            this.lblSquilli.Name = "lblSquilli";
            this.lblSquilli.Size = new System.Drawing.Size(99, 17);
            this.lblSquilli.TabIndex = 23;
            this.lblSquilli.Text = "_Squilli per risposta";
            // 
            // uceD1_8
            // 
            this.uceD1_8.Location = new System.Drawing.Point(171, 71);
            this.uceD1_8.Name = "uceD1_8";
            this.uceD1_8.Size = new System.Drawing.Size(180, 20);
            this.uceD1_8.TabIndex = 19;
            this.uceD1_8.Tag = "7";
            this.uceD1_8.Text = "_Correzione demodulazione";
            // 
            // uceD1_7
            // 
            this.uceD1_7.Location = new System.Drawing.Point(171, 45);
            this.uceD1_7.Name = "uceD1_7";
            this.uceD1_7.Size = new System.Drawing.Size(180, 20);
            this.uceD1_7.TabIndex = 18;
            this.uceD1_7.Tag = "6";
            this.uceD1_7.Text = "_Volume Buzzer";
            this.uceD1_7.Visible = false;
            // 
            // uceD1_6
            // 
            this.uceD1_6.Location = new System.Drawing.Point(171, 19);
            this.uceD1_6.Name = "uceD1_6";
            this.uceD1_6.Size = new System.Drawing.Size(180, 20);
            this.uceD1_6.TabIndex = 17;
            this.uceD1_6.Tag = "5";
            this.uceD1_6.Text = "_Buzzer ON";
            // 
            // uceD1_4
            // 
            this.uceD1_4.Location = new System.Drawing.Point(6, 97);
            this.uceD1_4.Name = "uceD1_4";
            this.uceD1_4.Size = new System.Drawing.Size(180, 20);
            this.uceD1_4.TabIndex = 15;
            this.uceD1_4.Tag = "3";
            this.uceD1_4.Text = "_Controllo toni";
            // 
            // uceD1_3
            // 
            this.uceD1_3.Location = new System.Drawing.Point(6, 71);
            this.uceD1_3.Name = "uceD1_3";
            this.uceD1_3.Size = new System.Drawing.Size(180, 20);
            this.uceD1_3.TabIndex = 14;
            this.uceD1_3.Tag = "2";
            this.uceD1_3.Text = "_Seriale a Maggioranza";
            // 
            // uceD1_2
            // 
            this.uceD1_2.Location = new System.Drawing.Point(6, 45);
            this.uceD1_2.Name = "uceD1_2";
            this.uceD1_2.Size = new System.Drawing.Size(180, 20);
            this.uceD1_2.TabIndex = 13;
            this.uceD1_2.Tag = "1";
            this.uceD1_2.Text = "_Agc";
            // 
            // uceD1_1
            // 
            this.uceD1_1.Location = new System.Drawing.Point(6, 19);
            this.uceD1_1.Name = "uceD1_1";
            this.uceD1_1.Size = new System.Drawing.Size(180, 20);
            this.uceD1_1.TabIndex = 12;
            this.uceD1_1.Tag = "0";
            this.uceD1_1.Text = "_Selezione decadica";
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(406, 17);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(89, 28);
            this.btnLeggi.TabIndex = 49;
            this.btnLeggi.Text = "_Leggi";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(406, 47);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(89, 28);
            this.btnScrivi.TabIndex = 50;
            this.btnScrivi.Text = "_Imposta";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Visible = false;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabModem1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.tabModem1.Appearance = appearance1;
            this.tabModem1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabModem1.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabModem1.Controls.Add(this.utConnetti);
            this.tabModem1.Controls.Add(this.utOpzioni);
            this.tabModem1.Location = new System.Drawing.Point(2, 3);
            this.tabModem1.Name = "tabModem1";
            this.tabModem1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabModem1.Size = new System.Drawing.Size(507, 353);
            this.tabModem1.TabIndex = 49;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ActiveAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled2 = System.Drawing.SystemColors.Control;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            ultraTab1.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ClientAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.HotTrackAppearance = appearance5;
            ultraTab1.Key = "tabConnetti";
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.SelectedAppearance = appearance6;
            ultraTab1.TabPage = this.utConnetti;
            ultraTab1.Text = "_Connetti";
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab2.Appearance = appearance7;
            ultraTab2.Key = "tabOpzioni";
            ultraTab2.TabPage = this.utOpzioni;
            ultraTab2.Text = "_Opzioni";
            this.tabModem1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(503, 327);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(732, 237);
            // 
            // frmConnessioneModem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 360);
            this.Controls.Add(this.tabModem1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConnessioneModem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmConnessioneModem_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConnessioneModem_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnessioneModem_FormClosing);
            this.utConnetti.ResumeLayout(false);
            this.utConnetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisconnesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnesso)).EndInit();
            this.utOpzioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioni1)).EndInit();
            this.GrpOpzioni1.ResumeLayout(false);
            this.GrpOpzioni1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSensSquillo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVelocita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPackLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabModem1)).EndInit();
            this.tabModem1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
