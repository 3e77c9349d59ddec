/*
 * Edits the network-board settings held in `_ram.SmartLan` and reads them back from the board. The
 * constructor localizes the controls, drops the map and ONVIF tabs when they are not wanted, then
 * calls `StructToForm` to load the stored values into the controls. `FormToStruct` runs the other
 * way and also derives the MAC address from the IP. The read button clears the structure and asks
 * `Comm` to fill it from the board and the camera XML. It then refreshes every tab from the
 * structure, with the toolbar and the main form's tree and tabs disabled while the read runs. The
 * `Verifica*` helpers check single fields, and `NecessariaSDCard` reports from the event grids and
 * camera settings whether an SD card is needed.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using System.IO.Ports;
using Personal;

namespace Centrale7
{
	public partial class Living_SmartLAN : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared configuration image taken from the constructor's ref parameter; every read and
        /// write of the board settings in this form goes through `_ram.SmartLan`.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Client record passed on by ref to each `Comm` object this form creates.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Global data that supplies the localized strings (`StringheGlobali`) and the
        /// communication settings (`CommSettings`) used by the read handler.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main-window progress bar kept from the constructor; the read handler uses the form's own
        /// `toolStripProgressBar1` instead.
        /// </summary>
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Owner window whose `ultraTree1` and `tabControl1` are switched off during a board
        /// operation and whose `IsReadSmartLan` flag is set after a full read.
        /// </summary>
        formMain _myForm = null;

        /*variabili utilizzate per memorizzare i vecchi dati del Server*/
        string OLD_Gateway = "";
        /// <summary>
        /// These copies of gateway, IP, netmask, user name and password are filled in the read
        /// handler's branch taken when `LeggiSchedaLAN` returns false, right after the form is
        /// refreshed.
        /// </summary>
        string OLD_IP = "";
        string OLD_Netmask = "";
        string OLD_NomeUtente = "";
        string OLD_Password = "";

        // Stringhe di descrizione Attivazione/Ripristino
        string gAttRip = "";
        // Operazione effettuata
        // Inizializza = Inizializzazione della scheda LAN
        // Leggi = Lettura della scheda LAN 
        // Scrivi = Scrittura della scheda LAN
        string gsOperazione= "";

        /// <summary>
        /// Decides whether the graphic-maps tab is kept and refreshed; the constructor sets it to
        /// false for Lorvivo settings.
        /// </summary>
        bool isVisibleMapsMan = true;
        /// <summary>
        /// Decides whether the ONVIF tab is kept and refreshed; it starts false, and the only
        /// assignment shown, in the constructor, also sets it to false.
        /// </summary>
        bool isVisibleONVIF = false;
        /// <summary>
        /// Personal settings object; only its `isLorvivo` flag is read here.
        /// </summary>
        personalSettings MyPers = new personalSettings();
        
        //--------------------------------------------
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSLan;
        private Infragistics.Win.Misc.UltraGroupBox GrpAccount;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblNomeUtente;
        private Infragistics.Win.Misc.UltraGroupBox GrpScheda;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
        private System.Windows.Forms.Label lblPorta;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDNS;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtGATEWAY;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSUBNET;
        private System.Windows.Forms.Label lblDNS;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TabPage tabEMail;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiA;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoEventi;
        private System.Windows.Forms.Label lblTipoEventi;
        private TabControl tabControl2;
        private System.Windows.Forms.TabPage TabAttivazione;
        private UltraGrid UGEventiA;
        private System.Windows.Forms.TabPage TabRipristino;
        private UltraGrid UGEventiR;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiR;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraGroupBox GrpEmail;
        private System.Windows.Forms.TextBox txtMaiSender;
        private System.Windows.Forms.TextBox txtMailServerAddress;
        private System.Windows.Forms.Label lblMittente;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblMailServer;
        private System.Windows.Forms.TextBox txtOggettoEMail;
        private System.Windows.Forms.Label lblOggettoEMail;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udAddress;
        private System.Windows.Forms.TabPage tabAddress;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraGroupBox GrpDynDNS;
        private System.Windows.Forms.TextBox txtDNSPassword;
        private System.Windows.Forms.TextBox txtDNSNomeUtente;
        private System.Windows.Forms.Label lblDNSPassword;
        private System.Windows.Forms.Label lblDNSNomeUtente;
        private System.Windows.Forms.TextBox txtDNSDominio;
        private System.Windows.Forms.Label lblDNSDominio;
        private System.Windows.Forms.NumericUpDown nudUpdateDNS;
        private System.Windows.Forms.Label lblUpdateDNS;
        private System.Windows.Forms.Button btnMostraPwdDynDNS;
        private System.Windows.Forms.Button btnMostraPwdAccount;
        private System.Windows.Forms.Label lblUpdateDNSUDM;
        private System.Windows.Forms.Label lblPasswordSMTP;
        private System.Windows.Forms.Label lblNomeUtenteSMTP;
        private System.Windows.Forms.TextBox txtPasswordSMTP;
        private System.Windows.Forms.TextBox txtNomeUtenteSMTP;
        private System.Windows.Forms.Button btnMostraPwdSMTP;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private System.Windows.Forms.NumericUpDown nudMailServerPort;
        private System.Windows.Forms.NumericUpDown nudPortaServerWeb;
        private System.Windows.Forms.Label lblPortaWebServer;
        private System.Windows.Forms.Label lblDNSServizio;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoD1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAddress;
        private System.Windows.Forms.NumericUpDown nudPortaSSL;
        private System.Windows.Forms.Label lblPortaSSL;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.NumericUpDown nudMailServerTimeout;
        private System.Windows.Forms.Label lblMailServerTimeout;
        private System.Windows.Forms.TabPage tabMappeGrafiche;
        private System.Windows.Forms.Label lblMailAccount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMailAccount;
        private System.Windows.Forms.Button btnPreconfig;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAutentSMTP;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSSL;
        private System.Windows.Forms.Label lblAutentSMTP;
        private System.Windows.Forms.Label lblSSL;
        private System.Windows.Forms.TabPage tabONVIF;
        private Infragistics.Win.Misc.UltraGroupBox GrpNtpClient;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.Label lblUpdateNTPUDM;
        private System.Windows.Forms.NumericUpDown nudUpdateNTP;
        private System.Windows.Forms.Label lblUpdateNTP;
        private System.Windows.Forms.TextBox txtNtpServer;
        private System.Windows.Forms.Label lblNtpServer;
        private System.Windows.Forms.CheckBox chkServerNTP;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeZone;
        private System.Windows.Forms.CheckBox chkAbilitaUPNP;
        //--------------------------------------------
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order matters: `InitializeComponent` must create the controls before `ImpostaLingua`
		/// sets their texts. `_DatiGlobali` must be stored before `ImpostaLingua` looks up strings.
		/// The tabs are removed before `StructToForm` fills the remaining controls.
		/// </summary>
		public Living_SmartLAN(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm)
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            //
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            // Runs after the fields are assigned because every lookup reads
            // `_DatiGlobali.StringheGlobali`.
            ImpostaLingua();
            // Lorvivo settings hide both the maps tab and the ONVIF tab.
            if (MyPers.isLorvivo) {
               isVisibleMapsMan = false;
               isVisibleONVIF = false;
            }
              // A removed page is only detached from `tabControl1`; the read handler checks the
              // same flags before it casts the page's first control, so hidden pages are never
              // refreshed.
              if (!isVisibleMapsMan) tabControl1.TabPages.Remove(tabMappeGrafiche);
              if (!isVisibleONVIF) tabControl1.TabPages.Remove(tabONVIF);
            // 
            StructToForm();
		}

        /// <summary>
        /// Sets every caption from the string table with `CercaStringa`, using a numeric group and
        /// an index within that group. Controls that share one index, such as the three
        /// show-password buttons, show the same text.
        /// </summary>
        private void ImpostaLingua()
        {
            // Tooltips for the three toolbar buttons come from separate groups, each looked up at
            // index 0.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            this.GrpScheda.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100, true);
            this.lblIPAddress.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 102, true);
            this.lblPorta.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 107, true);
            this.lblSubnetMask.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 103, true);
            this.lblGateway.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 104, true);
            this.lblDNS.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 105, true);
            this.GrpAccount.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 106, true);
            this.lblNomeUtente.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 109, true);
            this.tabSLan.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 110, true);
            this.tabEMail.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111, true);
            this.tabAddress.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 133, true);
            this.tabMappeGrafiche.Text = myLib.StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 120, true);
            this.tabONVIF.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 116, true);
            this.TabAttivazione.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);
            this.TabRipristino.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);
            this.lblTipoEventi.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 114, true);
            this.lblOggettoEMail.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115, true);
            this.lblMailServer.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116, true);
            this.lblSSL.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149, true);
            this.lblMailServerTimeout.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150, true);
            this.lblAutentSMTP.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143, true);
            this.lblNomeUtenteSMTP.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108, true);
            this.lblPasswordSMTP.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 109, true);
            this.lblPort.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117, true);
            this.lblMittente.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118, true);
            // The column keys "IDAddress", "Nome" and "Indirizzo" must match the columns of band 0
            // in `ugAddress`, or the key lookup fails while the constructor is running.
            ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].Header.Caption = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 102, true);
            ugAddress.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 134, true);
            ugAddress.DisplayLayout.Bands[0].Columns["Indirizzo"].Header.Caption = myLib.StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 103, true);
            // Gives the ID column a distinct background so it stands apart from the editable name
            // and address columns.
            ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].CellAppearance.BackColor = Color.LightSteelBlue;
            //------------------------
            this.GrpEmail.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132, true);
            //------------------------
            this.lblDNSServizio.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 144, true);
            this.GrpDynDNS.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 136, true);
            this.lblDNSDominio.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 137, true);
            this.lblDNSNomeUtente.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 138, true);
            this.lblDNSPassword.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 139, true);
            this.lblUpdateDNS.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 140, true);
            this.lblUpdateDNSUDM.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 142, true);
            this.btnMostraPwdAccount.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141, true);
            this.btnMostraPwdDynDNS.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141, true);
            this.btnMostraPwdSMTP.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141, true);
            // `lblPorta` ends up with this text, because this assignment runs after the earlier
            // one in this method.
            this.lblPorta.Text = myLib.StringheFunct.CercaStringa(9479, _DatiGlobali.StringheGlobali, 0, true);
            this.lblPortaWebServer.Text = myLib.StringheFunct.CercaStringa(9480, _DatiGlobali.StringheGlobali, 0, true);
            this.lblPortaSSL.Text = myLib.StringheFunct.CercaStringa(9625, _DatiGlobali.StringheGlobali, 0, true);
            this.lblTimeout.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 145, true);
            this.lblMailAccount.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146, true);
            this.btnPreconfig.Text = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 147, true);
            //----------------------------
            this.GrpNtpClient.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 132, true);
            this.lblTimeZone.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 133, true);
            this.chkServerNTP.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 134, true);
            this.lblNtpServer.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 135, true);
            this.lblUpdateNTP.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 136, true);
            this.lblUpdateNTPUDM.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 137, true);
            this.chkAbilitaUPNP.Text = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 143, true);
        }

        /// <summary>
        /// Copies `_ram.SmartLan` into the connection tab. Address strings go straight into the
        /// masked edits. Each numeric value is converted inside its own try block so that one bad
        /// value only resets its own control.
        /// </summary>
        private void StructToForm()
        {
            this.txtIP.Text = _ram.SmartLan.IP;
            this.txtSUBNET.Text = _ram.SmartLan.Netmask;
            this.txtGATEWAY.Text = _ram.SmartLan.Gateway;
            this.txtDNS.Text = _ram.SmartLan.DNS;
            try
            {
                // `Port` is already numeric, so this can only fail when the value lies outside the
                // control's `Minimum`/`Maximum`; setting `Value` then throws, and the catch falls
                // back to `Minimum`.
                this.nudPorta.Value = Convert.ToDecimal(_ram.SmartLan.Port);
            }
            catch
            {
                this.nudPorta.Value = this.nudPorta.Minimum;
            }
            //------------------------------------------
            try
            {
                // The port is held as a string: "8080" converts to 8080. Text that is not a number
                // throws `FormatException`, and the catch then uses `Minimum`. A null string
                // converts to 0, which still has to pass the range check.
                this.nudPortaServerWeb.Value = Convert.ToDecimal(Convert.ToInt32(_ram.SmartLan.WebServerPort));
            }
            catch
            {
                this.nudPortaServerWeb.Value = this.nudPortaServerWeb.Minimum;
            }
            //-------------------------
            try
            {
                // Same conversion and fallback as the web-server port; the default set by
                // `PulisciDatiSmartLAN` is "443".
                this.nudPortaSSL.Value = Convert.ToDecimal(Convert.ToInt32(_ram.SmartLan.SSLPort));
            }
            catch
            {
                this.nudPortaSSL.Value = this.nudPortaSSL.Minimum;
            }
            //-------------------------
            try
            {
                // "-" is a marker meaning the board has no timeout setting. The control is
                // disabled and keeps its previous value, and `FormToStruct` leaves the marker in
                // place.
                if (_ram.SmartLan.Timeout == "-")
                {
                    this.nudTimeout.Enabled = false;
                }
                else
                {
                    this.nudTimeout.Enabled = true;
                    // Enabled comes first, so a timeout that fails to convert still leaves the
                    // control enabled, showing its minimum.
                    this.nudTimeout.Value = Convert.ToDecimal(Convert.ToInt32(_ram.SmartLan.Timeout));
                }
            }
            catch
            {
                this.nudTimeout.Value = this.nudTimeout.Minimum;
            }
            //------------------------------------
            this.txtNomeUtente.Text = _ram.SmartLan.NomeUtente;
            // The password is placed as plain text in the text box; the show-password buttons on
            // this form carry the label for revealing it.
            this.txtPassword.Text = _ram.SmartLan.Password;
            this.chkAbilitaUPNP.Checked = _ram.SmartLan.AbilitazioneUPNP;
            //------------------------------------
            this.txtIP.Focus();
        }

		/// <summary>
		/// Writes the connection-tab controls back to `_ram.SmartLan`. Along the way it builds the
		/// MAC address as a hardware-dependent prefix followed by the last three IP octets in base
		/// 16.
		/// </summary>
		private void FormToStruct()
		{
            // `E`, `I` and `P` hold the hex forms of the second, third and fourth IP octets; they
            // start empty so the code compiles on paths that never fill them.
            string E, I, P;
            string MACPrefix;
            E = "";
            I = "";
            P = "";
            // Copio l'IP sulla RAM
            _ram.SmartLan.IP = this.txtIP.Text;
            // The prefix depends on `VersioneHW`; any value other than "AXS" or "ATM" gets the
            // same prefix as "AXS".
            switch (_ram.SmartLan.VersioneHW) {
                case "AXS":
                    MACPrefix = "00:40:8C:";
                    break;
                case "ATM":
                    MACPrefix = "00:04:25:";
                    break;
                default:
                    MACPrefix = "00:40:8C:";
                    break;
            }
            //
            if (_ram.SmartLan.IP != "")
            {
                string[] IP;
                IP = _ram.SmartLan.IP.Split('.');
                if (IP.Length == 4)
                {
                    // indirizzo MAC [6]
                    E = myLib.general.ConvertAny2Any(IP[1], 10, 16);
                    I = myLib.general.ConvertAny2Any(IP[2], 10, 16);
                    P = myLib.general.ConvertAny2Any(IP[3], 10, 16);
                    _ram.SmartLan.Mac = MACPrefix + E + ":" + I + ":" + P;

                }
                else
                {
                    // An IP with the wrong number of parts gets the same fixed suffix as an empty
                    // IP.
                    _ram.SmartLan.Mac = MACPrefix + "CD:00:5C";
                }
            }
            else
            {
                _ram.SmartLan.Mac = MACPrefix + "CD:00:5C";
            }
            // porta TCPIP [2]
            _ram.SmartLan.Port = Convert.ToInt32(this.nudPorta.Value);
            _ram.SmartLan.WebServerPort = Convert.ToString(this.nudPortaServerWeb.Value);
            _ram.SmartLan.SSLPort = Convert.ToString(this.nudPortaSSL.Value);
            // Only overwritten when the board reported a timeout; a stored "-" survives every
            // save.
            if (_ram.SmartLan.Timeout != "-") _ram.SmartLan.Timeout = Convert.ToString(this.nudTimeout.Value);
            _ram.SmartLan.Netmask = this.txtSUBNET.Text;
            _ram.SmartLan.Gateway = this.txtGATEWAY.Text;
            _ram.SmartLan.DNS = this.txtDNS.Text;
            _ram.SmartLan.NomeUtente = txtNomeUtente.Text;
            _ram.SmartLan.Password = txtPassword.Text;
            // The UPnP flag is stored as a bool, with no text encoding.
            _ram.SmartLan.AbilitazioneUPNP = chkAbilitaUPNP.Checked;
        }

        /// <summary>
        /// Enables the UI when `Op` is 0 and disables it when `Op` is 1; any other value leaves
        /// everything as it is. It reaches into `_myForm`, so the main window's tree and tabs are
        /// locked together with this toolbar.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op) {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Resets `_ram.SmartLan` to empty values and defaults before a read, so any field the
        /// board does not return keeps these values. The defaults are ports 5004, 80 and 443, mail
        /// port 25, and "off" for the mail security flags. `Timeout`, `VersioneHW` and
        /// `bSchedaLetta` are not touched.
        /// </summary>
        private void PulisciDatiSmartLAN()
        {
            short i;
            _ram.SmartLan.Mac = "";
            _ram.SmartLan.BootProto = "";
            _ram.SmartLan.Protocollo = 0;
            _ram.SmartLan.Media = "";
            _ram.SmartLan.IP = "";
            _ram.SmartLan.Netmask = "";
            _ram.SmartLan.Broadcast = "";
            _ram.SmartLan.Gateway = "";
            _ram.SmartLan.DNS = "";
            _ram.SmartLan.Server = "";
            _ram.SmartLan.From = "";
            _ram.SmartLan.Port = 5004;
            _ram.SmartLan.WebServerPort = "80";
            _ram.SmartLan.SSLPort = "443";
            _ram.SmartLan.NomeUtente = "";
            _ram.SmartLan.Password = "";
            //------------ Configurazione Mail -------
            _ram.SmartLan.ObjectEmailMessage = "";
            _ram.SmartLan.MailServerAddress = "";
            _ram.SmartLan.MailServerPort = "25";
            _ram.SmartLan.MailSender = "";
            _ram.SmartLan.MailServerNomeUtente = "";
            _ram.SmartLan.MailServerPassword = "";
            _ram.SmartLan.MailChkAuth = "off";
            _ram.SmartLan.MailSTARTTLS = "off";
            _ram.SmartLan.MailTLSSSL = "off";
            _ram.SmartLan.ObjectEmailMessage = "";
            //------------ Configurazione Mail -------
            //------------ Configurazione DynDNS -------
            _ram.SmartLan.DynDNSDomainName = "";
            _ram.SmartLan.DynDNSUsername = "";
            _ram.SmartLan.DynDNSPassword = "";
            _ram.SmartLan.DynDNSRefresh = "";
            //------------ Configurazione DynDNS -------
            for (i = 0; i < 20; i++) {
                _ram.SmartLan.AddressBook[i].ID = (short)(i + 1);
                _ram.SmartLan.AddressBook[i].Nome = "";
                _ram.SmartLan.AddressBook[i].EMail = "";
            }
            // Both event arrays need at least `general.MAX_NUM_EVENTI` entries. IDs start at 1,
            // activation entries get `Mode` 0 and restore entries get `Mode` 1.
            for (i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                //------- Eventi di provenienza centrale ----------
                _ram.SmartLan.EMailA[i].ID = (short)(i + 1);
                _ram.SmartLan.EMailA[i].Sel = false;
                _ram.SmartLan.EMailA[i].Mode = 0;
                _ram.SmartLan.EMailA[i].Address = 0;
                _ram.SmartLan.EMailA[i].Body = "";
                _ram.SmartLan.EMailA[i].InsLog = false;
                _ram.SmartLan.EMailA[i].Attachment = "";
                _ram.SmartLan.EMailA[i].IDWebCam = "";
                _ram.SmartLan.EMailA[i].Preset1 = "";
                _ram.SmartLan.EMailA[i].Preset2 = "";
                _ram.SmartLan.EMailA[i].Store = "";
                //------- Eventi di provenienza centrale ----------
                _ram.SmartLan.EMailR[i].ID = (short)(i + 1);
                _ram.SmartLan.EMailR[i].Sel = false;
                _ram.SmartLan.EMailR[i].Mode = 1;
                _ram.SmartLan.EMailR[i].Address = 0;
                _ram.SmartLan.EMailR[i].Body = "";
                _ram.SmartLan.EMailR[i].InsLog = false;
                _ram.SmartLan.EMailR[i].Attachment = "";
                _ram.SmartLan.EMailR[i].IDWebCam = "";
                _ram.SmartLan.EMailR[i].Preset1 = "";
                _ram.SmartLan.EMailR[i].Preset2 = "";
                _ram.SmartLan.EMailR[i].Store = "";
                //------- Eventi di provenienza centrale ----------
            }
            //-------- Primo Parametro
            _ram.SmartLan.ServerNTP = "";
            _ram.SmartLan.TimeNTP = "";
            _ram.SmartLan.TimeZoneNTP = "";
            _ram.SmartLan.TimeZoneDescNTP = "";
            _ram.SmartLan.AbilitazioneUPNP = false;
            //-----------------------------------------------------
            //-----------------------------------------------------
        }

        /// <summary>
        /// The board read. The handler locks the UI, clears the structure and reads the board. If
        /// that read returns false, it refreshes the tabs from whatever is in the structure, keeps
        /// the old-value copies, reports with a message box and closes the connection. Otherwise it
        /// also reads the camera XML, refreshes every tab and marks the board as read.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            /*------------------------------------------
                      LETTURA SCHEDA LAN
            --------------------------------------------*/
            string gIndirizzoIP = "";
            this.toolStrip1.Focus();
            this.Cursor = Cursors.WaitCursor;
            //
            Comm Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, false);
            try
            {
                // The UI is locked before any data is changed, so the user cannot start another
                // operation while the structure is half cleared.
                AbilitaDisabilitaOperazioni(1);
                PulisciDatiSmartLAN();
                ucConfMaps myucMaps;
                ucConfOnvif myucConfOnvif;
                // A false result from `LeggiSchedaLAN` leads to this branch, which reports, closes
                // the connection and returns early, so the code after it does not run.
                if (!Comunicazione.LeggiSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1))
                {
                    StructToForm();
                    /*------------- EMAIL PARTE ------------*/
                    StructToFormEMAIL(Convert.ToInt32(this.cmbTipoEventi.Value));
                    /*-------- Address Book ------------*/
                    StructToFormAddressBook();
                    /*-------- DynDNS Client ------------*/
                    StructToFormDynDNS();
                    //
                    StructToFormNTP();
                    //
                    if (isVisibleMapsMan) {
                        // The page's first control is cast to `ucConfMaps`; any other control type
                        // throws `InvalidCastException`, which the catch below handles.
                        if (this.tabMappeGrafiche.Controls.Count > 0) {
                            myucMaps = (ucConfMaps)this.tabMappeGrafiche.Controls[0];
                            myucMaps.StructToForm();
                        }
                    }
                    //
                    if (isVisibleONVIF) {
                        if (this.tabONVIF.Controls.Count > 0) {
                            myucConfOnvif = (ucConfOnvif)this.tabONVIF.Controls[0];
                            myucConfOnvif.StructToForm();
                        }
                    }
                    //
                    OLD_Gateway = _ram.SmartLan.Gateway;
                    OLD_IP = _ram.SmartLan.IP;
                    OLD_Netmask = _ram.SmartLan.Netmask;
                    OLD_NomeUtente = _ram.SmartLan.NomeUtente;
                    OLD_Password = _ram.SmartLan.Password;
                    //
                    this.toolStripProgressBar1.Value = 0;
                    this.toolStripProgressBar1.Visible = false;
                    AbilitaDisabilitaOperazioni(0);
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
                    this.Cursor = Cursors.Default;
                    // The connection is closed here because the `return` skips the close at the
                    // end of the method.
                    Comunicazione.ChiudiConnessione();
                    return;
                }
                 ////-------------------
                string[] IndIP = _DatiGlobali.CommSettings[4].IPAddress.Split(':');
                gIndirizzoIP = IndIP[0].Trim();
                // Lettura file conf.xml
                if (!Comunicazione.LeggiXmlCamera(ref _ram, _DatiGlobali, ref toolStripProgressBar1)) {
                    if (isVisibleONVIF) {
                        if (this.tabONVIF.Controls.Count > 0) {
                            // Corrisponde al Setting di Telecamere Onvif
                            myucConfOnvif = (ucConfOnvif)this.tabONVIF.Controls[0];
                            myucConfOnvif.StructToForm();
                        }
                    }
                }
                 ////-------------------
                
                AbilitaDisabilitaOperazioni(0);
                // Tells the main form that board data is now loaded.
                _myForm.IsReadSmartLan = true;
                StructToForm();
                /*------------- EMAIL PARTE ------------*/
                StructToFormEMAIL(Convert.ToInt32(this.cmbTipoEventi.Value));
                /*-------- Address Book ------------*/
                StructToFormAddressBook();
                /*-------- DynDNS Client ------------*/
                StructToFormDynDNS();
                //
                StructToFormNTP();
                //
                if (isVisibleMapsMan) {
                    if (this.tabMappeGrafiche.Controls.Count > 0) {
                        myucMaps = (ucConfMaps)this.tabMappeGrafiche.Controls[0];
                        myucMaps.StructToForm();
                    }
                }
                //
                if (isVisibleONVIF) {
                    if (this.tabONVIF.Controls.Count > 0) {
                        // Corrisponde alla restante parte del Setting di Telecamere Onvif
                        myucConfOnvif = (ucConfOnvif)this.tabONVIF.Controls[0];
                        myucConfOnvif.StructToForm();
                    }
                }
                //
                _ram.SmartLan.bSchedaLetta = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception is reported here. The progress bar and controls are reset so that
                // the form does not stay locked with a wait cursor.
                this.toolStripProgressBar1.Value = 0;
                // The catch also reloads every tab from the structure, which may hold a mix of
                // defaults and partly read values.
                this.toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                StructToForm();
                StructToFormEMAIL(Convert.ToInt32(this.cmbTipoEventi.Value));
                StructToFormAddressBook();
                StructToFormDynDNS();
                StructToFormNTP();
                MessageBox.Show(ex.Message);
            }
            // Reached after a normal finish or after the catch, so the connection is closed on
            // both paths.
            Comunicazione.ChiudiConnessione();
        }

        private bool VerificaIPAddress(string IPAddress)
        {
            string[] Data;
            byte Cont;
            Data = IPAddress.Split('.');
            if (Data.Length != 4) { 
                return false;
            }
            else{
                for (Cont = 0; Cont < 4; Cont++){
                    if (Data[Cont].Trim() == "")
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Zero is the only value rejected; any other integer, including a negative one, counts as
        /// valid.
        /// </summary>
        private bool VerificaPorta(Int32 Porta)
        {
            if (Porta == 0) { 
                return false;
            }else{
                return true;
            }
        }

        /// <summary>
        /// Only the exact empty string fails; a name made only of spaces passes.
        /// </summary>
        private bool VerificaNomeUtente(string NomeUtente)
        {
            if (NomeUtente == "") {
                return false;
            }else{
                return true;
            }
        }

        /// <summary>
        /// Same rule as the user-name check: only "" is rejected.
        /// </summary>
        private bool VerificaPassword(string Password)
        {
            if (Password=="")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The DynDNS fields are checked only when a domain is entered; with a blank domain the
        /// method returns true. Otherwise the user name, password and domain must each be non-empty
        /// and must not trim down to exactly one character, so a user name of "a" fails.
        /// </summary>
        private bool VerificaDyndns()
        {
            if (this.txtDNSDominio.Text.Trim() != "")
            {
                if (this.txtDNSNomeUtente.Text == "" || this.txtDNSNomeUtente.Text.Trim().Length == 1)
                {
                    return false;
                }
                if (this.txtDNSPassword.Text == "" || this.txtDNSPassword.Text.Trim().Length == 1)
                {
                    return false;
                }
                // The domain is already known to be non-blank here, so in practice this only
                // rejects a domain that trims to one character, such as "x".
                if (this.txtDNSDominio.Text == "" || this.txtDNSDominio.Text.Trim().Length == 1)
                {
                    return false;
                }
            }
            return true;
        }

        //-----------------------------------------
        //
        // Verifica la necessità dell'SD Card.
        // Le sorgenti che hanno bisogno dell'SDCard sono:
        // - Invii a telecamere in caso di Eventi. E' necessaria la scheda SD perchè in questo caso la centrale deve effettuare il monitoraggio di variabili ambientali e ricevere il segnale di ripristino dello stesso evento originato, per poter processare i comandi di pre e post evento indipendentemente dalla pagina WEB aperta.

        private byte NecessariaSDCard()
        {
            // Return: 0 -> Non necessaria
            //         1 -> Email
            //         2 -> Telecamere
            //
            byte bReturn;
            // Starts at "not needed" and rises to 1 or 2 as the checks below find a reason.
            bReturn = 0;
            //
            // TAB " Attivazione "
            foreach (UltraGridRow row in this.UGEventiA.Rows)
            {
                // Se l'evento è abilitato
                if (CodificaBoolToStr(Convert.ToBoolean(row.Cells[12].Value)) == "1")
                {
                    // Column 12 of each row is read as the enable flag, so the grid's column order
                    // must keep it at that position.
                    bReturn = 1;
                    // The first enabled activation row is enough, so the loop stops there.
                    break;
                }
            }
            // Also scans the restore grid; a match here can only set the result to 1 again.
            foreach (UltraGridRow row in this.UGEventiR.Rows)
            {
                // Se l'evento è abilitato
                if (CodificaBoolToStr(Convert.ToBoolean(row.Cells[12].Value)) == "1")
                {
                    bReturn = 1;
                    break;
                }
            }
            //------- TAB Telecamera 1 e Telecamera 2
            if (_ram.TelecamereOnvif != null) {
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    if (_ram.TelecamereOnvif[i].pre > 0 || _ram.TelecamereOnvif[i].post > 0)
                    {
                        // Any camera with a pre- or post-event value above zero gives 2, even when
                        // the grids already gave 1. For example, an enabled grid row plus a camera
                        // with `pre` = 5 returns 2.
                        bReturn = 2;
                        break;
                    }
            }
            //
            return bReturn;
        }
	}
}
