/*
 * Drives a monitoring form for an alarm control panel: it builds a private copy of the panel
 * memory image, fills every visible text from the shared string tables, and on load opens a
 * connection and checks the firmware revision and the remote-assistance permission. It then shapes
 * the tab set and the action groups according to the first three characters of the firmware
 * string. The thermostat part keeps one termostato structure, TermTast, in step with the radio
 * buttons and with 25 sliders. The sliders tb0–tb23 hold the hourly program and tb24 holds the
 * manual temperature. Stored values are shown offset by 100.
 */
#region Using directives

using Talmenex.Linear;
using myLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;

#endregion

namespace Centrale5
{
	/// <summary>
	/// Sommario di Living_Monitoring_Brirolix.
	/// </summary>
	public partial class Living_Monitoring_Brirolix : System.Windows.Forms.Form
	{
		#region Dichiarazione variabili
		/// <summary>
		/// Fixed 384-byte buffer allocated once with the form; nothing in this file resizes it.
		/// </summary>
		private byte[] Display = new byte[384];
		private byte[] Led = new byte[1];

		private bool bDisplayPos = true;
		private bool bIsTab = false;

		/// <summary>
		/// Two 32×96 tables of 3072 entries each; Load passes both by reference to initMatrix,
		/// which fills them before the zone tables are created.
		/// </summary>
		public short[,] x = new short[32, 96];
		public short[,] y = new short[32, 96];

		private byte TTY = 1;
		private byte TTY_Type = 0;

		// dichiarazione variabile globali di stato attuale e precedente
		private general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[general.MAX_NUM_PARTIZIONI];

		/// <summary>
		/// Each current-state field below is paired with a Pred* field of the same type for the
		/// previous state; in the walk-test and fault polls, a null array inside the Pred* copy
		/// marks the first poll.
		/// </summary>
		private general.T_Zone_RealTime ZoneRealTime = new general.T_Zone_RealTime();
		private general.T_Zone_RealTime PredZoneRealTime = new general.T_Zone_RealTime();

		private general.T_Timer_RealTime TimerRealTime = new general.T_Timer_RealTime();
		private general.T_Timer_RealTime PredTimerRealTime = new general.T_Timer_RealTime();

		private general.T_Guasti_RealTime GuastiRealTime = new general.T_Guasti_RealTime();
		private general.T_Guasti_RealTime PredGuastiRealTime = new general.T_Guasti_RealTime();

		private general.T_WalkTEst_RealTime WTZoneRealTime = new general.T_WalkTEst_RealTime();
		private general.T_WalkTEst_RealTime PredWTZoneRealTime = new general.T_WalkTEst_RealTime();

		/// <summary>
		/// Five previous-state device sets, all of the same t_dev_presenti type, each starting as a
		/// fresh instance.
		/// </summary>
		private general.t_dev_presenti PredDevPresenti = new general.t_dev_presenti();
		private general.t_dev_presenti PredDevScomparsi = new general.t_dev_presenti();
		private general.t_dev_presenti PredDevSabotati = new general.t_dev_presenti();
		private general.t_dev_presenti PredDevClonati = new general.t_dev_presenti();
		private general.t_dev_presenti PredDevAttivati = new general.t_dev_presenti();

		/// <summary>
		/// Ten siren status records each; InizializzaSirene reads Byte1 and Byte2 of StatoSirene[i]
		/// for every siren index, so the siren count must not exceed this length.
		/// </summary>
		private general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
		private general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];

		private general.T_StatoIsolatore StatoIsolatore = new general.T_StatoIsolatore();
		private general.T_StatoIsolatore PredStatoIsolatore = new general.T_StatoIsolatore();

		/// <summary>
		/// Presence strings and their previous values start empty rather than null.
		/// </summary>
		private string TTXPresenti = "";
		private string PredTTXPresenti = "";

		private string EXPPresenti = "";
		private string PredEXPPresenti = "";

		private string PROPresenti = "";
		private string PredPROPresenti = "";


		/// <summary>
		/// Nine read flags; Load sets entries 0 to 7 to false before the tables are built.
		/// </summary>
		private bool[] MaskTabRead = new Boolean[9];
		private byte Area = 0;
		private System.Windows.Forms.Button btnDefaultTastiera = null;
		private bool isCrono = false;
		private bool isGuasti = false;
		public bool bLoadTemp = false;

		// dichiarazione array per riempimento matrici
		private object[] Riga1 = new object[5];
		private object[] Riga2 = new object[3];

		private bool isShowToolTip = false;

		/// <summary>
		/// Sized for twice the logical terminal count, matching the walk-test rows where a balanced
		/// terminal also uses index logic + MAX_NUM_TERMINALI_LOGICI; Load sets every entry to
		/// true.
		/// </summary>
		private bool[] VettTermArea = new Boolean[general.MAX_NUM_TERMINALI_LOGICI * 2];
		private ushort TTY_Vocali = 0;
		#region ISO

		#endregion
		#region HEADER - DIMENSIONAMENTO - VALORE_DEFAULT - SWINFO

		#endregion
		private byte gbIndirizzoIsolatore = 0;
		/// <summary>
		/// One hundred key slots, each set to 255 in Load before the connection state is checked.
		/// </summary>
		private byte[] BufferTasti = new byte[100];
		private bool bSemaforo = true;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region 	   costruttori e distruttori
		/// <summary>
		/// Builds the form around its own RAM image rather than the caller's object. Only the
		/// fields copied below come from the ram argument. DatiGlobali is stored for all later
		/// string and table lookups. InitializeComponent must run first, because ImpostaLingua
		/// writes into the designer-created controls.
		/// </summary>
		public Living_Monitoring_Brirolix(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
            InitializeComponent();
			_Cliente = Cliente;
			// The new image is built from the customer's model number and firmware string; the
			// next lines then overwrite just the firmware, the installer code, the modem serial
			// port and the physical descriptions with the caller's values.
			_ram = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);
			_ram.firmware = ram.firmware;
			_ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;
			_ram.Modem.SerialPort = ram.Modem.SerialPort;
			// The loop is bounded by the caller's array length, so _ram.Descrizioni.fisici must be
			// at least that long or the copy throws IndexOutOfRangeException.
			for (int i = 0; i < ram.Descrizioni.fisici.Length; i++) _ram.Descrizioni.fisici[i].descrizione = ram.Descrizioni.fisici[i].descrizione;
			_DatiGlobali = DatiGlobali;

			// Thermostat defaults are set before the texts, and they stay in place until data is
			// read from the panel.
			inizializzaTermostato();

			ImpostaLingua();
		}

		/// <summary>
		/// Metodo che imposta i testi 
		/// </summary>
		private void ImpostaLingua()
		{
			// Every text comes from CercaStringa(section, table, index, true), and several
			// controls share one entry. For example, button2, button3, button4, button6, button7
			// and button8 all show section 9373 index 105.
			tabPageTastiera.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 100, true);
			tabPageAree.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101, true);
			tabPageZone.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 102, true);
			tabPageTimers.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103, true);
			tabPagePeriferiche.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104, true);
			tabPageInfoPeriferiche.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 138, true);
			tabPageIsolatore.Text = StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 100, true);

			tabPageWalkTest.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 100, true);
			tabPageSirene.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 104, true); ;
			button2.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
			button1.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 106, true);
			button3.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
			btnResetAllarme.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 111, true);

			GrpAzioniAree.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
			GrpControlli.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 107, true);

			lblStatoInserimento.Text	= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 112, true);
			lblStatoAllarme.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 113, true);
			lblStatoSabotaggio.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 114, true);
			lblAbAutoinserimenti.Text	= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 115, true);



			lblInserimentoCodice.Text	= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 100, true);
			btnInserimentoTotale.Text	= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 101, true);
			btnInserimentoParziale.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 102, true);
			btnInserimentoIstantaneo.Text = StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 103, true);
			btnDisinserimento.Text		= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 104, true);
			btnResetAllarme.Text		= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 105, true);



			//################	ZONE
			GrpAzioniZone.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
			GrpAzioniUscite.Text	= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
			button4.Text			= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
			btnZoneAreaALL.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126, true);

			GrpLegendaZone.Text			= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151, true);
			GrpLegendaUscite.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151, true);
			lblLegendaZonaOK.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 152, true);
			lblLegendaZonaALL.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 153, true);
			lblLegendaZonaSAB.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 154, true);
			lblLegendaZonaMALL.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 155, true);
			lblLegendaZonaMSAB.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 156, true);
			lblLegendaZonaTEST.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 157, true);
			lblLegendaZonaESCL.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 158, true);
			lblLegendaUscitaON.Text		= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 159, true);
			lblLegendaUscitaOFF.Text	= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 160, true);

			btnEsclusioneZona.Text		= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 106, true);
			btnInclusioneZona.Text		= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 107, true);
			btnAttivazioneUscita.Text	= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 108, true);
			btnDisattivazioneUscita.Text	= StringheFunct.CercaStringa(9461, _DatiGlobali.StringheGlobali, 109, true);

			
			//################	TIMERS
			button6.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);


			GrpLegendaTimers.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 151, true);
			lblLegendaTimerENABLED.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 161, true);
			lblLegendaTimerNOTENABLED.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 162, true);
			lblLegendaTimerATTIVO.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 163, true);

			//################	PERIFERICHE
			button7.Text			= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);

			GrpTastierePER.Text		= StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
			GrpProxyPER.Text		= StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true);
			GrpExpanderPER.Text		= StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true);

			//################	PERIFERICHE INFO
			tabPageTLEInfo.Text	= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 139, true);
			tabPageISInfo.Text	= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 140, true);
			GrpiTastierePER.Text	= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 141, true);
			GrpiProxyPER.Text		= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 142, true);
			GrpiExpanderPER.Text	= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 143, true);
			GrpiSirenePER.Text		= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 144, true);
			GrpiIsolatoriPER.Text	= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 145, true);
			GrpiNexusPER.Text	= StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0, true);

			button12.Text				= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);
			button9.Text			= StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 146, true);

			//################	WALK TEST
			button8.Text			= StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 105, true);
			btnWTStart.Text			= StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 101, true);
			btnWTStampa.Text        = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 170, true); 
			lblInfoWT.Text			= StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 103, true);

			//################	ISOLATORE
			lblIndirizzoIsolatore.Text	= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 101, true);
			grIsolatore.Text			= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 103, true);
			lblVLine_Isolatore.Text		= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 104, true);
			lblQoS_BusA.Text			= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 105, true);
			lblQoS_BusB.Text			= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 106, true);
			btnResetIsolatori.Text		= StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 107, true);


			// Tooltips are set only on the three check buttons; btnScriviCrono starts disabled, so
			// writing the thermostat program is not available until something re-enables it.
			toolTip1.SetToolTip(btnCHKTTX, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 164, true));
			toolTip1.SetToolTip(btnCHKPRO, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 165, true));
			toolTip1.SetToolTip(btnCHKEXP, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 166, true));
			btnScriviCrono.Enabled = false;
			
			chkCrono_TTY.Text		= StringheFunct.CercaStringa(9626, _DatiGlobali.StringheGlobali, 0, true);
			btnLeggiCrono.Text		= StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
			btnScriviCrono.Text		= StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
			grpRegolazione.Text		= StringheFunct.CercaStringa(9627, _DatiGlobali.StringheGlobali, 0, true);
			rbTermo_Spento.Text		= StringheFunct.CercaStringa(9628, _DatiGlobali.StringheGlobali, 100, true);
			rbTermo_Manuale.Text	= StringheFunct.CercaStringa(9628, _DatiGlobali.StringheGlobali, 101, true);
			rbTermo_Giornaliero.Text = StringheFunct.CercaStringa(9628, _DatiGlobali.StringheGlobali, 102, true);
			rbTermo_Settimanale.Text = StringheFunct.CercaStringa(9628, _DatiGlobali.StringheGlobali, 103, true);
			rbTermo_Antigelo.Text	= StringheFunct.CercaStringa(9628, _DatiGlobali.StringheGlobali, 104, true);
			grpProgrammazione.Text	= StringheFunct.CercaStringa(9629, _DatiGlobali.StringheGlobali, 0, true);
			rbTermo_PRG_Giornaliera.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 100, true);
			rbTermo_PRG_Lunedi.Text	= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 101, true);
			rbTermo_PRG_Martedi.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 102, true);
			rbTermo_PRG_Mercoledi.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 103, true);
			rbTermo_PRG_Giovedi.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 104, true);
			rbTermo_PRG_Venerdi.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 105, true);
			rbTermo_PRG_Sabato.Text	= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 106, true);
			rbTermo_PRG_Domenica.Text= StringheFunct.CercaStringa(9630, _DatiGlobali.StringheGlobali, 107, true);
			grpModalita.Text		= StringheFunct.CercaStringa(9631, _DatiGlobali.StringheGlobali, 0, true);
			rbTermo_MODE_Estate.Text= StringheFunct.CercaStringa(9632, _DatiGlobali.StringheGlobali, 100, true);
			rbTermo_MODE_Inverno.Text= StringheFunct.CercaStringa(9632, _DatiGlobali.StringheGlobali, 101, true);
			lblTR_Temp.Text			= StringheFunct.CercaStringa(9633, _DatiGlobali.StringheGlobali, 0, true);
			
			GrpSirene.Text			= StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true);

			//SIRENE
			lbl1_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl2_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl3_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl4_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl5_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl6_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl7_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl8_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);
			lbl9_Grp1.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 100, true);

			lbl1_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl2_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl3_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl4_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl5_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl6_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl7_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl8_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);
			lbl9_Grp2.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 101, true);

			lbl1_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl2_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl3_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl4_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl5_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl6_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl7_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl8_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);
			lbl9_Grp3.Text			= StringheFunct.CercaStringa(9635, _DatiGlobali.StringheGlobali, 102, true);

			//ISOLATORI
			CaricaCombo("ADD", ref cmbIndirizzoIsolatore, 0);
			
			chkGuasti.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 100, true);
		}

		/// <summary>
		/// Only mode "ADD" does anything; any other mode leaves the combo untouched. The combo is
		/// rebuilt from scratch: a labelled entry with value 0 comes first, then values 1 to
		/// MAX_NUM_TTX, each shown as its own number. With N = MAX_NUM_TTX, the combo ends up with
		/// N + 1 items.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
			byte i;
			switch (mode)
			{
				case "ADD":
					cmb.Items.Clear();
					cmb.Items.Add(0, StringheFunct.CercaStringa(9644, _DatiGlobali.StringheGlobali, 102, true));
					// The counter is a byte, so each value is Convert.ToByte(i+1) and its display
					// text is the same number as a string.
					for(i=0; i < MAX_NUM_TTX; i++) 
					{
						cmb.Items.Add(Convert.ToByte(i+1), (i + 1).ToString());

					}
					// sel is a list position, not an item value; because values run 0, 1, 2… in
					// list order, the two coincide here.
					cmb.SelectedIndex = sel;
					break;
				default:
					break;

			}
		}
		#endregion

		#region 	LIVING_MONITORING_BRIROLIX_LOAD
		/// <summary>
		/// Runs the startup sequence against the panel. If either the firmware read or the
		/// remote-assistance check fails, the connection is closed and the form closes before any
		/// table is built. Otherwise the title, the matrices and the zone and output tables are
		/// prepared, and then tabs and buttons are shown or hidden by firmware family and by
		/// connection state.
		/// </summary>
		private void Living_Monitoring_Brirolix_Load(object sender, System.EventArgs e)
		{
			// creo oggetto di comunicazione
			myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true);
			// The firmware revision read doubles as the connection test; on failure, Close is
			// followed by return so that no further code touches myComm.
			if(!myComm.LeggiRevisioneFirmwareNoMsgCtrl(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				myComm.ChiudiConnessione();
				Close();
				return;
			}
			// verifica abilitazione teleassistenza
			bool IsAbilitataTeleassistenza = myComm.IsEnableTeleassistenza();
			if (!IsAbilitataTeleassistenza)
			{
				MessageBox.Show(StringheFunct.CercaStringa(9475, _DatiGlobali.StringheGlobali, 0, true));
				myComm.ChiudiConnessione();
				Close();
				return;
			}
			// The title is looked up by TipoCentrale and by Modello, and the release shown comes
			// from the copied _ram.firmware, not from _Cliente.Firmware.
			this.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome + ' ' + _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " - Release: " + _ram.firmware;

			for (byte i = 0; i < 8; i++) MaskTabRead[i] = false;
			// The matrices must be filled before CreaTabellaZone and CreaTabellaUscite run below.
			initMatrix(ref x, ref y);

			CreaTabellaZone();
			CreaTabellaUscite();

			// Firmware is compared on its first three characters, for example "2.1" from "2.15"; a
			// firmware string shorter than three characters makes Substring throw
			// ArgumentOutOfRangeException.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				// Family 1.0 loses walk test, sirens, isolator and device info, and it gets no
				// walk-test table.
				case "1.0":
					tabPages.TabPages.Remove(tabPageWalkTest);
					tabPages.TabPages.Remove(tabPageSirene);

					tabPages.TabPages.Remove(tabPageIsolatore);
					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					break;
				// 2.0 and 2.1 keep the walk test, so its table is created, but they lose sirens,
				// isolator and device info.
				case "2.0":
				case "2.1":
					tabPages.TabPages.Remove(tabPageSirene);

					tabPages.TabPages.Remove(tabPageIsolatore);
					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					CreaTabellaZoneWT();
					break;
				// 3.0 keeps the isolator tab and refreshes the slider labels before building the
				// walk-test table.
				case "3.0":
					AggiornaLabelSlider();
					CreaTabellaZoneWT();
					tabPages.TabPages.Remove(tabPageSirene);

					tabPages.TabPages.Remove(tabPageInfoPeriferiche);
					break;
				// 4.0 removes only the siren tab.
				case "4.0":
					tabPages.TabPages.Remove(tabPageSirene);
					AggiornaLabelSlider();
					CreaTabellaZoneWT();
					break;
				// Any other prefix keeps every tab except the walk test, and it builds no
				// walk-test table.
				default:
					tabPages.TabPages.Remove(tabPageWalkTest);
					break;
			}

			// The thermostat checkbox is hidden before the keypad information is read and the
			// keypads are initialised.
			chkCrono_TTY.Visible = false;
			byte iResult = LeggiInformazioniMonitoringTastiere();

			InizializzaTASTIERE();
			for (byte i = 0; i < 2 * general.MAX_NUM_TERMINALI_LOGICI; i++) VettTermArea[i] = true;
			for (byte i = 0; i < BufferTasti.Length; i++) BufferTasti[i] = 255;
			// timer1 stays disabled in both branches. When connected, the action buttons are shown
			// and the three check buttons are hidden; otherwise only button2 remains visible.
			if (myComm.IsConnected())
			{
				timer1.Enabled = false;

				button2.Visible = true;
				button3.Visible = true;
				button4.Visible = true;
				button6.Visible = true;
				button7.Visible = true;
				button8.Visible = true;
				button10.Visible = true;

				btnCHKEXP.Visible = false;
				btnCHKPRO.Visible = false;
				btnCHKTTX.Visible = false;
				// On a live connection the isolator tab is removed even for 3.0 and 4.0, where the
				// firmware switch above kept it.
				tabPages.TabPages.Remove(tabPageIsolatore);
			}
			else
			{
				timer1.Enabled = false;

				button2.Visible = true;
				button3.Visible = false;
				button4.Visible = false;
				button6.Visible = false;
				button7.Visible = false;
				button8.Visible = false;
				button10.Visible = false;

				// The check buttons appear only when communication channel 4 has TipoComm 0.
				if (_DatiGlobali.CommSettings[4].TipoComm == 0)
				{
					btnCHKEXP.Visible = true;
					btnCHKPRO.Visible = true;
					btnCHKTTX.Visible = true;
				}
				else
				{
					btnCHKEXP.Visible = false;
					btnCHKPRO.Visible = false;
					btnCHKTTX.Visible = false;
				}		
			}
			// The second firmware switch decides whether the action groups can be used. Family 1.0
			// hides all three and returns at once; every other prefix shows them.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					GrpAzioniAree.Visible = false;
					GrpAzioniZone.Visible = false;
					GrpAzioniUscite.Visible = false;
					return;
				case "2.0":
				case "2.1":
					GrpAzioniAree.Visible = true;
					GrpAzioniZone.Visible = true;
					GrpAzioniUscite.Visible = true;
					break;
				default:
					GrpAzioniAree.Visible = true;
					GrpAzioniZone.Visible = true;
					GrpAzioniUscite.Visible = true;
					break;
			}

			

		}
		#endregion

		#region	Termostato
		/// <summary>
		/// Default thermostat: regulation type 0, season value 0 (shown as winter by
		/// StructToFormTermostato), and every temperature slot (manual, 24 daily and 7×24 weekly)
		/// set to 100.
		/// </summary>
		private void inizializzaTermostato()
		{
			TermTast = new Living_Monitoring.termostato();
			TermTast.tipo_regolazione = 0;
			TermTast.estate_inverno = 0;
			TermTast.temp_manuale = 100;
			TermTast.temp_giornaliera = new byte[24];
			for(byte i=0;i<24;i++)TermTast.temp_giornaliera[i] = 100;

			// The weekly program is indexed [day, hour]; the loops fill all 168 cells.
			TermTast.temp_settimanale = new byte[7,24];
			for(byte i=0;i<24;i++) for(byte j=0;j<7;j++)TermTast.temp_settimanale[j,i] = 100;
		}

		/// <summary>
		/// Copies the regulation type and season from TermTast onto the radio buttons; a type
		/// matching none of the five constants leaves all five unchecked. The program sliders are
		/// then loaded for the daily program.
		/// </summary>
		private void StructToFormTermostato()
		{
			rbTermo_Spento.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerSpento);
			rbTermo_Manuale.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerManuale);
			rbTermo_Giornaliero.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerGiorn);
			rbTermo_Settimanale.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerSettim);
			rbTermo_Antigelo.Checked = (TermTast.tipo_regolazione == (byte)general.Term_Types.TerAntigelo);
			
			// estate_inverno 0 checks the winter button; any non-zero value checks summer.
			rbTermo_MODE_Inverno.Checked = (TermTast.estate_inverno == 0);
			rbTermo_MODE_Estate.Checked = (TermTast.estate_inverno != 0);

			// When the daily radio is already checked, assigning true again would not change its
			// state, so this branch loads the sliders directly, using that radio's Tag converted
			// to a byte as the program selector.
			if(!rbTermo_PRG_Giornaliera.Checked) // nel caso il radio button fosse spento, verrà quindi spunatato quello del giornaliero
				rbTermo_PRG_Giornaliera.Checked = true;
			else
				StructToFormTermostato_prg(Convert.ToByte(rbTermo_PRG_Giornaliera.Tag));	
		}
		/// <summary>
		/// Fills tb0–tb23 from the daily program when Tipo is 10; otherwise it fills them from
		/// weekly row Tipo, which must be 0 to 6. It then sets tb24 from the manual temperature and
		/// refreshes all 25 labels. Each slider is found by name as a direct child of
		/// pnlCronoTermostato; a missing name makes the [0] index throw.
		/// </summary>
		private void StructToFormTermostato_prg(byte Tipo)
		{
			// bLoadTemp is true for the whole fill and false afterwards; if a lookup or a Value
			// assignment throws, it stays true.
			bLoadTemp = true;
			TrackBar tb = null;
			if(Tipo == 10) //giornaliero
			{
				for(byte i=0;i<24;i++)
				{
					tb = (TrackBar)this.pnlCronoTermostato.Controls.Find("tb"+i.ToString(), false)[0];
					// The slider shows the stored byte plus 100, so the default 100 becomes 200; a
					// sum outside the slider's Minimum–Maximum makes TrackBar throw
					// ArgumentOutOfRangeException.
					tb.Value = TermTast.temp_giornaliera[i] + 100;
				}
			}
			else // settimanale
			{
				for(byte i=0;i<24;i++)
				{
					tb = (TrackBar)this.pnlCronoTermostato.Controls.Find("tb"+i.ToString(), false)[0];
					tb.Value = TermTast.temp_settimanale[Tipo,i] + 100;
				}
			}
			// temperatura manuale
			tb24.Value = TermTast.temp_manuale + 100;
			AggiornaLabelSlider();
			bLoadTemp = false;
		}

		/// <summary>
		/// Writes back only the regulation type and the season; temperatures are not read from the
		/// sliders here.
		/// </summary>
		private void FormToStructTermostato()
		{
			// The radios are tested in a fixed order, and if none is checked the type falls back
			// to TerSpento.
			if(rbTermo_Spento.Checked)			TermTast.tipo_regolazione = (byte)general.Term_Types.TerSpento;
			else if(rbTermo_Manuale.Checked)	TermTast.tipo_regolazione = (byte)general.Term_Types.TerManuale;
			else if(rbTermo_Giornaliero.Checked)TermTast.tipo_regolazione = (byte)general.Term_Types.TerGiorn;
			else if(rbTermo_Settimanale.Checked)TermTast.tipo_regolazione = (byte)general.Term_Types.TerSettim;
			else if(rbTermo_Antigelo.Checked)	TermTast.tipo_regolazione = (byte)general.Term_Types.TerAntigelo;
			else								TermTast.tipo_regolazione = (byte)general.Term_Types.TerSpento;


			// Winter writes 0 and anything else writes 1, so a summer value read as 2 comes back
			// as 1.
			if(rbTermo_MODE_Inverno.Checked)TermTast.estate_inverno = 0; else TermTast.estate_inverno = 1;
		}
		/// <summary>
		/// Runs tb_Scroll with a null event argument for tb0 through tb24, 25 sliders including the
		/// manual one, so that each label is recomputed without user input; tb_Scroll must accept a
		/// null EventArgs.
		/// </summary>
		private void AggiornaLabelSlider()
		{
			TrackBar tb = null;
			for(byte i=0;i<25;i++)
			{
				tb = (TrackBar)this.pnlCronoTermostato.Controls.Find("tb"+i.ToString(), false)[0];
				tb_Scroll(tb, null);
				tb=null;
			}
		}

		#endregion
	}
}
