/*
 * Builds and drives the configurator's main window: a tree of the plant on the left and, on the
 * right, the page of the selected node docked in panelForm. Each node carries a key of the form
 * key&centrale$index, which Chiave, NumeroCentrale and Indice split to choose the page, the panel
 * and the board. The tree is built from the shared RAM structure and written back into it by
 * creaTreeToStruct. Only one page is open at a time, and it copies its edits into RAM when it
 * closes or before a save or a panel write. Reading and writing a panel go through Sessione, which
 * opens the Comm link, runs one chain of steps and closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
using Personal;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Finestra principale del configuratore (centrale tipo 1), ospitata in una scheda di IxraVex.FormMain.
    /// A sinistra l'albero dell'impianto (tvSmartLoop): la radice, una centrale per pannello presente
    /// (Name chiave&amp;centrale, Tag il tipo di centrale) e sotto ogni centrale le sue schede e pagine
    /// (Tag "chiave&amp;centrale$indice"); a destra la pagina del nodo selezionato. La barra comandi legge e
    /// scrive la programmazione della centrale selezionata (Comm) e apre le pagine di diagnostica.
    /// </summary>
    public partial class SP_Main2 : Form
    {
        /// <summary>
        /// Griglie dei loop di una centrale (usate da FormMappe).
        /// </summary>
        public struct centrali
        {
            public FormZone.GrigliaLoop[] GrigliaLoops;
        }

        /// <summary>
        /// Client data: Nome titles the window and the root node, and the value is handed to most
        /// pages.
        /// </summary>
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// String tables and communication settings; Sessione uses its CommSettings[1] entry.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// RAM image of the plant: every page receives it by ref, the tree is built from it and
        /// creaTreeToStruct writes the tree back into it.
        /// </summary>
        private Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// BR_Centrale2 goes to loop initialisation in the constructor, and the whole object goes
        /// to FormEthernet.
        /// </summary>
        public personalSettings persSetting = new personalSettings();

        /// <summary>
        /// Set on every AfterSelect and read by the toolbar handlers to find the panel and the
        /// loop. It is null until the first selection.
        /// </summary>
        public TreeNode nodoSelezionato;
        /// <summary>
        /// Page now docked in panelForm, or null when none is open; ChiudiPagina, SaveAllInStruct
        /// and AggiornaFormImpianto check it.
        /// </summary>
        private Form formCorrente = null;
        /// <summary>
        /// Passed by ref to every FormZone, so its flags outlive a single page; ApriPagina reads
        /// the entry indexed by the panel number.
        /// </summary>
        private bool[] ZonaRt = new bool[MAX_NUM_ZONE];
        /// <summary>
        /// Kept across FormEthernet pages: SaveInStruct writes it back by ref, and the next
        /// FormEthernet and its refresh receive it.
        /// </summary>
        private int Dns = 0;

        // chiavi dei nodi centrale per tipo di centrale (come FormScheda)
        public string[] chiavi = new string[] { "_SP_STANDARD", "_SP_PANNELLO", "_SP_CIECA", "_SP_1_STANDARD", "_SP_1_PANNELLO", "_SP_1_CIECA" };

        public SP_Main2(ref globaldatatype.DatiAnagrafici Cliente, ref globaldatatype DatiGlobali, ref Tag_RAM_Globale RamGlobale)
        {
            // Must run first because ImpostaLingua and RicaricaAlbero use the designer's controls.
            InitializeComponent();
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            // almeno la centrale 0 c'e' sempre
            _SP_RAMGlobale.ConfigurazionePannelli[0].IsPresente = true;
            // nuova soluzione: i loop delle centrali presenti non hanno ancora i punti
            for (byte n = 0; n < MAX_PANELS; n++)
                if (_SP_RAMGlobale.ConfigurazionePannelli[n].IsPresente && _SP_RAMGlobale.Loops[n].Loop[0].Device == null)
                    InizializzaLoopNew(ref _SP_RAMGlobale.Loops[n], ref _DatiGlobali.StringheGlobali, 0, _Cliente, persSetting.BR_Centrale2);
            ImpostaLingua();
            RicaricaAlbero();
        }

        private void ImpostaLingua()
        {
            Text = _Cliente.Nome;
            // Toolbar texts come from the shared string table through CercaStringa; the numeric
            // arguments select the entry.
            tsbRealTime.Text = StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 180);
            tsbRepair.Text = StringheFunct.CercaStringa(15020, _DatiGlobali.StringheGlobali, 101, true);
        }

        #region Albero

        /// <summary>
        /// Ricostruisce l'albero dalla RAM e riseleziona la radice.
        /// </summary>
        public void RicaricaAlbero()
        {
            // BeginUpdate and EndUpdate stop repainting while every node is cleared and rebuilt.
            tvSmartLoop.BeginUpdate();
            // The tree is rebuilt only from RAM, so tree changes not yet written back by
            // creaTreeToStruct, such as those made by DeleteDevice, are lost.
            tvSmartLoop.Nodes.Clear();
            TreeNode radice = tvSmartLoop.Nodes.Add("_SP_IMPIANTO", _Cliente.Nome);
            // The root's Tag has no '&', so NumeroCentrale returns 255 for it and Chiave returns
            // the whole key.
            radice.Tag = "_SP_IMPIANTO";
            for (byte n = 0; n < MAX_PANELS; n++)
            {
                // Only panels flagged IsPresente get a node; the constructor always flags panel 0.
                if (_SP_RAMGlobale.ConfigurazionePannelli[n].IsPresente)
                    AggiungiCentrale(radice, n);
            }
            radice.ExpandAll();
            tvSmartLoop.EndUpdate();
            // Selecting the root lets AfterSelect open the plant page through ApriPagina.
            tvSmartLoop.SelectedNode = radice;
        }

        private TreeNode AggiungiCentrale(TreeNode radice, byte n)
        {
            byte tipo = _SP_RAMGlobale.ConfigurazionePannelli[n].Tipocentrale;
            // Types above 5 fall back to 0 so that chiavi[tipo] stays within its six entries.
            if (tipo > 5) tipo = 0;
            // The centrale node's Name is key&n, for example "_SP_PANNELLO&2" for type 1 on panel
            // 2, while its Tag is the numeric type. The parsing helpers therefore read Name for
            // this node.
            TreeNode centrale = radice.Nodes.Add(chiavi[tipo] + "&" + n, _SP_RAMGlobale.ConfigurazionePannelli[n].Label);
            centrale.Tag = tipo;
            AggiungiSchede(centrale, n);
            return centrale;
        }

        /// <summary>
        /// Schede e pagine della centrale n secondo la RAM: loop di base (2 per i tipi 0..2, 1 per i
        /// tipi 3..5), schede di espansione loop (2 loop ciascuna) quando il loop e' acquisito, scheda
        /// di rete se la centrale ha un indirizzo di nodo, LAN, PSTN, espansione I/O, stazioni.
        /// </summary>
        private void AggiungiSchede(TreeNode centrale, byte n)
        {
            // A centrale's Tag is the type byte set by AggiungiCentrale.
            byte tipo = Convert.ToByte(centrale.Tag);
            // Types 0..2 start with two base loops (0 and 1), and types 3..5 start with one (0).
            byte loopBase = (byte)(tipo <= 2 ? 2 : 1);
            for (byte k = 0; k < loopBase; k++)
                AggiungiNodo(centrale, "_SP_BASE_LOOP&" + n + "$" + k, _SP_RAMGlobale.Loops[n].Loop[k].Label);
            // Each expansion board takes the next pair of loops after the base ones. For type 0, s
            // = 0 gives loops 2 and 3 and s = 1 gives 4 and 5; for type 3, s = 0 gives loops 1 and
            // 2. The loop stops before a pair whose second loop would reach MAX_LOOP_NUM.
            for (byte s = 0; loopBase + 2 * s + 1 < MAX_LOOP_NUM; s++)
            {
                byte l1 = (byte)(loopBase + 2 * s);
                // A board is listed when at least one of its two loops is enrolled; otherwise the
                // board and both its loops are skipped.
                if (!_SP_RAMGlobale.Loops[n].Loop[l1].Status.Enrolled && !_SP_RAMGlobale.Loops[n].Loop[l1 + 1].Status.Enrolled)
                    continue;
                // The board's label number is s + 2, so the first expansion board reads as 2,
                // while its own index after '$' is s.
                TreeNode scheda = AggiungiNodo(centrale, "_SP_ACC_EXP_LOOP&" + n + "$" + s, StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 168, true) + " " + (s + 2));
                // Loop nodes under a board keep the absolute loop index after '$', which
                // ApriPagina and creaTreeToStruct rely on.
                AggiungiNodo(scheda, "_SP_BASE_LOOP&" + n + "$" + l1, _SP_RAMGlobale.Loops[n].Loop[l1].Label);
                AggiungiNodo(scheda, "_SP_BASE_LOOP&" + n + "$" + (l1 + 1), _SP_RAMGlobale.Loops[n].Loop[l1 + 1].Label);
            }
            for (byte s = 0; s < MAX_STAZ_ALIM; s++)
                if (s == 0 || _SP_RAMGlobale.StazAlim[n].StazioneAlim[s].Status)
                    AggiungiNodo(centrale, "_SP_BASE_ALIM&" + n + "$" + s, StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 159, true) + (s > 0 ? " " + s : ""));
            for (byte s = 0; s < MAX_STAZ_ESTI; s++)
                if (_SP_RAMGlobale.StazEsti[n].StazioneEsti[s].Status)
                    AggiungiNodo(centrale, "_SP_STAZ_EST&" + n + "$" + s, _SP_RAMGlobale.StazEsti[n].StazioneEsti[s].Descrizione);
            // The same nodeinfo_address that Sessione uses as the panel address decides whether
            // the Hornet node appears.
            if (_SP_RAMGlobale.LoggerFilters[n].nodeinfo_address != 0)
                AggiungiNodo(centrale, "_SP_ACC_HORNET&" + n + "$0", StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 161, true));
            // isPresente is tested against 1, the value creaTreeToStruct writes back when the node
            // exists.
            if (_SP_RAMGlobale.SchedeEthernet[n].isPresente == 1)
                AggiungiNodo(centrale, "_SP_ACC_ETHERN&" + n, StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 163, true));
            if (_SP_RAMGlobale.SchedaTelefonica[n].isPresente == 1)
                AggiungiNodo(centrale, "_SP_ACC_TEL&" + n, StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 165, true));
            if (_SP_RAMGlobale.ExpansionIO[n].Enrolled)
                AggiungiNodo(centrale, "_SP_ACC_EXP_IO&" + n + "$0", StringheFunct.CercaStringa(15004, _DatiGlobali.StringheGlobali, 157, true));
            // pagine di programmazione della centrale
            AggiungiNodo(centrale, "_SP_ZONE&" + n, "Zone");
            // The program pages are always added; creaTreeToStruct ignores their keys, so they
            // never change the RAM.
            AggiungiNodo(centrale, "_SP_GRUPPI&" + n, StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 108));
            AggiungiNodo(centrale, "_SP_TRIGGER&" + n, StringheFunct.CercaStringa(15007, _DatiGlobali.StringheGlobali, 112, true));
            AggiungiNodo(centrale, "_SP_TIMERS&" + n, "Timers");
            AggiungiNodo(centrale, "_SP_NAC&" + n, "NAC");
            AggiungiNodo(centrale, "_SP_CENTRALE&" + n, _SP_RAMGlobale.ConfigurazionePannelli[n].Label);
            AggiungiNodo(centrale, "_SP_DATAORA&" + n, "Data/Ora");
        }

        private TreeNode AggiungiNodo(TreeNode padre, string tag, string testo)
        {
            // Nodes.Add(key, text) sets Name to the key and Tag gets the same string, so the
            // parsers can read either.
            TreeNode nodo = padre.Nodes.Add(tag, testo);
            nodo.Tag = tag;
            return nodo;
        }

        /// <summary>
        /// Chiave del nodo senza "&amp;centrale$indice".
        /// </summary>
        private static string Chiave(TreeNode nodo)
        {
            // Uses Tag when it is a string and Name otherwise, because centrale nodes hold the
            // type in Tag. Example: "_SP_BASE_LOOP&3$5" gives "_SP_BASE_LOOP", and "_SP_ZONE&1"
            // gives "_SP_ZONE".
            string s = nodo.Tag is string ? (string)nodo.Tag : nodo.Name;
            return s.IndexOf('&') >= 0 ? s.Substring(0, s.IndexOf('&')) : s;
        }

        /// <summary>
        /// Numero di centrale del nodo (dopo '&amp;'), 255 per la radice.
        /// </summary>
        public static byte NumeroCentrale(TreeNode nodo)
        {
            string s = nodo.Tag is string ? (string)nodo.Tag : nodo.Name;
            // No '&' means the root, which is reported as 255.
            if (s.IndexOf('&') < 0) return 255;
            s = s.Substring(s.IndexOf('&') + 1);
            if (s.IndexOf('$') >= 0) s = s.Substring(0, s.IndexOf('$'));
            // For "_SP_BASE_LOOP&3$5" the text between '&' and '$' is "3". Convert.ToByte throws
            // on text that is not a number from 0 to 255.
            return Convert.ToByte(s);
        }

        /// <summary>
        /// Indice dopo '$' (0 se assente).
        /// </summary>
        private static byte Indice(TreeNode nodo)
        {
            string s = nodo.Tag is string ? (string)nodo.Tag : nodo.Name;
            // Example: "_SP_BASE_LOOP&3$5" gives 5, and "_SP_ZONE&3" gives 0.
            return s.IndexOf('$') < 0 ? (byte)0 : Convert.ToByte(s.Substring(s.IndexOf('$') + 1));
        }

        /// <summary>
        /// Riporta l'albero nella RAM per la centrale numCentrale (255 = tutte): presenza, etichetta e tipo
        /// delle centrali, schede di espansione loop, rete, LAN, PSTN, espansione I/O e stazioni presenti.
        /// </summary>
        public void creaTreeToStruct(byte numCentrale)
        {
            // Records which panels have a node, so that with 255 the panels missing from the tree
            // are marked absent at the end.
            bool[] inAlbero = new bool[MAX_PANELS];
            // Nodes[0] is the root, and each of its children is one centrale.
            foreach (TreeNode centrale in tvSmartLoop.Nodes[0].Nodes)
            {
                byte n = NumeroCentrale(centrale);
                inAlbero[n] = true;
                // When a single panel is requested, the others are only recorded in inAlbero and
                // otherwise left untouched.
                if (numCentrale != 255 && numCentrale != n) continue;
                _SP_RAMGlobale.ConfigurazionePannelli[n].IsPresente = true;
                _SP_RAMGlobale.ConfigurazionePannelli[n].Label = centrale.Text;
                // The type comes from the centrale's Tag, so a type change made on the node
                // reaches RAM here.
                _SP_RAMGlobale.ConfigurazionePannelli[n].Tipocentrale = Convert.ToByte(centrale.Tag);
                bool hornet = false, lan = false, tel = false, io = false;
                bool[] loopPresente = new bool[MAX_LOOP_NUM];
                bool[] alim = new bool[MAX_STAZ_ALIM];
                bool[] esti = new bool[MAX_STAZ_ESTI];
                foreach (TreeNode nodo in centrale.Nodes)
                {
                    switch (Chiave(nodo))
                    {
                        case "_SP_BASE_LOOP": loopPresente[Indice(nodo)] = true; break;
                        case "_SP_ACC_EXP_LOOP":
                            // Expansion loops sit under their board node and carry the absolute
                            // loop index, so they set the same flags as base loops.
                            foreach (TreeNode l in nodo.Nodes) loopPresente[Indice(l)] = true;
                            break;
                        case "_SP_ACC_HORNET": hornet = true; break;
                        case "_SP_ACC_ETHERN": lan = true; break;
                        case "_SP_ACC_TEL": tel = true; break;
                        case "_SP_ACC_EXP_IO": io = true; break;
                        case "_SP_BASE_ALIM": alim[Indice(nodo)] = true; break;
                        case "_SP_STAZ_EST": esti[Indice(nodo)] = true; break;
                    }
                }
                // maxLoop ends one past the highest loop in the tree: loops 0..3 give 4, and only
                // loop 0 gives 1. Loops absent from the tree lose Enrolled, while present ones
                // keep their current flag.
                byte maxLoop = 0;
                for (byte k = 0; k < MAX_LOOP_NUM; k++)
                {
                    if (loopPresente[k]) maxLoop = (byte)(k + 1);
                    else _SP_RAMGlobale.Loops[n].Loop[k].Status.Enrolled = false;
                }
                _SP_RAMGlobale.ConfigurazionePannelli[n].MaxLoopbase = maxLoop;
                // Without a Hornet node the address is cleared; with one it is left as it is.
                if (!hornet) _SP_RAMGlobale.LoggerFilters[n].nodeinfo_address = 0;
                _SP_RAMGlobale.SchedeEthernet[n].isPresente = (byte)(lan ? 1 : 0);
                _SP_RAMGlobale.SchedaTelefonica[n].isPresente = (byte)(tel ? 1 : 0);
                _SP_RAMGlobale.ExpansionIO[n].Enrolled = io;
                // Starts at 1, so power station 0, which is always in the tree, keeps its Status.
                for (byte s = 1; s < MAX_STAZ_ALIM; s++) _SP_RAMGlobale.StazAlim[n].StazioneAlim[s].Status = alim[s];
                for (byte s = 0; s < MAX_STAZ_ESTI; s++) _SP_RAMGlobale.StazEsti[n].StazioneEsti[s].Status = esti[s];
            }
            // Only a full save marks panels without a node as absent.
            if (numCentrale == 255)
                for (byte n = 0; n < MAX_PANELS; n++)
                    if (!inAlbero[n]) _SP_RAMGlobale.ConfigurazionePannelli[n].IsPresente = false;
        }

        /// <summary>
        /// Toglie dalla centrale selezionata le schede di loop e rimette i loop di base del suo tipo
        /// (dopo un cambio di tipo di centrale, FormScheda).
        /// </summary>
        public void DeleteDevice()
        {
            // Nothing happens with no selection or with the root selected.
            if (nodoSelezionato == null || NumeroCentrale(nodoSelezionato) == 255) return;
            TreeNode centrale = nodoSelezionato;
            while (centrale.Parent != null && centrale.Parent.Parent != null) centrale = centrale.Parent;
            byte n = NumeroCentrale(centrale);
            // Removal runs from the last child down so that RemoveAt does not shift the indices
            // still to visit.
            for (int i = centrale.Nodes.Count - 1; i >= 0; i--)
            {
                string k = Chiave(centrale.Nodes[i]);
                if (k == "_SP_BASE_LOOP" || k == "_SP_ACC_EXP_LOOP")
                    centrale.Nodes.RemoveAt(i);
            }
            // Same rule as AggiungiSchede (two base loops for types 0..2, one for 3..5), using the
            // type now in the centrale's Tag.
            byte loopBase = (byte)(Convert.ToByte(centrale.Tag) <= 2 ? 2 : 1);
            for (byte k = 0; k < loopBase; k++)
            {
                TreeNode nodo = new TreeNode(_SP_RAMGlobale.Loops[n].Loop[k].Label);
                nodo.Tag = "_SP_BASE_LOOP&" + n + "$" + k;
                nodo.Name = (string)nodo.Tag;
                // The new base loops carry the usual key in Tag and Name and go back to the first
                // positions; their Enrolled flags in RAM are not changed here.
                centrale.Nodes.Insert(k, nodo);
            }
        }

        private void tvSmartLoop_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection goes through ApriPagina, which first closes and saves the previous
            // page.
            nodoSelezionato = e.Node;
            ApriPagina(e.Node);
        }

        #endregion

        #region Pagine

        /// <summary>
        /// Chiude la pagina corrente (che salva nella RAM alla chiusura) e apre quella del nodo.
        /// </summary>
        private void ApriPagina(TreeNode nodo)
        {
            // Closing first lets the old page copy its edits into RAM before the new page reads
            // from it.
            ChiudiPagina();
            byte n = NumeroCentrale(nodo);
            byte idx = Indice(nodo);
            Form f = null;
            // Keys with no case here, such as _SP_TIMERS and _SP_DATAORA, leave f null for
            // ApriPaginaOrologio.
            switch (Chiave(nodo))
            {
                case "_SP_IMPIANTO":
                    f = new FormImpianto(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    break;
                case "_SP_STANDARD":
                case "_SP_PANNELLO":
                case "_SP_CIECA":
                case "_SP_1_STANDARD":
                case "_SP_1_PANNELLO":
                case "_SP_1_CIECA":
                    FormScheda scheda = new FormScheda(ref _SP_RAMGlobale, ref _DatiGlobali, this);
                    scheda.nCent = n;
                    scheda.centrale = nodo;
                    scheda.type = "Centrale";
                    // baseLoop receives the centrale type from the Tag, not a loop count.
                    scheda.baseLoop = Convert.ToByte(nodo.Tag);
                    scheda.Hornet = _SP_RAMGlobale.LoggerFilters[n].nodeinfo_address != 0;
                    f = scheda;
                    break;
                case "_SP_ACC_EXP_LOOP":
                    FormSchedaLoop schedaLoop = new FormSchedaLoop(ref _SP_RAMGlobale, ref _DatiGlobali, this);
                    schedaLoop.nCent = n;
                    // Adds one to the indices after '$' of the board's two loop nodes, so a board
                    // holding loops 2 and 3 gives Loop1 = 3 and Loop2 = 4. Both child nodes are
                    // needed, and AggiungiSchede always adds them.
                    schedaLoop.Loop1 = (byte)(Indice(nodo.Nodes[0]) + 1);
                    schedaLoop.Loop2 = (byte)(Indice(nodo.Nodes[1]) + 1);
                    f = schedaLoop;
                    break;
                case "_SP_BASE_LOOP":
                // Base loop and zone pages share FormZone; for _SP_ZONE, idx is 0 because its key
                // has no '$'.
                case "_SP_ZONE":
                    FormZone zone = new FormZone(ref _SP_RAMGlobale, ref _DatiGlobali, ref ZonaRt, _Cliente);
                    zone.nCent = n;
                    zone.LoopNum = idx;
                    zone.Loops.GrigliaLoop = GriglieLoop(n);
                    zone.RealTime = ZonaRt[n];
                    f = zone;
                    break;
                case "_SP_BASE_ALIM":
                    FormStazAlim alim = new FormStazAlim(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    alim.nCent = n;
                    alim.nScheda = idx;
                    f = alim;
                    break;
                case "_SP_STAZ_EST":
                    FormStazEst esti = new FormStazEst(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    esti.nCent = n;
                    esti.nScheda = idx;
                    f = esti;
                    break;
                case "_SP_ACC_HORNET":
                    FormHornet hornet = new FormHornet(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    hornet.nCent = n;
                    f = hornet;
                    break;
                case "_SP_ACC_ETHERN":
                    // Receives the Dns value kept from the last FormEthernet page.
                    FormEthernet lan = new FormEthernet(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente, Dns, persSetting);
                    lan.nCent = n;
                    f = lan;
                    break;
                case "_SP_ACC_TEL":
                    FormPSTN pstn = new FormPSTN(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    pstn.nCent = n;
                    f = pstn;
                    break;
                case "_SP_ACC_EXP_IO":
                    FormSchedaIO io = new FormSchedaIO(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    io.nCent = n;
                    f = io;
                    break;
                case "_SP_GRUPPI":
                    FormGruppi gruppi = new FormGruppi(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    gruppi.nCent = n;
                    f = gruppi;
                    break;
                case "_SP_TRIGGER":
                    FormTrigger trigger = new FormTrigger(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    trigger.nCentSel = n;
                    f = trigger;
                    break;
                case "_SP_NAC":
                    FormNac nac = new FormNac(ref _SP_RAMGlobale, ref _DatiGlobali);
                    nac.nCent = n;
                    nac.TipoForm = "Nac";
                    f = nac;
                    break;
                case "_SP_CENTRALE":
                    FormCentrale cent = new FormCentrale(ref _SP_RAMGlobale, ref _DatiGlobali, ref imageForTree);
                    cent.nCent = n;
                    f = cent;
                    break;
            }
            // Runs for every key, but replaces f only for the timer and date/time keys.
            ApriPaginaOrologio(Chiave(nodo), n, ref f);
            // Keys without a page leave panelForm empty and formCorrente null.
            if (f == null) return;
            // A Form must have TopLevel false before it can be added to another control's
            // Controls; without a border and docked to Fill, it fills panelForm.
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            f.Dock = DockStyle.Fill;
            panelForm.Controls.Add(f);
            formCorrente = f;
            f.Show();
        }

        private void ChiudiPagina()
        {
            if (formCorrente == null) return;
            Form f = formCorrente;
            // Cleared before saving and closing, so later calls no longer find this page.
            formCorrente = null;
            SalvaPagina(f);
            f.Close();
            // The page is removed from panelForm before it is disposed.
            panelForm.Controls.Clear();
            f.Dispose();
        }

        private void SalvaPagina(Form f)
        {
            // Each page type has its own save method: FormEthernet also writes Dns back by ref,
            // and FormImpianto uses FormToStruct.
            if (f is FormScheda) ((FormScheda)f).SaveInStruct();
            else if (f is FormZone) ((FormZone)f).SaveInStruct();
            else if (f is FormCentrale) ((FormCentrale)f).SaveInStruct();
            else if (f is FormEthernet) ((FormEthernet)f).SaveInStruct(ref Dns);
            else if (f is FormHornet) ((FormHornet)f).SaveInStruct();
            else if (f is FormPSTN) ((FormPSTN)f).SaveInStruct();
            else if (f is FormImpianto) ((FormImpianto)f).FormToStruct();
            // The timer and date/time pages are saved by the hook in the other part of the class.
            SalvaPaginaOrologio(f);
        }

        /// <summary>
        /// Riporta nella RAM quanto e' a video e l'albero (prima del salvataggio, database).
        /// </summary>
        public void SaveAllInStruct()
        {
            // Saves the open page first, then writes the whole tree into RAM (255 = every panel);
            // the page stays open.
            if (formCorrente != null) SalvaPagina(formCorrente);
            creaTreeToStruct(255);
        }

        /// <summary>
        /// Ripresenta la pagina corrente dalla RAM (dopo il caricamento o la lettura dalla centrale).
        /// </summary>
        public void AggiornaFormImpianto()
        {
            // When no page is open, formCorrente is null, none of the type tests match and nothing
            // is refreshed.
            Form f = formCorrente;
            if (f is FormScheda) ((FormScheda)f).RefreshFormToStruct();
            else if (f is FormZone) ((FormZone)f).RefreshFormToStruct();
            else if (f is FormCentrale) ((FormCentrale)f).RefreshFormToStruct();
            else if (f is FormEthernet) ((FormEthernet)f).RefreshFormToStruct(Dns);
            else if (f is FormHornet) ((FormHornet)f).RefreshFormToStruct();
            else if (f is FormPSTN) ((FormPSTN)f).RefreshFormToStruct();
            else if (f is FormImpianto) ((FormImpianto)f).StructToForm();
            AggiornaPaginaOrologio(f);
        }

        // pagine timer e data/ora (SP_Main2.Orologio.cs)
        partial void ApriPaginaOrologio(string chiave, byte n, ref Form f);
        partial void SalvaPaginaOrologio(Form f);
        partial void AggiornaPaginaOrologio(Form f);

        #endregion

        #region Lettura e scrittura della centrale

        /// <summary>
        /// Centrale del nodo selezionato (0 se e' selezionata la radice).
        /// </summary>
        private byte CentraleSelezionata()
        {
            // Example: a node of panel 3 gives 3, while the root (255) or no selection gives 0.
            byte n = nodoSelezionato == null ? (byte)255 : NumeroCentrale(nodoSelezionato);
            return n == 255 ? (byte)0 : n;
        }

        /// <summary>
        /// Legge (scrivi false) o scrive (scrivi true) la programmazione della centrale n: dati generali,
        /// zone, gruppi, timer, uscite NAC, intermittenze, testi aggiuntivi e codici. Restituisce l'esito
        /// di init_com_rw (0 riuscito) o 1 se una lettura/scrittura e' fallita.
        /// </summary>
        public int LeggiScriviCentrale(byte n, bool scrivi)
        {
            // The Scrivi or Leggi button text becomes the progress label, and the callers' error
            // message reuses it.
            return Sessione(n, scrivi ? 1 : 0, scrivi ? tsbScrivi.Text : tsbLeggi.Text, (Comunica, panel) =>
            {
                bool ok;
                if (scrivi)
                {
                    // Each step runs only while ok is true, so the first failure skips every later
                    // step and the session returns 1.
                    ok = Comunica.ScriviDatiGenerale(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviZona(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_ZONE);
                    ok = ok && Comunica.ScriviGruppo(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_GROUPS);
                    ok = ok && Comunica.ScriviTimer(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_TIMERS);
                    ok = ok && Comunica.ScriviNac(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviPattern(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviTesti(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviCodici(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviTrigger(ref _SP_RAMGlobale, n, panel, 0, 255);
                    // These three steps return a code, and only 0 counts as success.
                    ok = ok && (Comunica.ScriviFestivi(ref _SP_RAMGlobale, n) == 0);
                    ok = ok && (Comunica.ScriviDataOra(ref _SP_RAMGlobale, n, false) == 0);
                    ok = ok && (Comunica.ScriviZoneCoincidenti(ref _SP_RAMGlobale, n) == 0);
                    ok = ok && Comunica.ScriviAlimentatore(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviRS232Printer(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviHornet(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviRubricaTelefonica(ref _SP_RAMGlobale, n, panel, 0, 255);
                    ok = ok && Comunica.ScriviAzioneTelefonica(ref _SP_RAMGlobale, n, panel, 0, 255);
                    ok = ok && Comunica.ScriviChiamateEmergenza(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.ScriviSchedaIO(ref _SP_RAMGlobale, n, panel, (byte)(IndiceReleseFirmLetta(_Cliente.Firmware) + 1));
                    // The loop conditions also test ok, and each pass overwrites ok with the
                    // result of that pass.
                    for (byte i = 0; ok && i < MAX_STAZ_ALIM; i++)
                        ok = Comunica.ScriviStazAlim(ref _SP_RAMGlobale, n, panel, i) && Comunica.ScriviStazEsti(ref _SP_RAMGlobale, n, panel, i);
                    for (byte i = 0; ok && i < MAX_REPEATER; i++)
                        ok = Comunica.ScriviLed(ref _SP_RAMGlobale, n, panel, i);
                    for (byte i = 0; ok && i < MAX_LOOP_NUM; i++)
                    {
                        // Firmware200() chooses between the 1.00 and 2.00 loop formats.
                        if (!Firmware200())
                        {
                            // release 1.00: byte di presenza del loop, poi il loop intero se acquisito
                            ok = Comunica.ScriviPresenzaLoop(panel, i, _SP_RAMGlobale.Loops[n].Loop[i].Status.Enrolled) != 0xff;
                            if (_SP_RAMGlobale.Loops[n].Loop[i].Status.Enrolled)
                                ok = ok && Comunica.ScriviLoopsGenerale(ref _SP_RAMGlobale, n, panel, i, 0, 255);
                            continue;
                        }
                        // In the 2.00 format the parameters are written for every loop, and the
                        // whole loop only when it is enrolled.
                        ok = Comunica.ScriviLoopsParametri_2_00(ref _SP_RAMGlobale, n, panel, i);
                        if (_SP_RAMGlobale.Loops[n].Loop[i].Status.Enrolled)
                            ok = ok && Comunica.ScriviLoopsGenerale_2_00(ref _SP_RAMGlobale, n, panel, i, 0, 255);
                    }
                    // The boards are written last, after all loops.
                    ok = ok && ScriviSchede(Comunica, n, panel);
                }
                else
                {
                    // Reading follows the same order as writing; holidays, date/time and
                    // coincident zones are read without a panel number.
                    ok = Comunica.LeggiDatiGenerale(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiZona(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_ZONE);
                    ok = ok && Comunica.LeggiGruppo(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_GROUPS);
                    ok = ok && Comunica.LeggiTimer(ref _SP_RAMGlobale, n, panel, 0, MAX_NUM_TIMERS);
                    ok = ok && Comunica.LeggiNac(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiPattern(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiTesti(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiCodici(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiTrigger(ref _SP_RAMGlobale, n, panel, 0, 255);
                    ok = ok && Comunica.LeggiFestivi(ref _SP_RAMGlobale);
                    ok = ok && Comunica.LeggiDataOra(ref _SP_RAMGlobale);
                    ok = ok && Comunica.LeggiZoneCoincidenti(ref _SP_RAMGlobale);
                    ok = ok && Comunica.LeggiAlimentatore(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiRS232Printer(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiHornet(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiRubricaTelefonica(ref _SP_RAMGlobale, n, panel, 0, 255);
                    ok = ok && Comunica.LeggiAzioneTelefonica(ref _SP_RAMGlobale, n, panel, 0, 255);
                    ok = ok && Comunica.LeggiChiamateEmergenza(ref _SP_RAMGlobale, n, panel);
                    ok = ok && Comunica.LeggiSchedaIO(ref _SP_RAMGlobale, n, panel);
                    for (byte i = 0; ok && i < MAX_STAZ_ALIM; i++)
                        ok = Comunica.LeggiStazAlim(ref _SP_RAMGlobale, n, panel, i) && Comunica.LeggiStazEst(ref _SP_RAMGlobale, n, panel, i);
                    for (byte i = 0; ok && i < MAX_REPEATER; i++)
                        ok = Comunica.LeggiLed(ref _SP_RAMGlobale, n, panel, i);
                    // Every loop is read whether or not it is enrolled, in the format chosen by
                    // Firmware200().
                    for (byte i = 0; ok && i < MAX_LOOP_NUM; i++)
                        ok = Firmware200() ? Comunica.LeggiLoopsGenerale_2_00(ref _SP_RAMGlobale, n, panel, i, 0, 255)
                            : Comunica.LeggiLoopsGenerale(ref _SP_RAMGlobale, n, panel, i, 0, 255);
                    ok = ok && LeggiSchede(Comunica, n, panel);
                }
                return ok;
            });
        }

        /// <summary>
        /// Apre la comunicazione con la centrale n in lettura (modo 0) o scrittura (modo 1), con la barra
        /// di avanzamento e il testo dato, esegue lavoro e la chiude. Restituisce l'esito di init_com_rw
        /// (0 riuscito) o 1 se il lavoro o la chiusura sono falliti.
        /// </summary>
        private int Sessione(byte n, int modo, string testo, Func<Comm, byte, bool> lavoro)
        {
            // The panel's nodeinfo_address is the address passed to every Comm call of the
            // session.
            byte panel = _SP_RAMGlobale.LoggerFilters[n].nodeinfo_address;
            Comm Comunica = new Comm(_SP_RAMGlobale);
            toolStripProgressBar1.Visible = true;
            lblWriteRead.Visible = true;
            lblWriteRead.Text = testo;
            try
            {
                Comunica.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, toolStripProgressBar1, panel, n, _Cliente);
                // modo 0 reads and 1 writes; a non-zero result closes the link and is returned
                // unchanged.
                int ret = Comunica.init_com_rw(panel, n, modo, true);
                if (ret != 0)
                {
                    Comunica.close();
                    return ret;
                }
                bool ok = lavoro(Comunica, panel);
                // finish_com_rw runs only after the work succeeded, and a non-zero result from it
                // turns the session into a failure (1).
                ok = ok && (Comunica.finish_com_rw(panel, modo) == 0);
                Comunica.close();
                return ok ? 0 : 1;
            }
            finally
            {
                // finally hides the progress bar and label even when a call throws; lblWriteRead
                // keeps its text for the error message.
                toolStripProgressBar1.Visible = false;
                lblWriteRead.Visible = false;
            }
        }

        private void tsbLeggi_Click(object sender, EventArgs e)
        {
            byte n = CentraleSelezionata();
            // The open page is saved into RAM before the read overwrites it.
            if (formCorrente != null) SalvaPagina(formCorrente);
            int ret = LeggiScriviCentrale(n, false);
            if (ret == 0)
            {
                // On success the open page is refreshed from the new RAM and the tree is rebuilt,
                // since the read can change which boards are enrolled.
                AggiornaFormImpianto();
                // schede lette dalla centrale: l'albero le mostra (e creaTreeToStruct le conserva)
                RicaricaAlbero();
            }
            else
                MessageBox.Show(lblWriteRead.Text + " (" + ret + ")", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsbScrivi_Click(object sender, EventArgs e)
        {
            byte n = CentraleSelezionata();
            // The page and the tree are copied into RAM before the write, so the panel receives
            // what is on screen.
            SaveAllInStruct();
            // When TriggerVerificati returns false, the write is cancelled with no message from
            // here.
            if (!TriggerVerificati()) return;
            int ret = LeggiScriviCentrale(n, true);
            if (ret != 0)
                MessageBox.Show(lblWriteRead.Text + " (" + ret + ")", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsbRealTime_Click(object sender, EventArgs e)
        {
            FormRealTime f = new FormRealTime(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            f.nCent = CentraleSelezionata();
            // Uses the loop index only when a base loop node is selected; otherwise 0.
            f.LoopNum = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? Indice(nodoSelezionato) : (byte)0;
            // il punto della riga corrente della pagina del loop
            f.LogicAdd = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? ((FormZone)formCorrente).PuntoCorrente() : (byte)0;
            f.ShowDialog();
            f.Dispose();
        }

        private void tsbDirty_Click(object sender, EventArgs e)
        {
            FormDirtyChambers f = new FormDirtyChambers(ref _SP_RAMGlobale, ref _DatiGlobali, ref _Cliente);
            f.nCent = CentraleSelezionata();
            // Same rule as the other dialogs: the loop of the selected base loop node, otherwise
            // 0.
            f.nLoop = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? Indice(nodoSelezionato) : (byte)0;
            f.ShowDialog();
            f.Dispose();
        }

        private void tsbGuasti_Click(object sender, EventArgs e)
        {
            FormGuastiLoop f = new FormGuastiLoop(ref _SP_RAMGlobale, ref _DatiGlobali, ref _Cliente);
            f.nCent = CentraleSelezionata();
            f.nLoop = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? Indice(nodoSelezionato) : (byte)0;
            // The grid comes from GriglieLoop for the chosen panel and loop, the same source
            // FormZone receives.
            f.Griglia = GriglieLoop(f.nCent)[f.nLoop].Griglia;
            f.ShowDialog();
            f.Dispose();
        }

        private void tsbRepair_Click(object sender, EventArgs e)
        {
            FormRepair f = new FormRepair(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            f.nCent = CentraleSelezionata();
            f.nLoop = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? Indice(nodoSelezionato) : (byte)0;
            f.ShowDialog();
            f.Dispose();
        }

        private void SP_Main2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window saves the embedded page into RAM and disposes it.
            ChiudiPagina();
        }

        #endregion
    }
}
