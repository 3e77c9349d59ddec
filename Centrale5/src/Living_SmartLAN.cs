/*
 * Windows Forms dialog that edits the Ethernet settings kept in the shared _ram.SmartLan record.
 * The constructor stores the shared objects it is given and reads an address and a password from
 * entry 4 of CommSettings. It then calls ImpostaLingua to fill the captions through
 * StringheFunct.CercaStringa, and StructToForm to copy the stored LAN values into the controls.
 * FormToStruct does the reverse: it normalises the IP address and builds a Mac value from a prefix
 * chosen by hardware version. PulisciDatiSmartLAN resets the whole SmartLan record, its address
 * book and both e-mail event tables to defaults, and AbilitaDisabilitaOperazioni switches the
 * toolbar on or off together with the tree and tab control of the owning formMain.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using myLib;

namespace Centrale5
{
	public partial class Living_SmartLAN : System.Windows.Forms.Form 
	{
		#region DichiarazioneVariabili

		/// <summary>
		/// Shared settings image. StructToForm reads _ram.SmartLan into the controls, and
		/// FormToStruct and PulisciDatiSmartLAN write into it, so every change made here is seen by
		/// anything else that holds the same object.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Holds the string table used by every caption lookup and the CommSettings array. The
		/// constructor must assign it before ImpostaLingua runs.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Set from CommSettings[4]. The constructor reads only its IPAddress and PasswordTCP.
		/// </summary>
		private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

		/// <summary>
		/// Owning main form. AbilitaDisabilitaOperazioni reaches into its ultraTree1 and
		/// tabControl1, so those members must stay accessible from this class.
		/// </summary>
		private formMain _myForm;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl tabControl1;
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
		private System.Windows.Forms.Label lblTipoEventi;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage TabAttivazione;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiA;
		private System.Windows.Forms.TabPage TabRipristino;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiR;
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
		private System.Windows.Forms.CheckBox chkDHCP;
		private Infragistics.Win.Misc.UltraGroupBox grbModbus;
		private System.Windows.Forms.Label lblCodeModbus;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodeModBase;
		private System.Windows.Forms.NumericUpDown nudPortModbus;
		private System.Windows.Forms.Label lblPortModbus;
		private System.Windows.Forms.CheckBox ckbModbus;
		/// <summary>
		/// Unlike the other controls this combo is public, so code outside the form can reach it.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoEventi;
		private System.Windows.Forms.Button btnTestDDNS;

		private string OLD_Gateway = "";
		private string OLD_IP = "";
		private string OLD_Netmask = "";
		private string OLD_NomeUtente = "";
		private string OLD_Password = "";
		private string gAttRip = "";
		private string gsOperazione = "";

		/// <summary>
		/// Read once in the constructor, where a false value removes the matching tab page. Both
		/// fields start as true.
		/// </summary>
		private bool isVisibleMapsMan = true;
		private bool isVisibleONVIF = true;

		private string sServerNTPDefault = "0.europe.pool.ntp.org";
		private int iUpdateNTPDefault = 300;
		
		//Dati che indicano se la maps di appartenenza centrale ha subito modifiche :
		private bool NewConfMaps = false;

		//Valori modificati
		private string sIPAddress = "";
		/// <summary>
		/// The constructor sets sNomeUtente to the literal "root" in every case. It sets sPassword
		/// to the trimmed PasswordTCP, and sPassword stays empty when PasswordTCP is null.
		/// </summary>
		private string sNomeUtente = "";
		private string sPassword = "";

		/// <summary>
		/// Its isLorvivo, isBrirolix and isBrirolix2 flags choose the display text of cmbTipoD1
		/// item 5 in ImpostaLingua.
		/// </summary>
		private Personal.personalSettings MyPers = new Personal.personalSettings();
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region InizializeComponent
		/// <summary>
		/// The order of steps matters. InitializeComponent must create the controls before anything
		/// touches them. The fields must be stored before ImpostaLingua reads
		/// _DatiGlobali.StringheGlobali. StructToForm runs last, so values are loaded only after
		/// captions and the set of tab pages are final. pb and myForm are only stored here.
		/// </summary>
		public Living_SmartLAN(ref general.Tag_RAM_Globale ram,ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm) 
		{
			//
			// Richiesto per supportare il Windows Form Designer
			//
			InitializeComponent();
			this._ram = ram;
			this._DatiGlobali = DatiGlobali;
			// CommSettings must have at least five entries, otherwise indexing entry 4 throws
			// here.
			this._DatiSeriale = this._DatiGlobali.CommSettings[4];
			this._Cliente = cliente;
			this._pb = pb;
			this._myForm = myForm;
			// A null IPAddress leaves sIPAddress empty.
			if (this._DatiSeriale.IPAddress != null) 
			{
				string[] IPandHTTPPort = _DatiGlobali.CommSettings[4].IPAddress.Split(':');
				this.sIPAddress = IPandHTTPPort[0].Trim();
			}
			this.sNomeUtente = "root";
			if (this._DatiSeriale.PasswordTCP != null) this.sPassword = this._DatiSeriale.PasswordTCP.Trim();
			// Lingua predefinita
			ImpostaLingua();

			// Pages are dropped from tabControl1 only when their flag is false. The controls on
			// them still exist, and StructToForm reads none of them.
			if (this.isVisibleMapsMan == false) this.tabControl1.TabPages.Remove(this.tabMappeGrafiche);
			if (this.isVisibleONVIF == false) this.tabControl1.TabPages.Remove(this.tabONVIF);

			StructToForm();
		}
		#endregion

		#region FunzioniWindows ... IMPOSTA LINGUA al FORM
		/// <summary>
		/// Sets captions, tooltips, grid headers and combo item texts from
		/// _DatiGlobali.StringheGlobali through myLib.StringheFunct.CercaStringa. Each call passes
		/// two numbers and true. The method only assigns Text-like properties and changes no stored
		/// setting.
		/// </summary>
		private void ImpostaLingua() 
		{
		#region TOOLBAR - BOTTONI
			this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092,this._DatiGlobali.StringheGlobali,0,true);	//Ok
			this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093,this._DatiGlobali.StringheGlobali,0,true);	//Annulla
			this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100,this._DatiGlobali.StringheGlobali,0,true);	//Aiuto
		#endregion

		#region DATI SCHEDA
			this.GrpScheda.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,100,true);		// Scheda Di Rete
			this.lblIPAddress.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,102,true);		//IP Address
			// lblPorta is assigned again further down with a different lookup, and that later text
			// is the one the label keeps.
			this.lblPorta.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,107,true);					//Porta
			this.lblSubnetMask.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,103,true);			//SubNetMask
			this.lblGateway.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,104,true);				//Gateway
			this.lblDNS.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,105,true);					//DNS
			this.GrpAccount.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,106,true);				//Dati Scheda
			this.lblNomeUtente.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,108,true);		//Nome Utente
			this.lblPassword.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,109,true);			//Password
		#endregion
			
			this.tabSLan.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,110,true);				//Ethernet (LAN)
			this.tabEMail.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,111,true);			//EMAIL
			this.tabAddress.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,133,true);			//Rubrica
			this.tabMappeGrafiche.Text = myLib.StringheFunct.CercaStringa(9857,this._DatiGlobali.StringheGlobali,120,true);			//Mappe Grafiche
			this.tabONVIF.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,116,true);			//ONVIF Ipcam

			this.TabAttivazione.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,112,true);		//ATTIVAZIONE
			this.TabRipristino.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,113,true);		//RIPRISTINO
			this.lblTipoEventi.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,114,true);		//Eventi da inviare

			this.lblOggettoEMail.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,115,true);					//Oggetto
			this.lblMailServer.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,116,true);					//Mail Server
			this.lblSSL.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,149,true);						//SSL
			this.lblMailServerTimeout.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,150,true);				//Timeout
			this.lblAutentSMTP.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,143,true);				//Autent. SMTP
			// The SMTP user name and password labels use the same lookups as the account labels
			// above, so changing that string entry changes both pairs.
			this.lblNomeUtenteSMTP.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,108,true);				//Nome utente
			this.lblPasswordSMTP.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,109,true);					//Password
			this.lblPort.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,117,true);						//Default Mail Port
			this.lblMittente.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,118,true);	//Mittente

		#region RUBRICA
			// Columns are found by key in band 0 of ugAddress. The keys IDAddress, Nome and
			// Indirizzo must exist in the grid layout built by InitializeComponent.
			this.ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].Header.Caption = myLib.StringheFunct.CercaStringa(9433,this._DatiGlobali.StringheGlobali,102,true);					//Num
			this.ugAddress.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,134,true);						//Nome
			this.ugAddress.DisplayLayout.Bands[0].Columns["Indirizzo"].Header.Caption = myLib.StringheFunct.CercaStringa(9433,this._DatiGlobali.StringheGlobali,103,true);					//E-Mail
			// The ID column gets a fixed background colour rather than a value from the string
			// table.
			this.ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].CellAppearance.BackColor = Color.LightSteelBlue;
		#endregion

			this.GrpEmail.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,132,true);				//Dati E-Mail
			this.lblDNSServizio.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,144,true);			//Servizio DNS
			this.GrpDynDNS.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,136,true);				//DYNDNS
			this.lblDNSDominio.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,137,true);			//Dominio
			this.lblDNSNomeUtente.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,138,true);		//Nome Utente
			this.lblDNSPassword.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,139,true);			//Password
			this.lblUpdateDNS.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,140,true);			//Intervallo Aggiornamento
			this.lblUpdateDNSUDM.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,142,true);		//ore
			// All three show-password buttons share a single caption entry.
			this.btnMostraPwdAccount.Text  = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,141,true);	//Mostra
			this.btnMostraPwdDynDNS.Text  = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,141,true);	//Mostra
			this.btnMostraPwdSMTP.Text  = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,141,true);		//Mostra
			this.lblPorta.Text = myLib.StringheFunct.CercaStringa(9479,this._DatiGlobali.StringheGlobali,0,true);					//Porta
			this.lblPortaWebServer.Text = myLib.StringheFunct.CercaStringa(9480,this._DatiGlobali.StringheGlobali,0,true);			//Porta HTML
			this.lblPortaSSL.Text = myLib.StringheFunct.CercaStringa(9625,this._DatiGlobali.StringheGlobali,0,true);				//Porta SSL
			this.lblTimeout.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,145,true);			//Timeout
			this.lblMailAccount.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,146,true);		//Account da Usare
			this.btnPreconfig.Text = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,147,true);			//Preconfigura
			
			this.GrpNtpClient.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,132,true);					//Client NTP
			this.lblTimeZone.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,133,true);					//TimeZone
			this.chkServerNTP.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,134,true);					//Server NTP
			this.lblNtpServer.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,135,true);					//Indirizzo IP server NTP
			this.lblUpdateNTP.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,136,true);					//Intervallo di aggiornamento
			this.lblUpdateNTPUDM.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,137,true);				//secondi
			this.chkAbilitaUPNP.Text = myLib.StringheFunct.CercaStringa(9867,this._DatiGlobali.StringheGlobali,143,true);				//UPNP
			this.chkDHCP.Text = myLib.StringheFunct.CercaStringa(9880,this._DatiGlobali.StringheGlobali,100,true);

			this.grbModbus.Text = myLib.StringheFunct.CercaStringa(9880,this._DatiGlobali.StringheGlobali,116,true);
			this.ckbModbus.Text = myLib.StringheFunct.CercaStringa(9880,this._DatiGlobali.StringheGlobali,117,true);
			this.lblPortModbus.Text = myLib.StringheFunct.CercaStringa(9880,this._DatiGlobali.StringheGlobali,118,true);
			this.lblCodeModbus.Text = myLib.StringheFunct.CercaStringa(9880,this._DatiGlobali.StringheGlobali,119,true);
			// cmbTipoD1 must already hold at least six items from the designer. Item 0 gets a
			// localised caption here and item 5 is set just below.
			this.cmbTipoD1.Items[0].DisplayText = myLib.StringheFunct.CercaStringa(9420,this._DatiGlobali.StringheGlobali,148,true);

			this.btnTestDDNS.Text = myLib.StringheFunct.CercaStringa(9899,this._DatiGlobali.StringheGlobali,115,true);
			// Item 5 shows a host name picked by the first true flag among isLorvivo, isBrirolix
			// and isBrirolix2, checked in that order. The last text is used when none is set, and
			// the two Brirolix flags give the same text.
			if (MyPers.isLorvivo == true) this.cmbTipoD1.Items[5].DisplayText = "ddns-one.example";
			else if (MyPers.isBrirolix == true) this.cmbTipoD1.Items[5].DisplayText = "ddns-two.example";
			else if (MyPers.isBrirolix2 == true) this.cmbTipoD1.Items[5].DisplayText = "ddns-two.example";
			else this.cmbTipoD1.Items[5].DisplayText = "ddns-three.example";

		}
		#endregion

		#region FunzioniWindows ... STRUCT TO FORM
		/// <summary>
		/// Copies the LAN part of _ram.SmartLan into the Ethernet tab. Numeric values go through
		/// try/catch for two reasons: NumericUpDown.Value throws when given a number outside
		/// Minimum..Maximum, and Convert.ToInt32 throws on non-numeric text. In both cases the
		/// control falls back to its Minimum.
		/// </summary>
		private void StructToForm() 
		{
		#region ETHERNET ... ONVIF CLIENT ... ONVIF Device Server

			// The comparison ignores case, so the "dhcp" written by FormToStruct ticks the box.
			// Every other value, including an empty string, clears it, and a null BootProto would
			// throw here.
			if (_ram.SmartLan.BootProto.ToUpper() == "DHCP") this.chkDHCP.Checked = true; else this.chkDHCP.Checked = false;
			this.txtIP.Text = _ram.SmartLan.IP;
			this.txtSUBNET.Text = _ram.SmartLan.Netmask;
			this.txtGATEWAY.Text = _ram.SmartLan.Gateway;
			this.txtDNS.Text = _ram.SmartLan.DNS;

			// Port is assigned without conversion, unlike the two ports below, which are read from
			// strings.
			try	{this.nudPorta.Value = _ram.SmartLan.Port;}catch {this.nudPorta.Value = this.nudPorta.Minimum;}
			try	{this.nudPortaServerWeb.Value = Convert.ToInt32(_ram.SmartLan.WebServerPort);}catch {this.nudPortaServerWeb.Value = this.nudPortaServerWeb.Minimum;}
			try	{this.nudPortaSSL.Value = Convert.ToInt32(_ram.SmartLan.SSLPort);}catch {this.nudPortaSSL.Value = this.nudPortaSSL.Minimum;}
			try	
			{
				// A Timeout of "-" disables the control and leaves its value as it was, and
				// FormToStruct then keeps the "-". If conversion fails, the catch sets Minimum,
				// but Enabled stays true because it was set before the conversion.
				if (_ram.SmartLan.Timeout == "-") {
					this.nudTimeout.Enabled=false;
				} else {
					this.nudTimeout.Enabled=true;
					this.nudTimeout.Value = Convert.ToInt32(_ram.SmartLan.Timeout);
				}
			}catch {this.nudTimeout.Value = this.nudTimeout.Minimum;}
			this.txtNomeUtente.Text = _ram.SmartLan.NomeUtente;
			this.txtPassword.Text = _ram.SmartLan.Password;
			
			// The UPnP flag maps straight to the checkbox, and FormToStruct writes it back the
			// same way.
			this.chkAbilitaUPNP.Checked = _ram.SmartLan.AbilitazioneUPNP;
			#endregion

			// Puts the cursor in the IP field when the form opens.
			this.txtIP.Focus();
		}
		#endregion

		#region FunzioniWindows ... FORM TO STRUCT
		/// <summary>
		/// Writes the Ethernet controls back into _ram.SmartLan. It sets BootProto from the
		/// checkbox and normalises the IP. It then builds Mac from a prefix chosen by VersioneHW
		/// plus three padded parts.
		/// </summary>
		private void FormToStruct()
		{
			string str2 = "";
			string str3 = "";
			string str4 = "";

			// Only the checkbox decides BootProto, so any stored value other than "dhcp" or "none"
			// is replaced by one of these two on save.
			if (this.chkDHCP.Checked == true) this._ram.SmartLan.BootProto = "dhcp"; else this._ram.SmartLan.BootProto = "none";
			this._ram.SmartLan.IP = this.txtIP.Text ;
			string[] IPAddr = this._ram.SmartLan.IP.Split('.');
			try	{if (IPAddr.Length == 4) this._ram.SmartLan.IP = Convert.ToByte(IPAddr[0]).ToString() + "." + Convert.ToByte(IPAddr[1]).ToString() + "." + Convert.ToByte(IPAddr[2]).ToString() + "." + Convert.ToByte(IPAddr[3]).ToString(); else this._ram.SmartLan.IP = this.txtIP.Text;}catch {this._ram.SmartLan.IP = this.txtIP.Text;}

			string header;
			// Only "ATM" selects a different prefix. "AXS" and every other value, including an
			// empty one, share the same first three octets.
			switch (this._ram.SmartLan.VersioneHW) 
			{
				case "AXS":
					header = "00:40:8C:";
					break;
				case "ATM":
					header = "00:04:25:";
					break;
				default:
					header = "00:40:8C:";
					break;
			}

			// Tests the BootProto just written above. DHCP gets three random bytes as the suffix,
			// while a static address reuses the last three IP octets.
			if (this._ram.SmartLan.BootProto == "dhcp") 
			{
				byte[] bMac = new Byte[3];
				// A new Random is created on each call, so saving in DHCP mode can produce a
				// different Mac suffix each time.
				Random rnd = new Random();
				rnd.NextBytes(bMac);
				// Each byte goes through ConvertAny2Any with 10 and 16, and the result is padded
				// on the left with '0' to at least two characters, so a one-character result gains
				// a leading zero.
				str2 = myLib.general.ConvertAny2Any(bMac[0].ToString(),10,16).PadLeft(2,'0');
				str3 = myLib.general.ConvertAny2Any(bMac[1].ToString(),10,16).PadLeft(2,'0');
				str4 = myLib.general.ConvertAny2Any(bMac[2].ToString(),10,16).PadLeft(2,'0');
				_ram.SmartLan.Mac = header + str2 + ":" + str3 + ":" + str4;
			} 
			else 
			{
				if (this._ram.SmartLan.IP != "") 
				{
					IPAddr = this._ram.SmartLan.IP.Split('.');
					if (IPAddr.Length == 4) 
					{
						str2 = myLib.general.ConvertAny2Any(IPAddr[1],10,16).PadLeft(2,'0');
						str3 = myLib.general.ConvertAny2Any(IPAddr[2],10,16).PadLeft(2,'0');
						str4 = myLib.general.ConvertAny2Any(IPAddr[3],10,16).PadLeft(2,'0');
						this._ram.SmartLan.Mac = header + str2 + ":" + str3 + ":" + str4;
					} 
					else this._ram.SmartLan.Mac = header + "CD:00:5C";
				} 
				else this._ram.SmartLan.Mac = header + "CD:00:5C";
			}

			// Port is stored as an int, while WebServerPort and SSLPort are stored as strings,
			// matching how StructToForm reads them back.
			this._ram.SmartLan.Port = Convert.ToInt32(this.nudPorta.Value);
			this._ram.SmartLan.WebServerPort = Convert.ToString(this.nudPortaServerWeb.Value);
			this._ram.SmartLan.SSLPort = Convert.ToString(this.nudPortaSSL.Value);
			// The "-" marker is preserved, so a disabled Timeout is still disabled after saving.
			if (this._ram.SmartLan.Timeout != "-") this._ram.SmartLan.Timeout = Convert.ToString(this.nudTimeout.Value);
			// Netmask, Gateway and DNS are copied as typed, without the normalisation applied to
			// the IP.
			this._ram.SmartLan.Netmask = this.txtSUBNET.Text;
			this._ram.SmartLan.Gateway = this.txtGATEWAY.Text;
			this._ram.SmartLan.DNS = this.txtDNS.Text;
			this._ram.SmartLan.NomeUtente = this.txtNomeUtente.Text;
			this._ram.SmartLan.Password = this.txtPassword.Text;

			this._ram.SmartLan.AbilitazioneUPNP = this.chkAbilitaUPNP.Checked;
		}
		#endregion

		#region FunzioniWindows ... ABILITA DISABILITA OPERAZIONI SUL VIRTUAL MAPPING
		/// <summary>
		/// Abilita/disabilita i controlli del TreeView, dei Folders e Toolbar
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op) 
		{
			// Op 0 enables and Op 1 disables this form's toolbar together with the main form's
			// ultraTree1 and tabControl1. Any other value changes nothing.
			switch (Op) 
			{
				case 0:
					this.toolStrip1.Enabled = true;
					this._myForm.ultraTree1.Enabled = true;
					this._myForm.tabControl1.Enabled = true;
					break;
				case 1:
					this.toolStrip1.Enabled = false;
					this._myForm.ultraTree1.Enabled = false;
					this._myForm.tabControl1.Enabled = false;
					break;
			}
		}
		#endregion

		#region PULISCI DATI SMARTLAN
		/// <summary>
		/// Resets the SmartLan record to empty values or defaults: port 5004, web port "80", SSL
		/// port "443", mail port "25", and the three mail security flags set to "off". Timeout and
		/// VersioneHW are not touched.
		/// </summary>
		private void PulisciDatiSmartLAN() 
		{
			this._ram.SmartLan.Mac = "";
			this._ram.SmartLan.BootProto = "";
			this._ram.SmartLan.Protocollo = 0;
			this._ram.SmartLan.Media = "";
			this._ram.SmartLan.IP = "";
			this._ram.SmartLan.Netmask = "";
			this._ram.SmartLan.Broadcast = "";
			this._ram.SmartLan.Gateway = "";
			this._ram.SmartLan.DNS = "";
			this._ram.SmartLan.Server = "";
			this._ram.SmartLan.From = "";
			this._ram.SmartLan.Port = 5004;
			this._ram.SmartLan.WebServerPort = "80";
			this._ram.SmartLan.SSLPort = "443";
			this._ram.SmartLan.NomeUtente = "";
			this._ram.SmartLan.Password = "";
			this._ram.SmartLan.ObjectEmailMessage = "";
			this._ram.SmartLan.MailServerAddress = "";
			this._ram.SmartLan.MailServerPort = "25";
			this._ram.SmartLan.MailSender = "";
			this._ram.SmartLan.MailServerNomeUtente = "";
			this._ram.SmartLan.MailServerPassword = "";
			this._ram.SmartLan.MailChkAuth = "off";
			this._ram.SmartLan.MailSTARTTLS = "off";
			this._ram.SmartLan.MailTLSSSL = "off";
			this._ram.SmartLan.ObjectEmailMessage = "";
			this._ram.SmartLan.DynDNSDomainName = "";
			this._ram.SmartLan.DynDNSUsername = "";
			this._ram.SmartLan.DynDNSPassword = "";
			this._ram.SmartLan.DynDNSRefresh = "";

			// Address book IDs are 1-based, so element 0 gets ID 1. AddressBook must have at least
			// MAX_NUM_ADDRESSBOOK elements.
			for (short i = 0; i < general.MAX_NUM_ADDRESSBOOK; i++) 
			{
				this._ram.SmartLan.AddressBook[i].ID = (short)(i+1);
				this._ram.SmartLan.AddressBook[i].Nome = "";
				this._ram.SmartLan.AddressBook[i].EMail = "";
			}

			// EMailA and EMailR are reset in the same loop, and each must have at least
			// MAX_NUM_EVENTI elements. Both get IDs from 1 and the same cleared fields, and they
			// differ only in Mode: 0 for EMailA and 1 for EMailR.
			for (int i=0;i < general.MAX_NUM_EVENTI;i++) 
			{
				this._ram.SmartLan.EMailA[i].ID = i+1;
				this._ram.SmartLan.EMailA[i].Sel = false;
				this._ram.SmartLan.EMailA[i].Mode = 0;
				this._ram.SmartLan.EMailA[i].Address = 0;
				this._ram.SmartLan.EMailA[i].Body = "";
				this._ram.SmartLan.EMailA[i].InsLog = false;
				this._ram.SmartLan.EMailA[i].Attachment = "";
				this._ram.SmartLan.EMailA[i].IDWebCam = "";
				this._ram.SmartLan.EMailA[i].Preset1 = "";
				this._ram.SmartLan.EMailA[i].Preset2 = "";
				this._ram.SmartLan.EMailA[i].Store = "";
				this._ram.SmartLan.EMailR[i].ID = i+1;
				this._ram.SmartLan.EMailR[i].Sel = false;
				this._ram.SmartLan.EMailR[i].Mode = 1;
				this._ram.SmartLan.EMailR[i].Address = 0;
				this._ram.SmartLan.EMailR[i].Body = "";
				this._ram.SmartLan.EMailR[i].InsLog = false;
				this._ram.SmartLan.EMailR[i].Attachment = "";
				this._ram.SmartLan.EMailR[i].IDWebCam = "";
				this._ram.SmartLan.EMailR[i].Preset1 = "";
				this._ram.SmartLan.EMailR[i].Preset2 = "";
				this._ram.SmartLan.EMailR[i].Store = "";
			}

			// The NTP fields are cleared and UPnP is switched off last.
			this._ram.SmartLan.ServerNTP = "";
			this._ram.SmartLan.TimeNTP = "";
			this._ram.SmartLan.AbilitazioneUPNP = false;
		}
		#endregion
	}
}
