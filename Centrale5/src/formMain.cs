/*
 * Builds a navigation tree and a grouped device list for one panel solution from a shared RAM
 * image, then hosts the page chosen from either of them in the second tab. Every node key is a
 * prefix from chiavi, sometimes followed by "$" and one or two indexes. ApriPagina splits the key
 * back into these parts to choose the page and the item it edits. The root and branch positions
 * set by CreaAlbero are relied on by impostaLingua, Ramo and the rename methods, so the order of
 * the Add calls there is a shared contract. Pages get the RAM image, global data and client record
 * by reference, together with this form, whose public refresh and rename methods update the
 * captions. At most one page is open: opening another one, or going back to the first tab, closes
 * and disposes the current page.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinProgressBar;
using globaldef;
using myLib;
using Personal;

namespace Centrale5
{
    /// <summary>
    /// Editor of one solution of panel type 4, hosted in a tab of IxraVex's main window. The tree
    /// (ultraTree1) lists the bus devices (root nodes 0-4: keypads, readers, expanders, sirens,
    /// video sensors), the installation pages (root 5) and the programming (root 6); the pages
    /// take their position from these indexes (Nodes[6].Nodes[5] is the phone branch). Choosing a
    /// node opens its page in the second tab; going back to the first tab closes the page, which
    /// copies its edits into the RAM image.
    /// </summary>
    public partial class formMain : Form
    {
        /// <summary>
        /// Tree key prefixes; a node's key is the prefix, or the prefix + "$" + index. Indexes 16-20
        /// are the device groups (idTASTIERE ... idSENSORIVIDEO).
        /// </summary>
        public string[] chiavi = new string[40];
        /// <summary>
        /// These public fields copy the private group constants below so they can be read from
        /// outside. ApriPagina's switch uses the constants, because a case label must be a
        /// constant.
        /// </summary>
        public byte idTASTIERE = ID_TASTIERE;
        public byte idPROXI = ID_PROXI;
        public byte idEXPANDER = ID_EXPANDER;
        public byte idSIRENE = ID_SIRENE;
        public byte idSENSORIVIDEO = ID_SENSORIVIDEO;
        private const byte ID_TASTIERE = 16;
        private const byte ID_PROXI = 17;
        private const byte ID_EXPANDER = 18;
        private const byte ID_SIRENE = 19;
        private const byte ID_SENSORIVIDEO = 20;

        /// <summary>
        /// These are the indexes into chiavi for the other page kinds. They are distinct and below
        /// 40, the array's length, and they avoid 16-20, which the device groups use.
        /// </summary>
        private const byte idIMPIANTO = 0;
        private const byte idCENTRALE = 1;
        private const byte idTERMINALI = 2;
        private const byte idAREE = 3;
        private const byte idMODIINS = 4;
        private const byte idCODICI = 5;
        private const byte idCHIAVI = 6;
        private const byte idTIMERS = 7;
        private const byte idTELEFONO = 8;
        private const byte idEVENTI = 9;
        private const byte idMACRO = 10;
        private const byte idICONE = 11;
        private const byte idMESSAGGI = 12;
        private const byte idPROGRAMMAZIONE = 13;
        private const byte idZONE = 14;
        private const byte idUSCITE = 15;
        private const byte idSMARTLAN = 21;
        private const byte idSMARTLINK = 22;
        private const byte idRICEVITORE = 23;
        private const byte idPINKEY = 24;
        private const byte idPARTASTIERE = 25;
        private const byte idFUNZMESSAGGI = 26;
        private const byte idRIEPSIRENE = 27;
        private const byte idEVPROG = 28;
        private const byte idUTENTI = 29;
        private const byte idCATEVENTI = 30;

        /// <summary>
        /// Branches of the programming root (ultraTree1.Nodes[6]), by position; the pages and
        /// ModificaDescrizioniRamo address them by these numbers (codes and keys share branch 4).
        /// </summary>
        private const byte RAMO_AREE = 0;
        /// <summary>
        /// Each value is the position that the matching Add call in CreaAlbero gives under the
        /// programming root: areas 0, macros 1, modes 2, timers 3, users 4, phone 5, events 6,
        /// icons 7, messages 8, programmable events 9. If those Add calls are reordered and these
        /// values are not, every caption and rename lands on the wrong branch.
        /// </summary>
        private const byte RAMO_MACRO = 1;
        private const byte RAMO_MODIINS = 2;
        private const byte RAMO_TIMERS = 3;
        private const byte RAMO_UTENTI = 4;
        private const byte RAMO_TELEFONO = 5;
        private const byte RAMO_EVENTI = 6;
        private const byte RAMO_ICONE = 7;
        private const byte RAMO_MESSAGGI = 8;
        private const byte RAMO_EVPROG = 9;
        /// <summary>
        /// These are the root positions of the installation and programming nodes. The five device
        /// groups are added first, at positions 0-4, so these two come sixth and seventh.
        /// </summary>
        private const byte NODO_IMPIANTO = 5;
        private const byte NODO_PROGRAMMAZIONE = 6;
        /// <summary>First riepilogo page of the voice messages (pages 25-40, one per message group).</summary>
        private const byte PAGINA_MESSAGGI = 25;

        /// <summary>
        /// These fields are held here and passed to every page, so all pages work on the same RAM
        /// image, global data and client record.
        /// </summary>
        public globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _Tag_RAM;
        /// <summary>The host's tab control, handed to the panel link to show the firmware it reads.</summary>
        public UltraTabControl _ActiveTab;
        /// <summary>
        /// This is the last node passed to ApriPagina. It is set before the page is built, so it
        /// changes even when the node opens no page.
        /// </summary>
        public UltraTreeNode nodoSelezionato;
        /// <summary>PINs of the user codes as last read from the panel (Living_Codici).</summary>
        public string[] gVettPin;
        public personalSettings mypersonal = new personalSettings();
        /// <summary>Set once the LAN board has been read, so its page does not read it again.</summary>
        public bool IsReadSmartLan = false;

        public formMain(ref globaldatatype.DatiAnagrafici Cliente, ref globaldatatype DatiGlob, ref general.Tag_RAM_Globale TagRamGlobale, ref UltraTabControl ActiveTab)
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            _Tag_RAM = TagRamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _ActiveTab = ActiveTab;
            // There is one PIN slot per user code. The constructor only sizes the array and leaves
            // every entry null.
            gVettPin = new string[general.MAX_NUM_CODICI];

            // A new solution (no database record yet, Seriale 0) starts from the factory values, the
            // firmware's DEFAULT*.FDB template over the initialisers (as the export, the import and the
            // conversion build a whole RAM image); IxraVex hands a new one over bare.
            if (_Cliente.Seriale <= 0)
                general.Inizializza(ref _Tag_RAM, _DatiGlobali, _Cliente);

            // Every node key is made from chiavi, so they are set before the tree is built.
            initChiavi(ref chiavi);
            CreaAlbero();
            // Node texts are set only after the tree exists, because impostaLingua reaches nodes
            // by position and would fail on an empty tree.
            impostaLingua();
        }

        /// <summary>
        /// Fills slots 0-30, 31 of the 40. The remaining slots stay null, and Array.IndexOf in
        /// ApriPagina never matches them against a real key prefix.
        /// </summary>
        private void initChiavi(ref string[] keys)
        {
            keys[idIMPIANTO] = "_SL_IMPIANTO";
            keys[idCENTRALE] = "_SL_CENTRALE";
            keys[idTERMINALI] = "_SL_TERMINALI";
            keys[idAREE] = "_SL_AREE";
            keys[idMODIINS] = "_SL_MODIINS";
            keys[idCODICI] = "_SL_CODICI";
            keys[idCHIAVI] = "_SL_CHIAVI";
            keys[idTIMERS] = "_SL_TIMERS";
            keys[idTELEFONO] = "_SL_TELEFONO";
            keys[idEVENTI] = "_SL_EVENTI";
            keys[idMACRO] = "_SL_MACRO";
            keys[idICONE] = "_SL_ICONE";
            keys[idMESSAGGI] = "_SL_MESSAGGI";
            keys[idPROGRAMMAZIONE] = "_SL_PROGRAMMAZIONE";
            keys[idZONE] = "_SL_ZONE";
            keys[idUSCITE] = "_SL_USCITE";
            keys[idTASTIERE] = "_SL_TASTIERE";
            keys[idPROXI] = "_SL_PROXI";
            keys[idEXPANDER] = "_SL_EXPANDER";
            keys[idSIRENE] = "_SL_SIRENE";
            keys[idSENSORIVIDEO] = "_SL_SENSORIVIDEO";
            keys[idSMARTLAN] = "_SL_SMARTLAN";
            keys[idSMARTLINK] = "_SL_SMARTLINK";
            keys[idRICEVITORE] = "_SL_RICEVITORE";
            keys[idPINKEY] = "_SL_PINKEY";
            keys[idPARTASTIERE] = "_SL_PARTASTIERE";
            keys[idFUNZMESSAGGI] = "_SL_FUNZMESSAGGI";
            keys[idRIEPSIRENE] = "_SL_RIEPSIRENE";
            keys[idEVPROG] = "_SL_EVPROG";
            keys[idUTENTI] = "_SL_UTENTI";
            keys[idCATEVENTI] = "_SL_CATEVENTI";
        }

        /// <summary>
        /// Builds the whole tree from the RAM image: the device groups with the devices present,
        /// the installation pages and the programming branches.
        /// </summary>
        private void CreaAlbero()
        {
            // Existing nodes are dropped first, so the tree shows only the current RAM image. The
            // Add order fixes root positions 0-6, which AggiungiDispositivi's first argument,
            // NODO_IMPIANTO and NODO_PROGRAMMAZIONE all depend on.
            ultraTree1.Nodes.Clear();
            ultraTree1.Nodes.Add(chiavi[idTASTIERE], "");
            ultraTree1.Nodes.Add(chiavi[idPROXI], "");
            ultraTree1.Nodes.Add(chiavi[idEXPANDER], "");
            ultraTree1.Nodes.Add(chiavi[idSIRENE], "");
            ultraTree1.Nodes.Add(chiavi[idSENSORIVIDEO], "");
            UltraTreeNode impianto = ultraTree1.Nodes.Add(chiavi[idIMPIANTO], "");
            UltraTreeNode programmazione = ultraTree1.Nodes.Add(chiavi[idPROGRAMMAZIONE], "");

            // The installation children are added in the order impostaLingua addresses them by
            // index: 0 panel, 1 terminals, 2 zones, 3 outputs, up to 10 for the siren summary.
            impianto.Nodes.Add(chiavi[idCENTRALE], "");
            impianto.Nodes.Add(chiavi[idTERMINALI], "");
            impianto.Nodes.Add(chiavi[idZONE], "");
            impianto.Nodes.Add(chiavi[idUSCITE], "");
            impianto.Nodes.Add(chiavi[idSMARTLAN], "");
            impianto.Nodes.Add(chiavi[idSMARTLINK], "");
            impianto.Nodes.Add(chiavi[idRICEVITORE], "");
            impianto.Nodes.Add(chiavi[idPINKEY], "");
            impianto.Nodes.Add(chiavi[idPARTASTIERE], "");
            impianto.Nodes.Add(chiavi[idFUNZMESSAGGI], "");
            impianto.Nodes.Add(chiavi[idRIEPSIRENE], "");

            // This order matches the RAMO constants. Under users, codes sit at 0 and keys at 1,
            // which aggiungiCodici, aggiungiChiavi and the four-argument ModificaDescrizioniRamo
            // rely on.
            programmazione.Nodes.Add(chiavi[idAREE], "");
            programmazione.Nodes.Add(chiavi[idMACRO], "");
            programmazione.Nodes.Add(chiavi[idMODIINS], "");
            programmazione.Nodes.Add(chiavi[idTIMERS], "");
            UltraTreeNode utenti = programmazione.Nodes.Add(chiavi[idUTENTI], "");
            utenti.Nodes.Add(chiavi[idCODICI], "");
            utenti.Nodes.Add(chiavi[idCHIAVI], "");
            programmazione.Nodes.Add(chiavi[idTELEFONO], "");
            programmazione.Nodes.Add(chiavi[idEVENTI], "");
            programmazione.Nodes.Add(chiavi[idICONE], "");
            programmazione.Nodes.Add(chiavi[idMESSAGGI], "");
            programmazione.Nodes.Add(chiavi[idEVPROG], "");

            // The first argument is the group's root position and must match the Add order above.
            // The last is a string number for the caption, which video sensors do not use because
            // AggiungiDispositivi takes their caption from another table.
            AggiungiDispositivi(0, idTASTIERE, general.MAX_NUM_TASTIERE, 116);
            AggiungiDispositivi(1, idPROXI, general.MAX_NUM_PROXI, 117);
            AggiungiDispositivi(2, idEXPANDER, general.MAX_NUM_EXPANDER, 118);
            AggiungiDispositivi(3, idSIRENE, general.MAX_NUM_SIRENE, 119);
            AggiungiDispositivi(4, idSENSORIVIDEO, general.MAX_NUM_SENSORIVIDEO, 0);

            // With ricrea true, each branch is cleared and refilled with one node per slot, up to
            // its maximum count.
            aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
            aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
            aggiungiTimers(general.MAX_NUM_TIMERS, true);
            aggiungiCodici(general.MAX_NUM_CODICI, true);
            aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
            aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
            aggiungiIcone(general.MAX_NUM_ICONE, true);
            aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
            aggiungiEventi(general.MAX_NUM_EVENTI);

            // The device list repeats the tree's device groups, built from the same presence bits
            // and descriptions.
            CompilaDataSetTastiere();
            CompilaDataSetProxi();
            CompilaDataSetExpander();
            CompilaDataSetSirene();
            CompilaDataSetSensoriVideo();

            ultraTree1.Nodes[NODO_IMPIANTO].Expanded = true;
            ultraTree1.Nodes[NODO_PROGRAMMAZIONE].Expanded = true;
        }

        /// <summary>One child per device present in the RAM image; the group shows how many there are.</summary>
        private void AggiungiDispositivi(byte nodo, byte chiave, int max, int testo)
        {
            // Example: for keypads with only bits 0 and 3 set, two children are added, keyed
            // _SL_TASTIERE$0 and _SL_TASTIERE$3 and captioned with their descriptions followed by
            // (1) and (4). The group caption then ends with (2).
            UltraTreeNode gruppo = ultraTree1.Nodes[nodo];
            gruppo.Nodes.Clear();
            for (byte j = 0; j < max; j++)
            {
                if (DispositivoPresente(chiave, j))
                    gruppo.Nodes.Add(chiavi[chiave] + "$" + j, DescrizioneDispositivo(chiave, j) + " (" + (j + 1) + ")");
            }
            if (chiave == idSENSORIVIDEO)
                gruppo.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 100, true) + " (" + gruppo.Nodes.Count + ")";
            else
                gruppo.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, testo, true) + " (" + gruppo.Nodes.Count + ")";
        }

        /// <summary>
        /// Keypads and video sensors use 16-bit masks; readers, expanders and sirens use 64-bit
        /// masks. Expanders read expander.presenti rather than DevPresenti. Bit j set means device
        /// j is present. Any key other than the first four falls through to the video-sensor mask.
        /// </summary>
        private bool DispositivoPresente(byte chiave, byte j)
        {
            if (chiave == idTASTIERE) return myLib.general.IsBitSet16(_Tag_RAM.DevPresenti.Tastiere, j);
            if (chiave == idPROXI) return myLib.general.IsBitSet64(_Tag_RAM.DevPresenti.Proxi, j);
            if (chiave == idEXPANDER) return myLib.general.IsBitSet64(_Tag_RAM.expander.presenti, j);
            if (chiave == idSIRENE) return myLib.general.IsBitSet64(_Tag_RAM.DevPresenti.Sirene, j);
            return myLib.general.IsBitSet16(_Tag_RAM.DevPresenti.SensoriVideo, j);
        }

        /// <summary>
        /// As in DispositivoPresente, any key other than the first four falls through to the
        /// video-sensor descriptions, and j indexes the description array directly.
        /// </summary>
        private string DescrizioneDispositivo(byte chiave, byte j)
        {
            if (chiave == idTASTIERE) return _Tag_RAM.Descrizioni.tastiere[j].descrizione;
            if (chiave == idPROXI) return _Tag_RAM.Descrizioni.proxi[j].descrizione;
            if (chiave == idEXPANDER) return _Tag_RAM.Descrizioni.expander[j].descrizione;
            if (chiave == idSIRENE) return _Tag_RAM.Descrizioni.sirene[j].descrizione;
            return _Tag_RAM.Descrizioni.sensorivideo[j].descrizione;
        }

        /// <summary>Texts of the fixed nodes and of the two tabs.</summary>
        public void impostaLingua()
        {
            // The roots are fetched by position, so this works only after CreaAlbero has built
            // them.
            UltraTreeNode impianto = ultraTree1.Nodes[NODO_IMPIANTO];
            UltraTreeNode programmazione = ultraTree1.Nodes[NODO_PROGRAMMAZIONE];
            impianto.Text = myLib.StringheFunct.CercaStringa(9000, _DatiGlobali.StringheGlobali, 100, true);
            programmazione.Text = _Cliente.Nome;
            // The panel node shows the type's name and then the model name. TipoCentrale and
            // Modello are used directly as indexes into these tables.
            impianto.Nodes[0].Text = _DatiGlobali.TipiCentrale[(int)_Cliente.TipoCentrale].nome + " " + _DatiGlobali.TipiCentrale[(int)_Cliente.TipoCentrale].modello[(int)_Cliente.Modello];
            impianto.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 111, true);
            // These nodes, and the users and programmable-event branches below, show the key
            // prefix itself as their text.
            impianto.Nodes[2].Text = chiavi[idZONE];
            impianto.Nodes[3].Text = chiavi[idUSCITE];
            impianto.Nodes[4].Text = chiavi[idSMARTLAN];
            impianto.Nodes[5].Text = chiavi[idSMARTLINK];
            impianto.Nodes[6].Text = chiavi[idRICEVITORE];
            impianto.Nodes[7].Text = chiavi[idPINKEY];
            impianto.Nodes[8].Text = chiavi[idPARTASTIERE];
            impianto.Nodes[9].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 114, true);
            impianto.Nodes[10].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true);
            programmazione.Nodes[RAMO_AREE].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
            programmazione.Nodes[RAMO_MODIINS].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 102, true);
            programmazione.Nodes[RAMO_MACRO].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 103, true);
            programmazione.Nodes[RAMO_UTENTI].Text = chiavi[idUTENTI];
            programmazione.Nodes[RAMO_UTENTI].Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true);
            programmazione.Nodes[RAMO_UTENTI].Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true);
            programmazione.Nodes[RAMO_TIMERS].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107, true);
            programmazione.Nodes[RAMO_EVENTI].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108, true);
            programmazione.Nodes[RAMO_TELEFONO].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 109, true);
            programmazione.Nodes[RAMO_MESSAGGI].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 114, true);
            programmazione.Nodes[RAMO_ICONE].Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 115, true);
            programmazione.Nodes[RAMO_EVPROG].Text = chiavi[idEVPROG];
            tabControl1.Tabs[0].Text = myLib.StringheFunct.CercaStringa(9000, _DatiGlobali.StringheGlobali, 100, true);
            tabControl1.Tabs[1].Text = _Cliente.Nome;
        }

        #region rami della programmazione

        /// <summary>Refills one branch with nodes 0..num-1, each the description and its number.</summary>
        private void AggiungiRamo(UltraTreeNode ramo, byte chiave, int num, Func<int, string> descrizione, bool ricrea)
        {
            // The branch is rebuilt when asked to, or when its node count differs from num.
            // Otherwise only the texts are rewritten, which keeps the existing node objects.
            // Example: num 8 on a branch of 8 nodes with ricrea false rewrites eight captions,
            // from "desc (1)" to "desc (8)".
            if (ricrea || ramo.Nodes.Count != num)
            {
                ramo.Nodes.Clear();
                for (int i = 0; i < num; i++)
                    ramo.Nodes.Add(chiavi[chiave] + "$" + i, descrizione(i) + " (" + (i + 1) + ")");
            }
            else
            {
                for (int i = 0; i < num; i++)
                    ramo.Nodes[i].Text = descrizione(i) + " (" + (i + 1) + ")";
            }
        }

        /// <summary>
        /// Returns a programming branch by position. ramo must be one of the RAMO values, or the
        /// node lookup fails.
        /// </summary>
        private UltraTreeNode Ramo(byte ramo) { return ultraTree1.Nodes[NODO_PROGRAMMAZIONE].Nodes[ramo]; }

        public void aggiungiPartizioni(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_AREE), idAREE, num, i => _Tag_RAM.Descrizioni.aree[i].descrizione, ricrea);
        }

        public void aggiungiModoInserimento(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_MODIINS), idMODIINS, num, i => _Tag_RAM.Descrizioni.modins[i].descrizione, ricrea);
        }

        public void aggiungiTimers(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_TIMERS), idTIMERS, num, i => _Tag_RAM.Descrizioni.timers[i].descrizione, ricrea);
        }

        public void aggiungiCodici(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_UTENTI).Nodes[0], idCODICI, num, i => _Tag_RAM.Descrizioni.codici[i].descrizione, ricrea);
        }

        public void aggiungiChiavi(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_UTENTI).Nodes[1], idCHIAVI, num, i => _Tag_RAM.Descrizioni.chiavi[i].descrizione, ricrea);
        }

        public void aggiungiTelefono(byte num, bool ricrea)
        {
            AggiungiRamo(Ramo(RAMO_TELEFONO), idTELEFONO, num, i => _Tag_RAM.Descrizioni.telefono[i].descrizione, ricrea);
        }

        public void aggiungiIcone(byte num, bool ricrea)
        {
            // Icon captions come from _Tag_RAM.Icona rather than from Descrizioni.
            AggiungiRamo(Ramo(RAMO_ICONE), idICONE, num, i => _Tag_RAM.Icona[i].descrizione, ricrea);
        }

        /// <summary>One node per group of voice messages; each opens the riepilogo page of its group.</summary>
        public void aggiungiIntestazioniMessaggi(byte num, bool ricrea)
        {
            // The lambda ignores i, so every message node gets the same caption and the nodes
            // differ only in their trailing number.
            AggiungiRamo(Ramo(RAMO_MESSAGGI), idMESSAGGI, num, i => myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 114, true), ricrea);
        }

        /// <summary>
        /// The event branch: one node per event group (general.MAX_NUM_INT_EVENTI), each with its
        /// events numbered inside the group; num bounds the last event.
        /// </summary>
        public void aggiungiEventi(ushort num)
        {
            // This branch is always cleared and rebuilt. Group nodes are keyed
            // _SL_CATEVENTI$group, and event nodes _SL_EVENTI$group$k, where k counts from 0
            // inside the group.
            UltraTreeNode ramo = Ramo(RAMO_EVENTI);
            ramo.Nodes.Clear();
            for (int dettaglio = 0; dettaglio < general.MAX_NUM_INT_EVENTI; dettaglio++)
            {
                short lb = 0, ub = 0;
                // DeterminaLUBound1 sets lb and ub from the firmware and the group. The loop below
                // treats lb as the first event and ub as exclusive.
                general.DeterminaLUBound1(_Cliente.Firmware, dettaglio, ref lb, ref ub);
                string gruppo = DescrizioneGruppoEventi(dettaglio);
                UltraTreeNode nodo = ramo.Nodes.Add(chiavi[idCATEVENTI] + "$" + dettaglio, gruppo);
                // Example: lb 40 and ub 48 with num 48 or more give eight children, keyed 0-7 and
                // captioned (1)-(8). With num 44 the loop stops after four children.
                for (int ev = lb; ev < ub && ev < num; ev++)
                    nodo.Nodes.Add(chiavi[idEVENTI] + "$" + dettaglio + "$" + (ev - lb), gruppo + " (" + (ev - lb + 1) + ")");
            }
        }

        /// <summary>Name of an event group; the string table depends on the firmware, as on the siren events page.</summary>
        private string DescrizioneGruppoEventi(int i)
        {
            // Only the first three characters of Firmware are compared, so the string must be at
            // least that long. Example: "5.1.2" gives "5.1" and string 500+i of its table. Any
            // prefix not listed falls to the default table.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1": return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + i, true);
                case "3.0": return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + i, true);
                case "4.0":
                case "5.0": return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i, true);
                case "5.1": return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true);
                default: return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true);
            }
        }

        /// <summary>A rename of an agent changes the captions of its events: the event branch is rebuilt.</summary>
        public void ModificaEventiZone() { aggiungiEventi(general.MAX_NUM_EVENTI); }
        /// <summary>
        /// Like ModificaEventiZone, each of these ignores its arguments and rebuilds the whole
        /// event branch, which replaces every node under it.
        /// </summary>
        public void ModificaEventiAree(byte area) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiChiavi(byte chiave) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiCodici(byte codice) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiModIns(byte modo) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiTastiere(byte tastiera) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiTelefoni(byte numero) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaEventiTimers(byte timer) { aggiungiEventi(general.MAX_NUM_EVENTI); }
        public void ModificaDescrizioneEventiZone(byte zona, string descrizione) { aggiungiEventi(general.MAX_NUM_EVENTI); }

        /// <summary>Renames node index of programming branch ramo (0 areas, 2 modes, 5 phone ...).</summary>
        public void ModificaDescrizioniRamo(int ramo, byte index, string descrizione)
        {
            // The caption format matches AggiungiRamo's: the description followed by a 1-based
            // number. index must point to an existing node.
            Ramo((byte)ramo).Nodes[index].Text = descrizione + " (" + (index + 1) + ")";
        }

        /// <summary>Renames node index of sub-branch sotto of branch ramo (branch 4: 0 codes, 1 keys).</summary>
        public void ModificaDescrizioniRamo(int ramo, int sotto, byte index, string descrizione)
        {
            // Example: ramo 4, sotto 1 and index 2 rename the third key, "name (3)".
            Ramo((byte)ramo).Nodes[sotto].Nodes[index].Text = descrizione + " (" + (index + 1) + ")";
        }

        #endregion

        #region elenco dispositivi

        /// <summary>Refills one group of the device list with the devices of that kind present.</summary>
        private void CompilaGruppo(string gruppo, byte chiave, int max)
        {
            // The group is looked up by name, so the list must already have groups named as the
            // five callers pass them. Only this group's items are removed, so refilling one kind
            // of device leaves the other groups unchanged.
            ListViewGroup g = lstDevice.Groups[gruppo];
            for (int i = g.Items.Count - 1; i >= 0; i--)
                lstDevice.Items.Remove(g.Items[i]);
            for (byte j = 0; j < max; j++)
            {
                if (DispositivoPresente(chiave, j))
                {
                    ListViewItem a = new ListViewItem(DescrizioneDispositivo(chiave, j) + " (" + (j + 1) + ")");
                    // The item's Name is the same key as its tree node. lstDevice_DoubleClick uses
                    // it to find that node.
                    a.Name = chiavi[chiave] + "$" + j;
                    a.Group = g;
                    lstDevice.Items.Add(a);
                }
            }
        }

        public void CompilaDataSetTastiere() { CompilaGruppo("Tastiere", idTASTIERE, general.MAX_NUM_TASTIERE); }
        public void CompilaDataSetProxi() { CompilaGruppo("Proxi", idPROXI, general.MAX_NUM_PROXI); }
        public void CompilaDataSetExpander() { CompilaGruppo("Expander", idEXPANDER, general.MAX_NUM_EXPANDER); }
        public void CompilaDataSetSirene() { CompilaGruppo("Sirene", idSIRENE, general.MAX_NUM_SIRENE); }
        public void CompilaDataSetSensoriVideo() { CompilaGruppo("SensoriVideo", idSENSORIVIDEO, general.MAX_NUM_SENSORIVIDEO); }

        /// <summary>A device of the list opens its page, as its node in the tree.</summary>
        private void lstDevice_DoubleClick(object sender, EventArgs e)
        {
            if (lstDevice.SelectedItems.Count == 0) return;
            // If no tree node has this key, GetNodeByKey gives null and nothing opens.
            UltraTreeNode nodo = ultraTree1.GetNodeByKey(lstDevice.SelectedItems[0].Name);
            if (nodo != null) ApriPagina(nodo);
        }

        #endregion

        public void AggiornaCliente(globaldatatype.DatiAnagrafici Cliente)
        {
            // Only the stored record changes. Node and tab texts taken from the old record stay as
            // they are until impostaLingua runs again.
            _Cliente = Cliente;
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // The host locks the window's painting before Show; it is released here.
            LockWindowUpdate(IntPtr.Zero);
            // Processes pending messages, including the repaint that has just been allowed, before
            // loading goes on.
            Application.DoEvents();
        }

        private void formMain_Layout(object sender, LayoutEventArgs e)
        {
            // The form fills its host and stays maximized whenever its layout is recomputed.
            this.Dock = DockStyle.Fill;
            this.WindowState = FormWindowState.Maximized;
        }

        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            // With nothing selected, no page opens. Otherwise the first selected node is opened.
            if (ultraTree1.SelectedNodes.Count > 0)
                ApriPagina((UltraTreeNode)ultraTree1.SelectedNodes.All[0]);
        }

        /// <summary>Back on the tree tab the open page is closed, so its edits go into the RAM image.</summary>
        private void tabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (e.Tab == tabControl1.Tabs[0]) ChiudiPagina();
        }

        private void ChiudiPagina()
        {
            // The panel holds at most one page, at index 0. The page is detached from the panel
            // before Close and Dispose, so the panel never holds a disposed form.
            if (mainPanel.Controls.Count > 0)
            {
                Form pagina = (Form)mainPanel.Controls[0];
                mainPanel.Controls.Clear();
                pagina.Close();
                pagina.Dispose();
            }
        }

        /// <summary>
        /// Creates the page of a node: the key prefix tells the page, the number after "$" the
        /// device or item. A branch opens the summary grid of its items.
        /// </summary>
        public void ApriPagina(UltraTreeNode nodo)
        {
            // Example: "_SL_TIMERS$3" gives chiave 7, n 3 and elemento true, which opens timer 3.
            // A bare "_SL_TIMERS" gives n 0 and elemento false, which opens the branch summary. An
            // unknown prefix gives -1, which no case matches.
            string[] parti = nodo.Key.Split('$');
            int chiave = Array.IndexOf(chiavi, parti[0]);
            byte n = parti.Length > 1 ? Convert.ToByte(parti[1]) : (byte)0;
            bool elemento = parti.Length > 1;
            Form pagina = null;
            // This is set before the switch, so it changes even when no page is created.
            nodoSelezionato = nodo;
            // The shared progress bar is reset before each page is built, since the pages get it
            // by reference.
            ProgressBar0.Value = 0;

            switch (chiave)
            {
                case idCENTRALE:
                    pagina = new Living_Centrale(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idTERMINALI:
                    // The terminals node passes item 0, so the page opens on the first device.
                    pagina = new Living_Terminali(ref _Tag_RAM, ref _DatiGlobali, new byte[] { 0 }, ultraTree1, 1, this, _Cliente, ref ProgressBar0, ref chiavi);
                    break;
                case idZONE:
                    // The first Riepilogo argument picks the summary grid: 12 zones and 13 outputs
                    // here; elsewhere 1 areas, 2 modes, 3 macros, 5 codes, 6 keys, 7 timers, 8
                    // event groups, 9 phone, and 25 or more for messages.
                    pagina = Riepilogo(12, 0);
                    break;
                case idUSCITE:
                    pagina = Riepilogo(13, 0);
                    break;
                case idSMARTLAN:
                    pagina = new Living_SmartLAN(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idSMARTLINK:
                    pagina = new formSmartLink(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idRICEVITORE:
                    pagina = new frmRicevitoreWireless(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idPINKEY:
                    pagina = new frmPinKey(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idPARTASTIERE:
                    pagina = new frmParametriTastiere(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this);
                    break;
                case idFUNZMESSAGGI:
                    pagina = new Living_FunzioniMessaggi(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, this);
                    break;
                case idRIEPSIRENE:
                    pagina = new Riepilogo_Sirene(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, this);
                    break;
                case ID_TASTIERE:
                    // Device groups open a page only for an item. Selecting the group node itself
                    // leaves pagina null.
                    if (elemento) pagina = new Living_Tastiere(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ref ProgressBar0, ref _Cliente, this);
                    break;
                case ID_PROXI:
                    // Readers are set up on the terminals page, which draws every bus device.
                    pagina = new Living_Terminali(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, this, _Cliente, ref ProgressBar0, ref chiavi);
                    break;
                case ID_EXPANDER:
                    if (elemento) pagina = new Living_espansioni(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ref ProgressBar0, ref _Cliente, this);
                    break;
                case ID_SIRENE:
                    if (elemento) pagina = new Living_Sirene(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ref ProgressBar0, ref _Cliente, this);
                    break;
                case ID_SENSORIVIDEO:
                    if (elemento) pagina = new Living_SensoriVideo(ref _Tag_RAM, n, ref _DatiGlobali, ultraTree1, ref ProgressBar0, ref _Cliente, this);
                    break;
                case idAREE:
                    if (elemento) pagina = new Living_Partizioni(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ref ProgressBar0, ref _Cliente, this);
                    else pagina = Riepilogo(1, 0);
                    break;
                case idMODIINS:
                    pagina = Riepilogo(2, 0);
                    break;
                case idMACRO:
                    pagina = Riepilogo(3, 0);
                    break;
                case idCODICI:
                    if (elemento) pagina = new Living_Codici(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ProgressBar0, ref _Cliente, this);
                    else pagina = Riepilogo(5, 0);
                    break;
                case idCHIAVI:
                    pagina = Riepilogo(6, 0);
                    break;
                case idTIMERS:
                    if (elemento)
                    {
                        // Firmware 5.x and 6.0 have the timer layout with exceptions and two ranges a day.
                        string fw = _Cliente.Firmware.Substring(0, 3);
                        if (fw == "5.0" || fw == "5.1" || fw == "6.0")
                            pagina = new Living_Timers5(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ProgressBar0, ref _Cliente, this);
                        else
                            pagina = new Living_Timers(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ProgressBar0, ref _Cliente, this);
                    }
                    else pagina = Riepilogo(7, 0);
                    break;
                case idTELEFONO:
                    if (elemento) pagina = new Living_Telefono(ref _Tag_RAM, ref _DatiGlobali, new byte[] { n }, ultraTree1, 1, ProgressBar0, ref _Cliente, this);
                    else pagina = Riepilogo(9, 0);
                    break;
                case idCATEVENTI:
                    // For a group node, n is the group index, passed as the summary's detail.
                    pagina = Riepilogo(8, n);
                    break;
                case idEVENTI:
                    // Key "_SL_EVENTI$group$event": the page takes the event inside its group. The
                    // event page holds the events of firmware up to 3.0 (eventi); later firmware's
                    // events (evento4) are edited in their group's summary.
                    if (parti.Length > 2 && "1.0 2.0 2.1 3.0".IndexOf(_Cliente.Firmware.Substring(0, 3)) < 0)
                        pagina = Riepilogo(8, n);
                    else if (parti.Length > 2)
                        pagina = new Living_eventi(ref _Tag_RAM, ref _DatiGlobali, new int[] { Convert.ToInt32(parti[2]) }, ultraTree1, 1, ProgressBar0, ref _Cliente, new int[] { n }, this);
                    break;
                case idMESSAGGI:
                    // Example: message node 3 opens page 28, PAGINA_MESSAGGI plus 3.
                    if (elemento) pagina = Riepilogo((byte)(PAGINA_MESSAGGI + n), 0);
                    break;
                case idEVPROG:
                    // The programmable-event page gets the tree itself, passed by reference, along
                    // with its fixed starting values.
                    pagina = new frmEventoProgrammabile(ref _Tag_RAM, ref _DatiGlobali, ref _Cliente, ref ProgressBar0, this, 0, general.IDX_PROGRAMMABILE, 0, ref ultraTree1);
                    break;
            }

            // When no page matches, the current page and the selected tab are left as they are.
            if (pagina == null) return;
            // The old page is closed before the new one is added, so the panel holds only one
            // page, at index 0, as ChiudiPagina expects.
            ChiudiPagina();
            // A form has to stop being top-level before it can be added as a child control of the
            // panel; Windows Forms refuses a top-level one.
            pagina.TopLevel = false;
            pagina.FormBorderStyle = FormBorderStyle.None;
            pagina.WindowState = FormWindowState.Maximized;
            // The page keeps the key of the node that opened it.
            pagina.Tag = nodo.Key;
            mainPanel.Controls.Add(pagina);
            // Switching to the second tab does not close the page just added, because ChiudiPagina
            // runs only when the first tab is chosen.
            tabControl1.SelectedTab = tabControl1.Tabs[1];
            pagina.Show();
        }

        /// <summary>
        /// Builds the shared summary grid for page number pagina. dettaglio picks the group where
        /// the page uses one, such as an event group.
        /// </summary>
        private riepilogo_generico Riepilogo(byte pagina, int dettaglio)
        {
            return new riepilogo_generico(ref _Tag_RAM, _DatiGlobali, pagina, ref ProgressBar0, dettaglio, _Cliente, this, ultraTree1, ref chiavi);
        }
    }
}
