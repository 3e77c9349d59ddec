/*
 * Builds the main window of a Centrale6 solution. The constructor keeps references to the client
 * data, the global data, the RAM structure, the host tab control and the toolbar manager. It then
 * sets the texts, builds the section tree, puts the control-unit page in mainPanel and docks a
 * monitoring form. Tree node keys encode a branch and an element index. Selecting a node makes
 * CreaPagina decode the key and create a page form, and MostraPagina swaps it into mainPanel.
 * Public methods rebuild or retext tree nodes after the data changes, and they need
 * CostruisciAlbero to have run first.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using myLib;
using globaldef;

namespace Centrale6
{
	/// <summary>
	/// Finestra principale di una soluzione Centrale6 (modelli 3, 4 e 5), ospitata in una scheda di
	/// IxraVex: a sinistra l'albero delle sezioni, a destra le schede Generale, Programmazione (la
	/// pagina del nodo scelto in mainPanel) e Monitoraggio.
	/// </summary>
	public partial class formMain : Form
	{
		public enum TIPO_COMUNICAZIONE { SERIALE = 0 }

		/// <summary>Testi comuni della finestra.</summary>
		public class Stringhe
		{
			/// <summary>
			/// Filled by ImpostaLingua from entry 100 of string table 21001.
			/// </summary>
			public string Errore = "";
		}

		public globaldatatype _DatiGlobali;
		public globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Handed by ref to most page constructors in CreaPagina, so those pages and this form work
		/// on the same data.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		public UltraTabControl _ActiveTab;
		public UltraToolbarsManager _ultraToolbarsManager;
		public Stringhe _stringhe = new Stringhe();
		public string gModello;

		// chiavi dei rami dell'albero, per tipo di ramo (general.VELROVEL_*)
		public string[] chiavi = new string[general.MAX_NUM_RAMI_BASE];
		/// <summary>
		/// The root node key. It is also accepted by CreaPagina as a request for the control-unit
		/// page.
		/// </summary>
		public const string CHIAVE_IMPIANTO = "_impianto";
		/// <summary>
		/// Timers have no entry in chiavi. Their children use "_timers$" plus an index, so Indice
		/// can read the index after the '$'.
		/// </summary>
		public const string CHIAVE_TIMERS = "_timers";

		// gruppi di eventi dell'albero (dettaglio di Velrovel_Riepilogo_Eventi)
		private static readonly int[] DettagliEventi = { 0, 1, 5, 6, 20, 26, 27, 31 };
		// categorie dei messaggi vocali (base, modi di inserimento, zone, macro, eventi, liberi)
		private static readonly byte[] CategorieMessaggi = { 0, 1, 2, 3, 4, 6 };

		public formMain(ref globaldatatype.DatiAnagrafici cliente, ref globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, ref UltraTabControl ultraTabControl1, ref UltraToolbarsManager ultraToolbarsManager1)
		{
			InitializeComponent();
			_Cliente = cliente;
			_DatiGlobali = DatiGlobali;
			_ram = ram;
			_ActiveTab = ultraTabControl1;
			_ultraToolbarsManager = ultraToolbarsManager1;
			gModello = general.gModello;
			// Each branch key ends in '$', e.g. "_ramo3$", and its element children add a 0-based
			// index, "_ramo3$7". Because of the '$', a key such as "_ramo12$0" does not start with
			// "_ramo1$", so the StartsWith tests in CreaPagina cannot match the wrong branch.
			for (int i = 0; i < chiavi.Length; i++)
				chiavi[i] = "_ramo" + i.ToString() + "$";

			ImpostaLingua();
			// The tree must exist before the next call, which looks up the control-unit node by
			// key.
			CostruisciAlbero();

			// la pagina della centrale è in mainPanel fin dall'apertura: IxraVex ne usa la barra di
			// avanzamento per caricare e salvare
			SelezionaNoodoImpianto("");
			// MostraPagina has just switched to Tabs[1], so this puts the window back on the first
			// tab when it opens.
			tabControl1.SelectedTab = tabControl1.Tabs[0];

			// Created once and kept for the life of the window, unlike the programming pages,
			// which are replaced on each selection.
			Velrovel_Monitoring monitoring = new Velrovel_Monitoring(ref _ram, ref _DatiGlobali, utSezioni, ultraProgressBar1, ref _Cliente, this, _ActiveTab, _ultraToolbarsManager);
			monitoring.TopLevel = false;
			monitoring.FormBorderStyle = FormBorderStyle.None;
			monitoring.Dock = DockStyle.Fill;
			pnlMonitoring.Controls.Add(monitoring);
			monitoring.Show();
		}

		private void ImpostaLingua()
		{
			// All window texts come from table 21001: entry 100 is the error text, 101 to 103 are
			// the three tab titles and 104 to 106 are the tooltips.
			_stringhe.Errore = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 100, true);
			tabControl1.Tabs[0].Text = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 101, true);
			tabControl1.Tabs[1].Text = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 102, true);
			tabControl1.Tabs[2].Text = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 103, true);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 104, true);
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 105, true);
			toolStripButton5.ToolTipText = StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 106, true);
		}

		#region Albero

		private string TestoRamo(byte ramo)
		{
			// Branch labels are entries 120 plus the branch number, e.g. branch 3 uses entry 123.
			return StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 120 + ramo, true);
		}

		private void CostruisciAlbero()
		{
			utSezioni.Nodes.Clear();
			// The root shows the client name. AggiornaCliente updates it.
			UltraTreeNode impianto = utSezioni.Nodes.Add(CHIAVE_IMPIANTO, _Cliente.Nome);
			impianto.Nodes.Add(chiavi[general.VELROVEL_CENTRALE], TestoRamo(general.VELROVEL_CENTRALE));
			impianto.Nodes.Add(chiavi[general.VELROVEL_TERMINALI], TestoRamo(general.VELROVEL_TERMINALI));
			impianto.Nodes.Add(chiavi[general.VELROVEL_ZONE], TestoRamo(general.VELROVEL_ZONE));
			impianto.Nodes.Add(chiavi[general.VELROVEL_USCITE], TestoRamo(general.VELROVEL_USCITE));
			impianto.Nodes.Add(chiavi[general.VELROVEL_SCENARI], TestoRamo(general.VELROVEL_SCENARI));
			impianto.Nodes.Add(chiavi[general.VELROVEL_CODICI], TestoRamo(general.VELROVEL_CODICI));
			impianto.Nodes.Add(chiavi[general.VELROVEL_TELEFONO], TestoRamo(general.VELROVEL_TELEFONO));
			impianto.Nodes.Add(CHIAVE_TIMERS, StringheFunct.CercaStringa(21001, _DatiGlobali.StringheGlobali, 119, true));
			impianto.Nodes.Add(chiavi[general.VELROVEL_EVENTI], TestoRamo(general.VELROVEL_EVENTI));
			// Category child keys are the branch key plus the category value, e.g. "_ramoN$4".
			// Their texts are entries 100 plus the array position in table 21002, so category 6
			// uses entry 105. These keys are not handled in CreaPagina and fall through to
			// CreaPaginaDettaglio.
			UltraTreeNode messaggi = impianto.Nodes.Add(chiavi[general.VELROVEL_MESSAGGI_VOCALI], TestoRamo(general.VELROVEL_MESSAGGI_VOCALI));
			// categorie dei messaggi (pagina di Velrovel_Riepilogo_Messaggi), coi testi delle categorie
			for (int c = 0; c < CategorieMessaggi.Length; c++)
				messaggi.Nodes.Add(chiavi[general.VELROVEL_MESSAGGI_VOCALI] + CategorieMessaggi[c].ToString(), StringheFunct.CercaStringa(21002, _DatiGlobali.StringheGlobali, 100 + c, true));
			impianto.Nodes.Add(chiavi[general.VELROVEL_AZIONIGSM], TestoRamo(general.VELROVEL_AZIONIGSM));
			impianto.Nodes.Add(chiavi[general.VELROVEL_LOGGER], TestoRamo(general.VELROVEL_LOGGER));

			// The element branches are filled to their maximum counts and left collapsed. Only the
			// root is expanded, at the end.
			aggiungiTelefono(general.MAX_NUM_TELEFONO, false);
			aggiungiCodici(general.MAX_NUM_CODICI, false);
			aggiungiModoInserimento(general.MAX_NUM_MODI_INS, false);
			aggiungiTimers();
			aggiungiEventi(general.MAX_NUM_EVENTI);
			impianto.Expanded = true;
		}

		private UltraTreeNode Ramo(byte ramo)
		{
			// Returns null when the key is not in the tree, and the callers check for it.
			return utSezioni.GetNodeByKey(chiavi[ramo]);
		}

		/// <summary>
		/// Ricostruisce i nodi di un ramo, uno per elemento, col testo della sua descrizione.
		/// </summary>
		private void RiempiRamo(UltraTreeNode nodo, string chiave, int quanti, general.t_descr[] descrizioni, bool espandi)
		{
			// Existing children are cleared first, so calling again with a new count rebuilds the
			// branch instead of appending to it.
			if (nodo == null) return;
			nodo.Nodes.Clear();
			for (int i = 0; i < quanti; i++)
			{
				// Falls back to the 1-based number when there is no description, so element 0
				// shows "1". The key still uses the 0-based index.
				string testo = (descrizioni != null && i < descrizioni.Length && descrizioni[i].descrizione != null) ? descrizioni[i].descrizione : (i + 1).ToString();
				nodo.Nodes.Add(chiave + i.ToString(), testo);
			}
			if (espandi) nodo.Expanded = true;
		}

		public void aggiungiTelefono(int quanti, bool espandi)
		{
			RiempiRamo(Ramo(general.VELROVEL_TELEFONO), chiavi[general.VELROVEL_TELEFONO], quanti, _ram.Descrizioni.telefono, espandi);
		}

		public void aggiungiCodici(int quanti, bool espandi)
		{
			RiempiRamo(Ramo(general.VELROVEL_CODICI), chiavi[general.VELROVEL_CODICI], quanti, _ram.Descrizioni.codici, espandi);
		}

		public void aggiungiModoInserimento(int quanti, bool espandi)
		{
			RiempiRamo(Ramo(general.VELROVEL_SCENARI), chiavi[general.VELROVEL_SCENARI], quanti, _ram.Descrizioni.scenario, espandi);
		}

		private void aggiungiTimers()
		{
			// The '$' is added here because CHIAVE_TIMERS, unlike the chiavi entries, does not end
			// with one.
			RiempiRamo(utSezioni.GetNodeByKey(CHIAVE_TIMERS), CHIAVE_TIMERS + "$", general.MAX_NUM_TIMERS, _ram.Descrizioni.timers, false);
		}

		/// <summary>
		/// Ricostruisce il ramo eventi: un gruppo per dettaglio, un nodo per evento del gruppo
		/// (chiave: ramo, dettaglio, indice nel gruppo).
		/// </summary>
		public void aggiungiEventi(int quanti)
		{
			UltraTreeNode ramo = Ramo(general.VELROVEL_EVENTI);
			if (ramo == null) return;
			ramo.Nodes.Clear();
			foreach (int dettaglio in DettagliEventi)
			{
				// The group key is the branch key plus the detail number, e.g. "_ramoE$20" for
				// detail 20.
				UltraTreeNode gruppo = ramo.Nodes.Add(chiavi[general.VELROVEL_EVENTI] + dettaglio.ToString(), general.TrovaDescrEvento(dettaglio, _DatiGlobali));
				short lbound = 0, ubound = 0;
				general.DeterminaLUBound(dettaglio, ref lbound, ref ubound);
				short inizio = 0, fine = 0;
				general.DeterminaLUBound1(dettaglio, ref inizio, ref fine);
				// The loop walks the indices from lbound up to ubound (exclusive). It stops early
				// once inizio + i reaches quanti, and it skips the indices that isZona rejects.
				for (int i = lbound; i < ubound && inizio + i < quanti; i++)
				{
					if (!general.isZona(_ram, dettaglio, i)) continue;
					// The child key adds "$" and the index within the group. ModificaEventiGruppo
					// reads that index back after the last '$'.
					gruppo.Nodes.Add(gruppo.Key + "$" + i.ToString(), CodificaDescrizioneEventi(dettaglio, i));
				}
			}
		}

		public string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			return general.CodificaDescrizioneEventi(_ram, dettaglio, i);
		}

		/// <summary>Nuovo testo del nodo index del ramo (3 codici, 4 telefoni ...).</summary>
		public void ModificaDescrizioniRamo(int ramo, int index, string testo)
		{
			// The key matches the ones RiempiRamo builds. No node is found for a missing element,
			// and then nothing happens.
			UltraTreeNode nodo = utSezioni.GetNodeByKey(chiavi[ramo] + index.ToString());
			if (nodo != null) nodo.Text = testo;
		}

		private void ModificaEventiGruppo(int dettaglio)
		{
			UltraTreeNode gruppo = utSezioni.GetNodeByKey(chiavi[general.VELROVEL_EVENTI] + dettaglio.ToString());
			if (gruppo == null) return;
			foreach (UltraTreeNode nodo in gruppo.Nodes)
			{
				// Recovers the index within the group from the key, e.g. "...$20$3" gives 3.
				int i = Convert.ToInt32(nodo.Key.Substring(nodo.Key.LastIndexOf('$') + 1));
				nodo.Text = CodificaDescrizioneEventi(dettaglio, i);
			}
		}

		public void ModificaEventiZone()
		{
			// tipi e descrizioni dei terminali cambiano quali zone hanno eventi
			aggiungiEventi(general.MAX_NUM_EVENTI);
		}

		public void ModificaEventiCodici(int codice)
		{
			// Rewrites every node of event group 20, whichever code changed.
			ModificaEventiGruppo(20);
		}

		public void ModificaEventiTelefoni(int telefono)
		{
			// Rewrites every node of event group 26, whichever phone changed.
			ModificaEventiGruppo(26);
		}

		#endregion

		#region Pagine

		/// <summary>
		/// Seleziona il nodo della centrale (la pagina dei parametri, con la lettura "_carica" e
		/// l'invio "_invia" della programmazione).
		/// </summary>
		public void SelezionaNoodoImpianto(string key)
		{
			UltraTreeNode nodo = utSezioni.GetNodeByKey(chiavi[general.VELROVEL_CENTRALE]);
			// Nothing to do when the control-unit page is already shown and its node is selected.
			if (mainPanel.Controls.Count > 0 && mainPanel.Controls[0] is Velrovel_Centrale && nodo != null && nodo.Selected)
				return;
			if (nodo != null) nodo.Selected = true;
			// If selecting the node has already put a Velrovel_Centrale in mainPanel, this check
			// stops a second one from being made.
			if (mainPanel.Controls.Count == 0 || !(mainPanel.Controls[0] is Velrovel_Centrale))
				MostraPagina(new Velrovel_Centrale(ref _ram, ref _DatiGlobali, ref _Cliente, this));
		}

		private void MostraPagina(Form pagina)
		{
			if (pagina == null) return;
			// mainPanel holds at most one page. The old page is taken out of the panel before it
			// is closed and disposed.
			if (mainPanel.Controls.Count > 0)
			{
				Form vecchia = (Form)mainPanel.Controls[0];
				mainPanel.Controls.Clear();
				vecchia.Close();
				vecchia.Dispose();
			}
			pagina.TopLevel = false;
			pagina.FormBorderStyle = FormBorderStyle.None;
			pagina.Dock = DockStyle.Fill;
			mainPanel.Controls.Add(pagina);
			pagina.Show();
			// Every page change moves the view to the second tab (programming).
			tabControl1.SelectedTab = tabControl1.Tabs[1];
		}

		private static int Indice(string chiave)
		{
			// Reads the digits after the last '$', e.g. "_ramo3$7" gives 7. A bare branch key such
			// as "_ramo3$" gives an empty string, and Convert.ToInt32 throws FormatException. This
			// is why CreaPagina excludes the branch keys before calling this.
			return Convert.ToInt32(chiave.Substring(chiave.LastIndexOf('$') + 1));
		}

		/// <summary>La pagina del nodo, dal prefisso della sua chiave.</summary>
		private Form CreaPagina(UltraTreeNode nodo)
		{
			string k = nodo.Key;
			// The shared progress bar is reset before each new page.
			ultraProgressBar1.Value = 0;
			if (k == chiavi[general.VELROVEL_CENTRALE] || k == CHIAVE_IMPIANTO)
				return new Velrovel_Centrale(ref _ram, ref _DatiGlobali, ref _Cliente, this);
			if (k == chiavi[general.VELROVEL_AZIONIGSM])
				return new Velrovel_AzioniGSM(ref _ram, _DatiGlobali, _Cliente, ref ultraProgressBar1, this);
			if (k == chiavi[general.VELROVEL_TELEFONO])
				return new Velrovel_Riepilogo_Telefoni(ref _ram, _DatiGlobali, general.VELROVEL_TELEFONO, ref ultraProgressBar1, 0, _Cliente, this, utSezioni, ref chiavi);
			if (k == chiavi[general.VELROVEL_TERMINALI])
			{
				// The terminals page gets the indices of all physical terminals, 0 to
				// MAX_NUM_TERMINALI_FISICI − 1.
				byte[] term = new byte[general.MAX_NUM_TERMINALI_FISICI];
				for (int i = 0; i < term.Length; i++) term[i] = (byte)i;
				return new Velrovel_Terminali(ref _ram, ref _DatiGlobali, term, utSezioni, (byte)term.Length, this, _Cliente, ref ultraProgressBar1, ref chiavi);
			}
			if (k == chiavi[general.VELROVEL_ZONE])
				return new Velrovel_Riepilogo_Zone(ref _ram, _DatiGlobali, general.VELROVEL_ZONE, ref ultraProgressBar1, 0, _Cliente, this, utSezioni, ref chiavi);
			if (k == chiavi[general.VELROVEL_USCITE])
				return new Velrovel_Riepilogo_Uscite(ref _ram, _DatiGlobali, general.VELROVEL_USCITE, ref ultraProgressBar1, 0, _Cliente, this, utSezioni, ref chiavi);
			if (k == chiavi[general.VELROVEL_LOGGER])
				return new Velrovel_Logger(ref _ram, ref _DatiGlobali, ref _Cliente, this);
			// The StartsWith test picks the element children. The != test keeps the branch node
			// itself away from Indice. A selected branch node with no page of its own falls
			// through to the end.
			if (k.StartsWith(chiavi[general.VELROVEL_CODICI]) && k != chiavi[general.VELROVEL_CODICI])
				return new Velrovel_Codici(ref _ram, ref _DatiGlobali, new byte[] { (byte)Indice(k) }, utSezioni, 1, ultraProgressBar1, ref _Cliente, this);
			if (k.StartsWith(chiavi[general.VELROVEL_TELEFONO]) && k != chiavi[general.VELROVEL_TELEFONO])
				return new Velrovel_Telefono(ref _ram, ref _DatiGlobali, new byte[] { (byte)Indice(k) }, utSezioni, 1, ultraProgressBar1, ref _Cliente, this);
			if (k.StartsWith(chiavi[general.VELROVEL_SCENARI]) && k != chiavi[general.VELROVEL_SCENARI])
				return new Velrovel_Scenario(ref _ram, ref _DatiGlobali, new byte[] { (byte)Indice(k) }, utSezioni, 1, _Cliente, ultraProgressBar1, this);
			if (k.StartsWith(CHIAVE_TIMERS + "$"))
				return new Velrovel_Timers(ref _ram, ref _DatiGlobali, new byte[] { (byte)Indice(k) }, utSezioni, 1, ultraProgressBar1, ref _Cliente, this);
			if (k.StartsWith(chiavi[general.VELROVEL_EVENTI]) && k != chiavi[general.VELROVEL_EVENTI])
			{
				// For a group key the rest is just the detail number, e.g. "20", and gets the
				// group summary. A single event leaves "20$3" and falls through to
				// CreaPaginaDettaglio.
				string resto = k.Substring(chiavi[general.VELROVEL_EVENTI].Length);
				int dettaglio = Convert.ToInt32(resto.Split('$')[0]);
				if (!resto.Contains("$"))
					return new Velrovel_Riepilogo_Eventi(ref _ram, _DatiGlobali, general.VELROVEL_EVENTI, ref ultraProgressBar1, dettaglio, _Cliente, this, utSezioni, ref chiavi);
			}
			// If no other part of the class implements CreaPaginaDettaglio, the call is removed
			// and pagina stays null. In that case AfterSelect leaves the current page in place.
			Form pagina = null;
			CreaPaginaDettaglio(k, ref pagina);
			return pagina;
		}

		/// <summary>
		/// Le pagine dei messaggi vocali e del singolo evento (formMain.CreaPaginaDettaglio.cs).
		/// </summary>
		partial void CreaPaginaDettaglio(string k, ref Form pagina);

		private void utSezioni_AfterSelect(object sender, SelectEventArgs e)
		{
			// The guard covers selection events that leave nothing selected.
			if (utSezioni.SelectedNodes.Count == 0) return;
			UltraTreeNode nodo = (UltraTreeNode)utSezioni.SelectedNodes.All[0];
			Form pagina = CreaPagina(nodo);
			if (pagina != null) MostraPagina(pagina);
		}

		/// <summary>Riporta nella pagina della centrale i dati appena caricati.</summary>
		public void StructToForm_Generale()
		{
			// Timer descriptions may have changed with the loaded data, so their nodes are rebuilt
			// before the page is refreshed.
			aggiungiTimers();
			if (mainPanel.Controls.Count > 0 && mainPanel.Controls[0] is Velrovel_Centrale)
				((Velrovel_Centrale)mainPanel.Controls[0]).StructToForm();
			lblCliente.Text = _Cliente.Nome;
			// The model name comes from the global tables, indexed by the client's control-unit
			// type and model. It is followed by gModello in brackets and the firmware from _ram.
			lblModello.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello] + " (" + gModello + ") " + _ram.firmware;
		}

		public void AggiornaCliente(globaldatatype.DatiAnagrafici cliente)
		{
			// Replaces the stored client, then updates the two places in this window that show its
			// name.
			_Cliente = cliente;
			UltraTreeNode impianto = utSezioni.GetNodeByKey(CHIAVE_IMPIANTO);
			if (impianto != null) impianto.Text = cliente.Nome;
			lblCliente.Text = cliente.Nome;
		}

		#endregion

		#region Barra

		// Stampa
		public void toolStripButton3_Click(object sender, EventArgs e)
		{
			// la scelta delle sezioni (una cifra per sezione), poi la stampa di tutte quelle scelte
			VelroVelSelStampaALL scelta = new VelroVelSelStampaALL(_ram, _DatiGlobali, _Cliente, gModello);
			scelta.ShowDialog();
			string sezioni = scelta.Par;
			scelta.Dispose();
			// An empty Par means no section was chosen, so no print preview is opened.
			if (sezioni == "") return;
			Velrovel_Stampe stampa = new Velrovel_Stampe(_ram, _DatiGlobali, general.VELROVEL_STAMPA_ALL, 0, _Cliente, sezioni, gModello);
			stampa.ShowDialog();
			stampa.Dispose();
		}

		// Funzioni eventi
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			Velrovel_FunzioniEventi funzioni = new Velrovel_FunzioniEventi(ref _ram, ref _DatiGlobali, ref _Cliente, this);
			funzioni.ShowDialog();
			funzioni.Dispose();
			// The event branch is rebuilt after the dialog closes, so the tree follows any changes
			// made to the event data.
			aggiungiEventi(general.MAX_NUM_EVENTI);
		}

		// Funzioni messaggi
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			Velrovel_FunzioniMessaggi funzioni = new Velrovel_FunzioniMessaggi(ref _ram, ref _DatiGlobali, ref _Cliente, this);
			funzioni.ShowDialog();
			funzioni.Dispose();
		}

		#endregion
	}
}
