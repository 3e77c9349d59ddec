/*
 * Edits one entry of the event table in _ram.Eventi through a Windows Forms window. The
 * constructor turns the zone-relative index in EVENTI[0] into an absolute index. Load then fills
 * the lists, copies the record into the controls with structToForm and draws the voice play-out
 * grid. formTostruct copies the controls back on close, before a panel write and before printing.
 * Much of the record is packed bits: option flags in ev_opt.opzioni, phone masks keyed by
 * check-box Tag, output masks keyed by control name, and message combos whose value carries an
 * enable flag in bit 8.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    /// <summary>
    /// Every record access after the constructor uses the absolute index in _EVENTO[0], and so does
    /// every call that names an event to Comm. Closing always runs formTostruct, so whatever the
    /// controls hold at that moment replaces the record fields they show. Fields the form does not
    /// show stay as they were.
    /// </summary>
    public class Velrovel_Eventi : Form
    {

        #region ===========================> VARIABILI"

        /// <summary>
        /// Supplies StringheGlobali, the table CercaStringa reads every caption and list label
        /// from. It also supplies path_msg, the string argument play_message receives. It is handed
        /// on as well to Comm, the message editor and the printout form.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// The panel data this form edits. It holds the event table Eventi; the descriptions of
        /// phones, terminals and voice messages; the output address slots OutAddrOn and OutAddrOff;
        /// the SMS texts in AzioniGsm_SMS; and the voice message buffer read by the native play-out
        /// calls. LeggiEventi and ScriviEventi receive it by ref.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Shared with the caller. After the constructor, element 0 is the absolute event index
        /// used for every access to _ram.Eventi in this form.
        /// </summary>
        public int[] _EVENTO;
        private UltraTree _tree;
        private byte _nDev;
        /// <summary>
        /// Element 0 is the event type. It selects the zone bounds, the description and the default
        /// voice message.
        /// </summary>
        private int[] _Dettaglio;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Customer record. It is passed by ref to Comm, to the firmware check and to the message
        /// editor, and passed to the printout form as an argument. The firmware check reads its
        /// Firmware field.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The main form supplies four things: the panel model gModello, the per-event code text
        /// from CodificaDescrizioneEventi, and the active tab for the firmware check. It also holds
        /// utSezioni and tabControl1, which AbilitaDisabilitaOperazioni locks during panel
        /// transfers.
        /// </summary>
        private formMain _myForm;

        private Personal.personalSettings mypers = new Personal.personalSettings();


        #endregion

        #region ===========================> EVENTI

        /// <summary>
        /// Expects EVENTI[0] to hold the event's position inside the zone of type Dettaglio[0]. The
        /// steps run in a fixed order: index conversion, native library setup, control creation,
        /// title text, then model-specific hiding. List contents and control values are not set
        /// here; the Load handler fills them when the form is first shown.
        /// </summary>
        public Velrovel_Eventi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, int[] EVENTI, UltraTree myTree, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, int[] Dettaglio, formMain myForm)
        {
            _Cliente = cliente;
            _EVENTO = EVENTI;
            _Dettaglio = Dettaglio;
            Int16 Min0s = 0, Max0s = 0;
            // DeterminaLUBound1 returns the zone bounds for the event type through its ref
            // arguments. Only the minimum Min0s takes part in converting the incoming index.
            general.DeterminaLUBound1(_Dettaglio[0], ref Min0s, ref Max0s);
            // The relative index is kept because CodificaDescrizioneEventi below expects the
            // position inside the zone, not the absolute index stored back into _EVENTO[0].
            Int32 ar = _EVENTO[0]; //SALVO L'EVENTO ATTUALE PER LA CODIFICA DELLA DESCRIZIONE DELL'ARRAY EVENTI
            // The caller's array is changed in place, so the caller also sees the absolute index
            // after this line. Element 0 arrives relative to the zone of the event type and
            // becomes absolute: with Min0s = 100 and an incoming 3 it becomes 103, and the title
            // then shows "104 - ...".
            _EVENTO[0] = Min0s + (_EVENTO[0]);
            //EVENTI[0] è l'indice reale dell'evento da modificare
            //Dettaglio[0] determina  il tipo di evento  Min0s è il valore minimo della zona
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;     
            _myForm = myForm;
            // The native message library is given the message count before any control is built.
            // The play-out code later relies on this library.
            InizializzaOggetti(general.MAX_NUM_MESSAGGI);
            // InitializeComponent has to run before any control is touched. The title label set
            // below and the hiding done by Inizializza both need the controls it creates.
            InitializeComponent();
            inizializzaParametri();

            // The title's type name comes from the global data for Dettaglio[0]. The event code
            // from the main form may be empty or blank; the Trim test below treats both cases the
            // same way.
            string nome_evento = general.TrovaDescrEvento(Dettaglio[0], _DatiGlobali);
            string CODICE_EVENTO = myForm.CodificaDescrizioneEventi(Dettaglio[0], ar);

            // An empty event code leaves only the number and the type name in the title. Otherwise
            // the code is appended after a second dash.
            if (CODICE_EVENTO.Trim() == "")
                lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + nome_evento;
            else
                lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + nome_evento + " - " + CODICE_EVENTO;
            // Called last, after the title is set, so the tab, check box and SMS group it may hide
            // already exist.
            Inizializza();
        }

        /// <summary>
        /// Hides the parts the current panel model does not support. A model not listed here keeps
        /// every control visible.
        /// </summary>
        private void Inizializza()
        {
            // gModello is matched as an exact string, so a different letter case or extra spaces
            // count as an unlisted model.
            switch (_myForm.gModello)
            {
                case "G":
                    // Model "G" drops the first tab (voice notice) and the alternate-channel
                    // option but keeps SMS.
                    tabInfoEvento.Tabs[0].Visible = false;
                    cbforza.Visible = false;
                    break;
                // GP and GP+ keep the voice tab, the alternate-channel box and the SMS group.
                case "GP":
                case "GP+":
                    break;
                case "P":
                // "P" and "P+" models have no SMS group and no alternate-channel option.
                case "P+":
                    cbforza.Visible = false;
                    grpSMS.Visible = false;
                    break;
            }
        }

        private void inizializzaParametri()
        {
        }


        /// <summary>
        /// The order matters. ImpostaLingua fills the combo items, structToForm then selects values
        /// among those items, and AggiornaPannelloSchema reads the selected values to draw the
        /// play-out grid.
        /// </summary>
        private void Velrovel_Eventi_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            structToForm();
            AggiornaPannelloSchema();
        }

        #endregion

        #region ===========================> OGGETTI


        /// <summary>
        /// Item values are message number + 1. Value 0 is reserved for the "none" item that
        /// ImpostaLingua adds first, so the message index is always value - 1.
        /// </summary>
        private void CaricaComboMessaggi()
        {
            // Appends every description from index 0 to MAX_NUM_MESSAGGI - 1 after the "none"
            // item, so each list ends with MAX_NUM_MESSAGGI + 1 items. For example, index 0 is
            // added with value 1 and the last index with value MAX_NUM_MESSAGGI.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The three lists start identical. GestisciMessaggiTipo and GestisciMessaggiB
                // later clear and rebuild the type and B lists when the dialer mode or the type
                // message changes. The A list keeps this full set for the life of the form.
                uceMessaggioTipo.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                uceMessaggioA.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                uceMessaggioB.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
            }
        }

        /// <summary>
        /// Each item value equals its position: SIA has 69 items (0 to 68) and PAT has 8 (0 to 7).
        /// An unknown mode leaves the combo untouched and ignores sel.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                // Item n takes its label from string 549 + n, so item 0 uses 549 and item 68 uses
                // 617. The value stored in scelta_sia is n, not the string ID.
                case "SIA":
                    //UM4
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 549, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 550, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 551, true));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 552, true));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 553, true));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 554, true));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 555, true));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 556, true));
                    cmb.Items.Add(8, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 557, true));
                    cmb.Items.Add(9, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 558, true));
                    cmb.Items.Add(10, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 559, true));
                    cmb.Items.Add(11, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 560, true));
                    cmb.Items.Add(12, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 561, true));
                    cmb.Items.Add(13, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 562, true));
                    cmb.Items.Add(14, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 563, true));
                    cmb.Items.Add(15, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 564, true));
                    cmb.Items.Add(16, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 565, true));
                    cmb.Items.Add(17, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 566, true));
                    cmb.Items.Add(18, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 567, true));
                    cmb.Items.Add(19, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 568, true));
                    cmb.Items.Add(20, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 569, true));
                    cmb.Items.Add(21, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 570, true));
                    cmb.Items.Add(22, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 571, true));
                    cmb.Items.Add(23, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 572, true));
                    cmb.Items.Add(24, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 573, true));
                    cmb.Items.Add(25, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 574, true));
                    cmb.Items.Add(26, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 575, true));
                    cmb.Items.Add(27, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 576, true));
                    cmb.Items.Add(28, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 577, true));
                    cmb.Items.Add(29, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 578, true));
                    cmb.Items.Add(30, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 579, true));
                    cmb.Items.Add(31, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 580, true));
                    cmb.Items.Add(32, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 581, true));
                    cmb.Items.Add(33, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 582, true));
                    cmb.Items.Add(34, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 583, true));
                    cmb.Items.Add(35, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 584, true));
                    cmb.Items.Add(36, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 585, true));
                    cmb.Items.Add(37, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 586, true));
                    cmb.Items.Add(38, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 587, true));
                    cmb.Items.Add(39, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 588, true));
                    cmb.Items.Add(40, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 589, true));
                    cmb.Items.Add(41, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 590, true));
                    cmb.Items.Add(42, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 591, true));
                    cmb.Items.Add(43, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 592, true));
                    cmb.Items.Add(44, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 593, true));
                    cmb.Items.Add(45, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 594, true));
                    cmb.Items.Add(46, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 595, true));
                    cmb.Items.Add(47, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 596, true));
                    cmb.Items.Add(48, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 597, true));
                    cmb.Items.Add(49, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 598, true));
                    cmb.Items.Add(50, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 599, true));
                    cmb.Items.Add(51, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 600, true));
                    cmb.Items.Add(52, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 601, true));
                    cmb.Items.Add(53, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 602, true));
                    cmb.Items.Add(54, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 603, true));
                    cmb.Items.Add(55, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 604, true));
                    cmb.Items.Add(56, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 605, true));
                    cmb.Items.Add(57, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 606, true));
                    cmb.Items.Add(58, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 607, true));
                    cmb.Items.Add(59, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 608, true));
                    cmb.Items.Add(60, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 609, true));
                    cmb.Items.Add(61, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 610, true));
                    cmb.Items.Add(62, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 611, true));
                    cmb.Items.Add(63, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 612, true));
                    cmb.Items.Add(64, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 613, true));
                    cmb.Items.Add(65, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 614, true));
                    cmb.Items.Add(66, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 615, true));
                    cmb.Items.Add(67, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 616, true));
                    cmb.Items.Add(68, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 617, true));
                    // The selection is applied only after the list is rebuilt. A value set on the
                    // old items would be lost by Items.Clear.
                    cmb.Value = sel;
                    break;
                // The PAT labels follow the same pattern starting at ID 140: item n uses string
                // 140 + n, so items 0 to 7 use strings 140 to 147.
                case "PAT":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 140, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 141, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 142, true));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 143, true));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 144, true));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 145, true));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 146, true));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 147, true));
                    cmb.Value = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets every caption from the string table and fills the list controls. The phone labels
        /// are the exception: they show the stored phone descriptions instead of fixed strings.
        /// Items go into the three message combos and the SMS slot list without clearing them
        /// first, so a second call would duplicate those items. The SIA list is the one list that
        /// CaricaCombo clears and rebuilds.
        /// </summary>
        private void ImpostaLingua()
        {
            //TOOLSTRIP
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 100, true);
            // Going by their click handlers, button 1 reads the event from the panel, button 2
            // writes it and button 3 prints it. The designer starts buttons 1 and 2 hidden, and no
            // shown code makes them visible.
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 101, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 102, true);
            //
            tabInfoEvento.Tabs[tabAvvV.Tab.Index].Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 103, true);
            // Each tab is reached through its page's own Tab.Index rather than a fixed position,
            // so the captions stay on the right tab even if the tab order changes.
            tabInfoEvento.Tabs[tabAvvD.Tab.Index].Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 104, true);
            tabInfoEvento.Tabs[tabOpzioni.Tab.Index].Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 105, true);
            //
            grpAzioniTelefoniche.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 106, true);
            grpSMS.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 618, true);
            grpAzioniUscite.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 619, true);
            // The activation and restore column headings use strings 107 and 108, the same two
            // strings given to cklogon and cklogoff further down.
            lbattiva.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 107, true);
            lbrip.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 108, true);
            // Labels 1 to 15 show telefono[0] to telefono[14], in the same order as bits 0 to 14
            // of numtel_on and numtel_off. Each label therefore lines up with the two check boxes
            // whose Tags are its index and its index + 15.
            lbNumtel1.Text = _ram.Descrizioni.telefono[0].descrizione;
            lbNumtel2.Text = _ram.Descrizioni.telefono[1].descrizione;
            lbNumtel3.Text = _ram.Descrizioni.telefono[2].descrizione;
            lbNumtel4.Text = _ram.Descrizioni.telefono[3].descrizione;
            lbNumtel5.Text = _ram.Descrizioni.telefono[4].descrizione;
            lbNumtel6.Text = _ram.Descrizioni.telefono[5].descrizione;
            lbNumtel7.Text = _ram.Descrizioni.telefono[6].descrizione;
            lbNumtel8.Text = _ram.Descrizioni.telefono[7].descrizione;
            lbNumtel9.Text = _ram.Descrizioni.telefono[8].descrizione;
            lbNumtel10.Text = _ram.Descrizioni.telefono[9].descrizione;
            lbNumtel11.Text = _ram.Descrizioni.telefono[10].descrizione;
            lbNumtel12.Text = _ram.Descrizioni.telefono[11].descrizione;
            lbNumtel13.Text = _ram.Descrizioni.telefono[12].descrizione;
            lbNumtel14.Text = _ram.Descrizioni.telefono[13].descrizione;
            lbNumtel15.Text = _ram.Descrizioni.telefono[14].descrizione;
            lbIndice.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 109, true);
            //
            cbforza.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 110, true);
            cbsmsauto.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 111, true);
            cbabilita.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 112, true);
            //
            lbMemoria.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 113, true);
            cklogon.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 107, true);
            cklogoff.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 108, true);
            ckCancCoda.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 115, true);
            //
            chkCombAut.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 116, true);
            chkInviaIndirizzo.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 117, true);
            lblMessaggioTipo.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 118, true);
            lblMessaggioA.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 119, true);
            lblMessaggioB.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 120, true);
            //
            uceMessaggioTipo.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 121, true));
            uceMessaggioA.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 121, true));
            uceMessaggioB.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 121, true));
            // The value-0 "none" items are added just above, before this call, so they sit first
            // in each list. A combo left on "none" packs to 0, which FormToStructMessaggi stores
            // as message 0 with its enable flag cleared.
            CaricaComboMessaggi();
            //
            lblClassCode.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 122, true);
            lblCodiceEvAtt.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 123, true);
            lblCodiceEvRip.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 124, true);
            chkEvSil.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 125, true);
            //
            lblAUT.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 126, true);
            // Row and column headings of the play-out grid. The picture cells between them are
            // placed by the designer and switched on and off by AggiornaPannelloSchema.
            lblMAN.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 127, true);
            lblAUTEV.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 128, true);
            lblAUTRIP.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 129, true);
            lblMANEV.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 130, true);
            lblMANRIP.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 131, true);
            lblRIP.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 132, true);
            lblIND.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 133, true);
            lblTIPO.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 134, true);
            lblMA.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 135, true);
            lblMB.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 136, true);
            // The designer creates the SIA label and combo hidden. They are made visible here,
            // together with chkEvPri, for every panel model.
            chkEvPri.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 137, true);
            chkEvPri.Visible = true;
            lblProtocolloSIA.Visible = true;
            cmbProtocolloSIA.Visible = true;
            // The SIA list is built here with selection 0. structToForm later replaces that
            // selection with the stored scelta_sia.
            CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
            lblProtocolloSIA.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 138, true);

            // Item position equals the SMS slot index 0 to MAX_SMS_SLINK-1. The labels are
            // numbered from 1, so slot 0 shows as "... 1".
            for (byte i = 0; i < general.MAX_SMS_SLINK; i++)
                ucIndice.Items.Add(myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 139, true) + " " + Convert.ToByte(i + 1));
        }

        /// <summary>
        /// uscita is a zero-based index into the terminal descriptions. Callers subtract 1 from the
        /// one-based output address.
        /// </summary>
        private string CodificaDescrizioneUscita(byte uscita)
        {
            // uscita must be a valid index into terminali. Both callers in structToForm subtract 1
            // only after checking that the address slot is non-zero, so address 1 reads
            // terminali[0] and address 0 never reaches this method.
            string s = "";
            s = _ram.Descrizioni.terminali[uscita].descrizione;
            return (s);
        }

        #endregion


        #region===============================> FUNZIONI

        /// <summary>
        /// Copies the controls back into _ram.Eventi. Every shown call passes _EVENTO[0], so the
        /// lines that index with _EVENTO[0] and those that index with evento reach the same record.
        /// </summary>
        public void formTostruct(int evento)
        {
            // Cleared first so that only the boxes checked now survive. SetBit16 below only ever
            // touches the bit named by each Tag.
            _ram.Eventi[evento].numtel_on.num = 0;
            // i is a byte, so the loops over the group rely on it holding fewer than 256 controls.
            // InitializeComponent adds 47: thirty check boxes with Tags 0 to 29 and seventeen
            // labels without a Tag.
            byte i = 0;
            // In grpAzioniTelefoniche the check boxes carry Tag 0 to 14 for the activation column
            // (phone 1 to 15) and Tag 15 to 29 for the restore column. Labels are skipped by the
            // type test, and the restore column by the Tag test.
            for (i = 0; i < grpAzioniTelefoniche.Controls.Count; i++)
            {
                if (grpAzioniTelefoniche.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // SetBit16 returns the updated word, which is stored back each time. For
                    // example, the box with Tag "3" sets or clears bit 3, the row of the fourth
                    // phone. A null Tag is skipped before conversion.
                    if (grpAzioniTelefoniche.Controls[i].Tag != null && Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag) < 15)
                        _ram.Eventi[evento].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[evento].numtel_on.num, Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)grpAzioniTelefoniche.Controls[i]).Checked);
                }
            }

            // Zeroed before the restore loop for the same reason as numtel_on: the bits of phones
            // whose restore box is unchecked must end up clear.
            _ram.Eventi[evento].numtel_off.num = 0;
            for (i = 0; i < grpAzioniTelefoniche.Controls.Count; i++)
            {
                // A control without Tag converts to 0 and is skipped here. Only restore-column
                // boxes pass this test.
                if (Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag) > 14)
                {
                    if (grpAzioniTelefoniche.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        // Tag - 15 maps the restore Tags 15 to 29 onto bits 0 to 14. For example,
                        // the box with Tag "20" sets bit 5, the row of the sixth phone.
                        if (grpAzioniTelefoniche.Controls[i].Tag != null)
                            _ram.Eventi[evento].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[evento].numtel_off.num, Convert.ToByte(Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag) - 15), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)grpAzioniTelefoniche.Controls[i]).Checked);
                    }
                }
            }

            // Option bits set from the voice and options tabs: 8 automatic dialer, 5 send address,
            // 0 cklogon, 1 cklogoff, 3 silent event, 4 clear phone queue. Each write changes one
            // bit and keeps the rest of opzioni, including bits 13 to 15, which
            // FormToStructMessaggi sets later.
            _ram.Eventi[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 8, chkCombAut.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 5, chkInviaIndirizzo.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 0, cklogon.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 1, cklogoff.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 3, chkEvSil.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 4, ckCancCoda.Checked);

            // An empty field leaves the stored class code unchanged.
            if (txtClassCode.Text != "")
            {
                // Values above 6 are clamped, and the text is rewritten so the user sees the value
                // actually saved. For example, "009" is written back as "006".
                if (Convert.ToByte(txtClassCode.Text) > 6) txtClassCode.Text = "006";
                // The text is converted from base 16 before the byte cast, the reverse of the
                // conversion in structToForm. It fills the low four bits; the upper bits are kept.
                _ram.Eventi[_EVENTO[0]].ev_data.data = Convert.ToByte((_ram.Eventi[_EVENTO[0]].ev_data.data & 0xF0) | Convert.ToByte(myLib.general.ConvertAny2Any(txtClassCode.Text, 16, 10)));
            }

            // Key filtering allows only hex digits and MaxLength is 2, so the largest code is "FF"
            // = 255, which still fits a byte. An empty field keeps the stored code.
            if (txtCodiceEvAtt.Text != "") _ram.Eventi[_EVENTO[0]].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(txtCodiceEvAtt.Text, 16, 10));
            if (txtCodiceEvRip.Text != "") _ram.Eventi[_EVENTO[0]].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(txtCodiceEvRip.Text, 16, 10));

            // This sets opzioni bits 13 to 15 and the three message numbers. The bit 3 write that
            // follows repeats line 329 with the same value.
            FormToStructMessaggi();

            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 3, chkEvSil.Checked);
            // Bit 9 is the priority-event box. Bits 10 to 12 are written at the end of the method,
            // after the outputs.
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 9, chkEvPri.Checked);
            //
            _ram.Eventi[evento].output_added_on = 0;
            // Output boxes are found by name, chk_A_U1 to chk_A_U5 mapping to bits 0 to 4.
            // Renaming one makes Find return an empty array and the [0] index throw.
            for (int c = 0; c < 5; c++)
            {
                CheckBox x;
                // The output masks are rebuilt bit by bit. Find searches recursively (true), so a
                // box may sit inside a nested container of grpAzioniUscite, and [0] takes the
                // first match.
                x = (CheckBox)grpAzioniUscite.Controls.Find("chk_A_U" + (c + 1).ToString(), true)[0];
                // For example, with only chk_A_U2 and chk_A_U4 checked the loop sets bits 1 and 3,
                // so output_added_on ends as 0x0A.
                if (x.Checked)
                {
                    _ram.Eventi[evento].output_added_on = myLib.general.SetBit(_ram.Eventi[evento].output_added_on, Convert.ToByte(c), true);
                }
                else
                {
                    _ram.Eventi[evento].output_added_on = myLib.general.SetBit(_ram.Eventi[evento].output_added_on, Convert.ToByte(c), false);
                }
            }
            // Cleared first, as with output_added_on, so unchecked and disabled restore outputs
            // end up as 0.
            _ram.Eventi[evento].output_added_off = 0;
            for (int c = 0; c < 5; c++)
            {
                CheckBox x;
                // The restore boxes are looked up the same way, with chk_R_U1 to chk_R_U5 giving
                // bits 0 to 4 of output_added_off.
                x = (CheckBox)grpAzioniUscite.Controls.Find("chk_R_U" + (c + 1).ToString(), true)[0];
                if (x.Checked)
                {
                    _ram.Eventi[evento].output_added_off = myLib.general.SetBit(_ram.Eventi[evento].output_added_off, Convert.ToByte(c), true);
                }
                else
                {
                    _ram.Eventi[evento].output_added_off = myLib.general.SetBit(_ram.Eventi[evento].output_added_off, Convert.ToByte(c), false);
                }
            }
            // The stored SIA choice is the combo value, which equals the item position 0 to 68
            // built by CaricaCombo.
            _ram.Eventi[evento].scelta_sia = Convert.ToByte(cmbProtocolloSIA.Value);
            // Bit 10 is the alternate-channel box, bit 11 automatic SMS and bit 12 SMS enabled.
            // cbforza is written even on models where Inizializza hid it. It still holds the value
            // structToForm loaded, so the stored bit comes back unchanged.
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 10, cbforza.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 11, cbsmsauto.Checked);
            _ram.Eventi[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[evento].ev_opt.opzioni, 12, cbabilita.Checked);
            // SelectedIndex is the SMS slot number, matching the item order built in
            // ImpostaLingua.
            _ram.Eventi[evento].ev_sms.index = Convert.ToByte(ucIndice.SelectedIndex);
        }

        /// <summary>
        /// Each message combo value packs two fields. The low 8 bits hold the message number and
        /// bit 8 holds that message's enable flag. For example, value 0x105 stores message 5 with
        /// its flag set.
        /// </summary>
        private void FormToStructMessaggi()
        {
            // e, i and c hold the packed values of the type, A and B combos in turn: the item
            // value in bits 0 to 7 and the enable flag in bit 8.
            UInt32 e = 0;
            UInt32 i = 0;
            UInt32 c = 0;
            bool abil_aggiun_evento = false;
            bool abil_messA = false;
            bool abil_messB = false;
            //Tipo
            e = Convert.ToUInt32(uceMessaggioTipo.Value);
            // Convert.ToUInt32 turns a null Value, meaning a combo with no selection, into 0. Bit
            // 8 is then tested as the enable flag, so the packed value has to be split before its
            // low byte is stored.
            abil_aggiun_evento = myLib.general.IsBitSet32(e, 8);
            // The type-message flag goes to opzioni bit 13. Message A uses bit 14 and message B
            // uses bit 15 below.
            _ram.Eventi[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 13, abil_aggiun_evento);
            // Only the low byte is stored as the message number, so the flag bit never reaches
            // mess_tipo.
            _ram.Eventi[_EVENTO[0]].mess_tipo = Convert.ToByte(e & 0xFF);
            //MESSAGGIO A
            i = Convert.ToUInt32(uceMessaggioA.Value);
            abil_messA = myLib.general.IsBitSet32(i, 8);
            _ram.Eventi[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 14, abil_messA);
            _ram.Eventi[_EVENTO[0]].mess_a = Convert.ToByte(i & 0xFF);
            //MESSAGGIO B
            c = Convert.ToUInt32(uceMessaggioB.Value);
            abil_messB = myLib.general.IsBitSet32(c, 8);
            _ram.Eventi[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 15, abil_messB);
            _ram.Eventi[_EVENTO[0]].mess_b = Convert.ToByte(c & 0xFF);
        }

        /// <summary>
        /// The reverse of formTostruct: it fills the controls from the current event record. Both
        /// the tool-strip read and Load call it.
        /// </summary>
        public void structToForm()
        {
            // Same byte loop index and the same 47-control group as in formTostruct.
            byte i = 0;
            for (i = 0; i < grpAzioniTelefoniche.Controls.Count; i++)
            {
                // This first loop sets every check box, restore boxes included, from numtel_on by
                // raw Tag. The second loop then sets the restore boxes again from numtel_off, so
                // for Tags 15 to 29 only the second value remains.
                if (grpAzioniTelefoniche.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)grpAzioniTelefoniche.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].numtel_on.num, Convert.ToByte(Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag)));
                }
            }

            // The restore column is read with the same Tag - 15 shift that formTostruct uses for
            // numtel_off.
            for (i = 0; i < grpAzioniTelefoniche.Controls.Count; i++)
            {
                if (Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag) > 14)
                {
                    if (grpAzioniTelefoniche.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)grpAzioniTelefoniche.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].numtel_off.num, Convert.ToByte(Convert.ToByte(grpAzioniTelefoniche.Controls[i].Tag) - 15));
                    }
                }
            }
            //
            cklogon.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 0);
            // The option reads here and below mirror the bits formTostruct writes: 0, 1, 4, 5 and
            // 8 now, 3 and 9 after the codes, and 10 to 12 at the end.
            cklogoff.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 1);
            ckCancCoda.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 4);
            chkInviaIndirizzo.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 5);
            // Setting chkCombAut raises CheckedChanged only when its state changes. The handler
            // then rebuilds the type list and presets message B. StructToFormMessaggi runs right
            // after this, so the stored messages replace those presets.
            chkCombAut.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 8);
            //
            StructToFormMessaggi();
            // Only the low 4 bits of ev_data are shown, as three decimal digits. For example, data
            // 0x25 shows as "005".
            txtClassCode.Text = ((_ram.Eventi[_EVENTO[0]].ev_data.data)& 0xF).ToString("000");
            // The stored byte is shown in base 16, so 26 appears as "1A". formTostruct converts it
            // back.
            txtCodiceEvAtt.Text = myLib.general.ConvertAny2Any(_ram.Eventi[_EVENTO[0]].event_code_att.ToString(), 10, 16);
            txtCodiceEvRip.Text = myLib.general.ConvertAny2Any(_ram.Eventi[_EVENTO[0]].event_code_rip.ToString(), 10, 16);
            chkEvSil.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 3);
            chkEvPri.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 9);

            // Each output box takes its caption from the terminal description of the address in
            // its slot. The captions therefore depend on the stored installation, not on the
            // designer text.
            for (int c = 0; c < 5; c++)
            {
                CheckBox x;
                x = (CheckBox)grpAzioniUscite.Controls.Find("chk_A_U" + (c + 1).ToString(), true)[0];
                // An OutAddrOn entry of 0 means no output is assigned to that slot. A non-zero
                // entry is a one-based terminal number, hence the - 1 before the description
                // lookup.
                if (_ram.OutAddrOn[c] != 0)
                {
                    x.Enabled = true;
                    x.Text = CodificaDescrizioneUscita(Convert.ToByte(_ram.OutAddrOn[c] - 1));
                    x.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].output_added_on, Convert.ToByte(c));
                }
                else
                {
                    // An unassigned slot is unchecked and disabled, so formTostruct always writes
                    // 0 for its bit.
                    x.Checked = false;
                    x.Enabled = false;
                    // Every unassigned slot shows string 140 instead of a terminal description.
                    x.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 140, true);
                }

                x = null;
            }
            for (int c = 0; c < 5; c++)
            {
                CheckBox x;
                x = (CheckBox)grpAzioniUscite.Controls.Find("chk_R_U" + (c + 1).ToString(), true)[0];
                // Same rule for the restore outputs. 0 means unassigned, otherwise a one-based
                // terminal number.
                if (_ram.OutAddrOff[c] != 0)
                {
                    x.Enabled = true;
                    x.Text = CodificaDescrizioneUscita(Convert.ToByte(_ram.OutAddrOff[c] - 1));
                    x.Checked = myLib.general.IsBitSet(_ram.Eventi[_EVENTO[0]].output_added_off, Convert.ToByte(c));
                }
                else
                {
                    x.Checked = false;
                    x.Enabled = false;
                    x.Text = myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 140, true);
                }
                x = null;
            }
            // This overrides the selection 0 made in ImpostaLingua. The value must lie within the
            // 0 to 68 item range to select an item.
            cmbProtocolloSIA.Value = _ram.Eventi[_EVENTO[0]].scelta_sia;
            cbforza.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 10);
            cbsmsauto.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 11);
            cbabilita.Checked = myLib.general.IsBitSet16(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 12);
            // The stored slot is selected here. When this changes the selection,
            // ucIndice_ValueChanged shows that slot's text in txtTestoSMS. The stored index must
            // lie within 0 to MAX_SMS_SLINK - 1, the range of items ImpostaLingua added.
            ucIndice.SelectedIndex = _ram.Eventi[_EVENTO[0]].ev_sms.index;
        }

        /// <summary>
        /// Rebuilds the packed combo values from the record. Message number in bits 0 to 7, plus
        /// the enable flag from opzioni bits 13/14/15 in bit 8.
        /// </summary>
        private void StructToFormMessaggi()
        {
            UInt32 e = 0;
            UInt32 i = 0;
            UInt32 c = 0;
            bool abil_aggiun_evento = false;
            bool abil_messA = false;
            bool abil_messB = false;

            e = Convert.ToUInt32(_ram.Eventi[_EVENTO[0]].mess_tipo);
            abil_aggiun_evento = myLib.general.IsBitSet32(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 13);
            e = myLib.general.SetBit32(e, 8, abil_aggiun_evento);
            // Setting the type value raises ValueChanged, and uceMessaggioTipo_ValueChanged then
            // rebuilds B's list through GestisciMessaggiB. B is set last, so that rebuild cannot
            // wipe B's stored value.
            uceMessaggioTipo.Value = e;
            //MESSAGGIO A
            i = Convert.ToUInt32(_ram.Eventi[_EVENTO[0]].mess_a);
            // For example, mess_a 12 with opzioni bit 14 set packs to 12 | 0x100 = 0x10C. With bit
            // 14 clear the value stays 12.
            abil_messA = myLib.general.IsBitSet32(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 14);
            i = myLib.general.SetBit32(i, 8, abil_messA);
            uceMessaggioA.Value = i;
            //MESSAGGIO B
            c = Convert.ToUInt32(_ram.Eventi[_EVENTO[0]].mess_b);
            abil_messB = myLib.general.IsBitSet32(_ram.Eventi[_EVENTO[0]].ev_opt.opzioni, 15);
            c = myLib.general.SetBit32(c, 8, abil_messB);
            uceMessaggioB.Value = c;
        }

        /// <summary>
        /// Rebuilds the type-message list. The "none" item (value 0) is always first.
        /// </summary>
        private void GestisciMessaggiTipo()
        {
            // Clearing also drops the current selection. Each branch below sets a new one, and
            // when that changes the value, ValueChanged rebuilds B's list.
            uceMessaggioTipo.Items.Clear();
            uceMessaggioTipo.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 121, true));

            if (chkCombAut.Checked)
            {
                // In automatic mode only messages from index 49 on are offered (values 50 and up),
                // and the default is taken from the event type.
                for (int i = 49; i < general.MAX_NUM_MESSAGGI; i++) //49 è il primo messaggio VALIDO PER ALLARMI E CRITICITA
                    uceMessaggioTipo.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                // The preset type message comes from the event type in _Dettaglio[0], so every
                // event of one type gets the same default.
                uceMessaggioTipo.Value = general.getMessaggioDaTipoEvento(_Dettaglio[0]);
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    uceMessaggioTipo.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                // In manual mode every message is offered and the selection falls back to the
                // "none" item.
                uceMessaggioTipo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds message B's list. In automatic mode it is limited to the block that belongs to
        /// the chosen type message.
        /// </summary>
        private void GestisciMessaggiB()
        {
            int st = 0;
            int en = 0;
            // nmm receives the block length from MessaggioPartenza through ref; 255 is the value
            // it treats as open-ended.
            int nmm = 0;

            uceMessaggioB.Items.Clear();
            uceMessaggioB.Items.Add(0, myLib.StringheFunct.CercaStringa(21016, _DatiGlobali.StringheGlobali, 121, true));

            // In automatic mode B's range depends on the selected type value, so every change of
            // type must rebuild this list. uceMessaggioTipo_ValueChanged does that.
            if (chkCombAut.Checked)
            {
                st = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(uceMessaggioTipo.Value), ref nmm));
                // nmm = 255 means the block runs to the last message. Otherwise it holds nmm
                // messages: with st = 60 and nmm = 4, indices 60 to 63 become values 61 to 64.
                if (nmm == 255) en = general.MAX_NUM_MESSAGGI; else en = st + nmm;
                for (int i = st; i < en; i++)
                    uceMessaggioB.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                uceMessaggioB.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    uceMessaggioB.Items.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
                uceMessaggioB.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Closing saves the edits into _ram only. Nothing is sent to the panel here.
        /// </summary>
        private void Velrovel_Eventi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // e.Cancel is never set, so the form always closes. The record is overwritten from the
            // controls even when the user changed nothing.
            formTostruct(_EVENTO[0]);
        }

        /// <summary>
        /// Op 1 locks this tool strip and the main form's section tree and tabs while the panel
        /// link is in use. Op 0 unlocks them, and any other value does nothing. Every exit path of
        /// the communication handlers passes 0.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:  //AbilitaCtr e Disabilita
                    toolStrip1.Enabled = true;
                    // utSezioni and tabControl1 belong to the main form, so the lock also stops
                    // navigation in the main window while a transfer is running.
                    _myForm.utSezioni.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;

                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.utSezioni.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;

            }

        }


        #endregion

        #region===============================> MESSAGGI

        /// <summary>
        /// Opens the message editor for the cell double-clicked in the grid. The message index
        /// defaults to 0 when no case sets it.
        /// </summary>
        private void CaricaInfoMessaggi(object sender, EventArgs e)
        {

            int mind = 0;
            // sender must be a PictureBox. The handler is attached only to grid cells, by
            // AggiornaPannelloSchema.
            PictureBox mypict = (PictureBox)sender;
            // The cell's Name decides which combo supplies the message. A name that is not listed
            // leaves mind at 0.
            switch (mypict.Name)
            {
                case "pbAutEvTipo":
                    // Type cells read the combo only in the mode their column belongs to. Value -
                    // 1 turns the item value back into a zero-based index, so value 51 opens index
                    // 50.
                    if (chkCombAut.Checked)
                        mind = Convert.ToInt32(Convert.ToUInt32(uceMessaggioTipo.Value) - 1);
                    break;

                case "pbAutRipTipo":
                    if (chkCombAut.Checked)
                        mind = Convert.ToInt32(Convert.ToUInt32(uceMessaggioTipo.Value) - 1);
                    break;

                case "pbManEvTipo":
                    if (!chkCombAut.Checked)
                        mind = Convert.ToInt32(Convert.ToUInt32(uceMessaggioTipo.Value) - 1);
                    break;

                case "pbAutEvMA":
                case "pbAutRipMA":
                case "pbManRipMA":
                    mind = Convert.ToInt32(Convert.ToInt32(uceMessaggioA.Value) - 1);
                    break;

                case "pbAutEvMB":
                case "pbAutRipMB":
                case "pbManEvMB":
                case "pbManRipMB":
                    mind = Convert.ToInt32(Convert.ToInt32(uceMessaggioB.Value) - 1);
                    break;

                case "pbAutEvIND":
                case "pbAutRipIND":
                case "pbManEvIND":
                case "pbManRipIND":
                    // The address cells always open message index 3, the same one PlayOutMsg
                    // queues for the address.
                    mind = 3;
                    break;

                // The restore cell opens message index 0. That is the restore voice PlayOutMsg
                // queues first for the automatic restore column.
                case "pbAutRipRip":
                    mind = 0;
                    break;
            }

            // The editor takes a one-based message number, hence mind + 1, and a category derived
            // from the zero-based index.
            VelroVel_Messaggi fr = new VelroVel_Messaggi(ref _ram, ref _DatiGlobali, DeterminaCategoriaMsg(mind), 1, Convert.ToInt16(mind + 1), null, 0, ref _Cliente, _myForm);
            // ShowDialog blocks until the editor closes. The editor receives _ram and _DatiGlobali
            // by ref, so it can change them.
            fr.ShowDialog();
            fr.Close();
            fr.Dispose();
            fr = null;
        }

        /// <summary>
        /// Maps a zero-based message index to its category. Indices in no listed range (negative,
        /// 232-239, 265-269, 418, above 482) give 0. For example, 300 gives 4.
        /// </summary>
        private byte DeterminaCategoriaMsg(int IDMsg)
        {
            int r = 0;
            // The single & is the non-short-circuit AND on bools: both sides are evaluated, with
            // the same result as &&. Ranges are tested in ascending order and the first match
            // returns.
            if (IDMsg >= 0 & IDMsg <= 164)
                return 0;
            if (IDMsg >= 165 & IDMsg <= 194)
                return 1;
            if (IDMsg >= 195 & IDMsg <= 231)
                return 2;
            if (IDMsg >= 240 & IDMsg <= 264)
                return 3;
            if (IDMsg >= 270 & IDMsg <= 369)
                return 4;
            if (IDMsg >= 370 & IDMsg <= 384)
                return 5;
            if (IDMsg >= 385 & IDMsg <= 394)
                return 6;
            if (IDMsg >= 395 & IDMsg <= 404)
                return 7;
            if (IDMsg >= 405 & IDMsg <= 409)
                return 8;
            if (IDMsg >= 410 & IDMsg <= 414)
                return 9;
            if (IDMsg >= 415 & IDMsg <= 417)
                return 10;
            if (IDMsg >= 419 & IDMsg <= 482)
                return 11;
            return Convert.ToByte(r);
        }

        /// <summary>
        /// Redraws the grid of which voice parts play in automatic/manual activation and restore.
        /// The panel is hidden during the rebuild and shown again at the end.
        /// </summary>
        private void AggiornaPannelloSchema()
        {
            tableLayoutPanel1.Visible = false;

            // Every cell starts hidden here, with the default cursor, and gets Tag 0 below. Only
            // the branch for the current dialer mode makes its cells visible again, so the other
            // mode's pair of columns stays hidden.
            pbAutEvTipo.Visible = false;
            pbAutEvTipo.Cursor = Cursors.Default;
            pbAutEvMA.Visible = false;
            pbAutEvMA.Cursor = Cursors.Default;
            pbAutEvMB.Visible = false;
            pbAutEvMB.Cursor = Cursors.Default;
            pbAutEvIND.Visible = false;
            pbAutEvIND.Cursor = Cursors.Default;

            pbAutRipRip.Visible = false;
            pbAutRipRip.Cursor = Cursors.Default;
            pbAutRipTipo.Visible = false;
            pbAutRipTipo.Cursor = Cursors.Default;
            pbAutRipMA.Visible = false;
            pbAutRipMA.Cursor = Cursors.Default;
            pbAutRipMB.Visible = false;
            pbAutRipMB.Cursor = Cursors.Default;
            pbAutRipIND.Visible = false;
            pbAutRipIND.Cursor = Cursors.Default;

            pbManEvTipo.Visible = false;
            pbManEvTipo.Cursor = Cursors.Default;
            pbManEvMB.Visible = false;
            pbManEvMB.Cursor = Cursors.Default;
            pbManEvIND.Visible = false;
            pbManEvIND.Cursor = Cursors.Default;

            pbManRipMA.Visible = false;
            pbManRipMA.Cursor = Cursors.Default;
            pbManRipMB.Visible = false;
            pbManRipMB.Cursor = Cursors.Default;
            pbManRipIND.Visible = false;
            pbManRipIND.Cursor = Cursors.Default;

            // Tag 1 marks a cell whose part is enabled. PlayOutMsg queues only Tag 1 cells, so
            // every cell is first reset to 0.
            pbAutEvTipo.Tag = 0;
            pbAutEvMA.Tag = 0;
            pbAutEvMB.Tag = 0;
            pbAutEvIND.Tag = 0;
            pbAutRipRip.Tag = 0;
            pbAutRipTipo.Tag = 0;
            pbAutRipMA.Tag = 0;
            pbAutRipMB.Tag = 0;
            pbAutRipIND.Tag = 0;
            pbManEvTipo.Tag = 0;
            pbManEvMB.Tag = 0;
            pbManEvIND.Tag = 0;
            pbManRipMA.Tag = 0;
            pbManRipMB.Tag = 0;
            pbManRipIND.Tag = 0;

            // Automatic dialer: the restore column also plays the restore voice (message index 0)
            // before the other parts.
            if (chkCombAut.Checked)
            { // COMBINATORE AUTOMATICO
                // In automatic mode the restore-voice cell is always enabled, whatever the message
                // combos hold.
                pbAutRipRip.Visible = true;
                pbAutRipRip.Cursor = Cursors.Hand;
                // Removing before adding keeps exactly one handler per cell, however many times
                // the grid is redrawn.
                pbAutRipRip.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                pbAutRipRip.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                pbAutRipRip.Tag = 1;

                // Value 0 is the "none" item, and any other value enables the part in both
                // automatic columns. For example, type value 51 gives enabled cells under
                // activation and restore, and play-out then queues index 50.
                if (Convert.ToInt32(uceMessaggioTipo.Value) != 0)
                {
                    // pbOK and pbOKDIS are hidden designer pictures that serve only as image
                    // sources for enabled and disabled cells.
                    pbAutEvTipo.Image = pbOK.Image;
                    pbAutRipTipo.Image = pbOK.Image;
                    pbAutEvTipo.Visible = true;
                    pbAutRipTipo.Visible = true;
                    pbAutEvTipo.Cursor = Cursors.Hand;
                    pbAutRipTipo.Cursor = Cursors.Hand;
                    pbAutEvTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvTipo.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutRipTipo.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutEvTipo.Tag = 1;
                    pbAutRipTipo.Tag = 1;
                }
                else
                {
                    // Handlers are removed in the disabled branch too, so a cell enabled on an
                    // earlier redraw no longer opens the editor.
                    pbAutEvTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    // A disabled part is still shown, with the grey image. Its Tag stays 0, so it
                    // is neither played nor opened.
                    pbAutEvTipo.Image = pbOKDIS.Image;
                    pbAutRipTipo.Image = pbOKDIS.Image;
                    pbAutEvTipo.Visible = true;
                    pbAutRipTipo.Visible = true;
                    pbAutEvTipo.Cursor = Cursors.Default;
                    pbAutRipTipo.Cursor = Cursors.Default;
                }

                if (Convert.ToInt32(uceMessaggioA.Value) != 0)
                {
                    pbAutEvMA.Image = pbOK.Image;
                    pbAutRipMA.Image = pbOK.Image;
                    pbAutEvMA.Visible = true;
                    pbAutRipMA.Visible = true;
                    pbAutEvMA.Cursor = Cursors.Hand;
                    pbAutRipMA.Cursor = Cursors.Hand;
                    pbAutEvMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMA.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMA.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMA.Tag = 1;
                    pbAutRipMA.Tag = 1;

                }
                else
                {
                    pbAutEvMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMA.Image = pbOKDIS.Image;
                    pbAutRipMA.Image = pbOKDIS.Image;
                    pbAutEvMA.Visible = true;
                    pbAutRipMA.Visible = true;
                    pbAutEvMA.Cursor = Cursors.Default;
                    pbAutRipMA.Cursor = Cursors.Default;
                }

                if (Convert.ToInt32(uceMessaggioB.Value) != 0)
                {
                    pbAutEvMB.Image = pbOK.Image;
                    pbAutRipMB.Image = pbOK.Image;
                    pbAutEvMB.Visible = true;
                    pbAutRipMB.Visible = true;
                    pbAutEvMB.Cursor = Cursors.Hand;
                    pbAutRipMB.Cursor = Cursors.Hand;
                    pbAutEvMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMB.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMB.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMB.Tag = 1;
                    pbAutRipMB.Tag = 1;

                }
                else
                {
                    pbAutEvMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvMB.Image = pbOKDIS.Image;
                    pbAutRipMB.Image = pbOKDIS.Image;
                    pbAutEvMB.Visible = true;
                    pbAutRipMB.Visible = true;
                    pbAutEvMB.Cursor = Cursors.Default;
                    pbAutRipMB.Cursor = Cursors.Default;
                }

                // The address cells appear only when sending the address is checked. Otherwise
                // they stay hidden and untagged.
                if (chkInviaIndirizzo.Checked)
                {
                    // Address cells keep the image set in the designer. Only visibility, cursor,
                    // handler and Tag change here.
                    pbAutEvIND.Visible = true;
                    pbAutRipIND.Visible = true;
                    pbAutEvIND.Cursor = Cursors.Hand;
                    pbAutRipIND.Cursor = Cursors.Hand;
                    pbAutEvIND.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutRipIND.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbAutEvIND.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutRipIND.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbAutEvIND.Tag = 1;
                    pbAutRipIND.Tag = 1;
                }
            }
            else
            { // COMBINATORE MANUALE

                #region COMBINATORE MANUALE
                // Manual dialer: the type message is shown only under activation, and message A
                // only under restore.
                if (Convert.ToInt32(uceMessaggioTipo.Value) != 0)
                {
                    pbManEvTipo.Image = pbOK.Image;
                    pbManEvTipo.Visible = true;
                    pbManEvTipo.Cursor = Cursors.Hand;
                    pbManEvTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManEvTipo.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManEvTipo.Tag = 1;
                }
                else
                {
                    pbManEvTipo.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManEvTipo.Image = pbOKDIS.Image;
                    pbManEvTipo.Cursor = Cursors.Default;
                    pbManEvTipo.Visible = true;
                }

                if (Convert.ToInt32(uceMessaggioA.Value) != 0)
                {
                    pbManRipMA.Image = pbOK.Image;
                    pbManRipMA.Visible = true;
                    pbManRipMA.Cursor = Cursors.Hand;
                    pbManRipMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManRipMA.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManRipMA.Tag = 1;
                }
                else
                {
                    pbManRipMA.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManRipMA.Image = pbOKDIS.Image;
                    pbManRipMA.Cursor = Cursors.Default;
                    pbManRipMA.Visible = true;
                }

                // In manual mode message B appears under both activation and restore.
                if (Convert.ToInt32(uceMessaggioB.Value) != 0)
                {
                    pbManEvMB.Image = pbOK.Image;
                    pbManRipMB.Image = pbOK.Image;
                    pbManEvMB.Visible = true;
                    pbManRipMB.Visible = true;
                    pbManEvMB.Cursor = Cursors.Hand;
                    pbManRipMB.Cursor = Cursors.Hand;
                    pbManEvMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManRipMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManEvMB.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManRipMB.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManEvMB.Tag = 1;
                    pbManRipMB.Tag = 1;
                }
                else
                {
                    pbManEvMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManRipMB.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManEvMB.Image = pbOKDIS.Image;
                    pbManRipMB.Image = pbOKDIS.Image;
                    pbManEvMB.Visible = true;
                    pbManRipMB.Visible = true;
                    pbManEvMB.Cursor = Cursors.Default;
                    pbManRipMB.Cursor = Cursors.Default;
                }


                if (chkInviaIndirizzo.Checked)
                {
                    pbManEvIND.Visible = true;
                    pbManRipIND.Visible = true;
                    pbManEvIND.Cursor = Cursors.Hand;
                    pbManRipIND.Cursor = Cursors.Hand;
                    pbManEvIND.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManRipIND.DoubleClick -= new EventHandler(CaricaInfoMessaggi);
                    pbManEvIND.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManRipIND.DoubleClick += new EventHandler(CaricaInfoMessaggi);
                    pbManEvIND.Tag = 1;
                    pbManRipIND.Tag = 1;
                }
            }

            #endregion

            tableLayoutPanel1.Visible = true;
        }


        /// <summary>
        /// Switching the dialer mode rebuilds the type list. Setting its value fires ValueChanged,
        /// which rebuilds B's list. B's default is set only after that, so the rebuild cannot
        /// overwrite it.
        /// </summary>
        private void chkCombAut_CheckedChanged(object sender, EventArgs e)
        {
            byte st = 0;
            byte en = 0;
            int nmm = 0;
            Int16 mi1 = 0;
            Int16 ma1 = 0;
            // The type list is rebuilt in both modes. In manual mode it ends on "none"; when that
            // changes the value, ValueChanged rebuilds B's list and selects "none" there too.
            GestisciMessaggiTipo();
            if (chkCombAut.Checked)
            {
                try
                {
                    // Only the zone minimum mi1 is used. _EVENTO[0] - mi1 gives back the event's
                    // position inside its zone, and that position picks its message within the
                    // type's block.
                    general.DeterminaLUBound1(_Dettaglio[0], ref mi1, ref ma1);

                    byte me;
                    // en = start of the type's block + position of the event inside its zone + 1.
                    // For example, a block starting at 60 with the event 2 places after the zone
                    // minimum gives value 63 (message index 62).
                    me = Convert.ToByte(general.MessaggioPartenza(Convert.ToInt32(uceMessaggioTipo.Value), ref nmm));
                    // An open-ended block (nmm = 255) has no per-event default and keeps 0
                    // ("none").
                    if (nmm != 255)
                        en = Convert.ToByte(me + (_EVENTO[0] - mi1) + st + 1);
                }
                catch
                {
                    // Any failure, including a result above 255 in the byte conversions, falls
                    // back to 0 ("none").
                    en = 0;
                }
                uceMessaggioB.Value = en;
            }
        }

        /// <summary>
        /// Any change of the type value, whether by the user or by code, clears B's list and
        /// rebuilds it with "none" selected.
        /// </summary>
        private void uceMessaggioTipo_ValueChanged(object sender, EventArgs e)
        {
            GestisciMessaggiB();
        }

        #endregion

        #region======================> FUNZIONI EVENTI DEGLI OGGETTI

        /// <summary>
        /// Characters other than hex digits are replaced by '0' instead of being dropped. Backspace
        /// (8) passes unchanged. The same rule applies to both event code fields.
        /// </summary>
        private void txtClassCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress sees only character keys, so Delete and the arrow keys never reach it.
            // Lower-case a to f pass unchanged, so the fields may hold hex digits in either case.
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'f')) || e.KeyChar == 8)) e.KeyChar = '0';
        }

        private void txtCodiceEvAtt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'f')) || e.KeyChar == 8)) e.KeyChar = '0';
        }
        private void txtCodiceEvRip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(((e.KeyChar >= '0') && (e.KeyChar <= '9')) ||
                ((e.KeyChar >= 'A') && (e.KeyChar <= 'F')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'f')) || e.KeyChar == 8)) e.KeyChar = '0';
        }
        #endregion

        #region ===========================> BOTTONI


        /// <summary>
        /// Writes this event to the panel. The form is saved into _ram first, so the write sends
        /// the current edits.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {

            // A new Comm is created on each click, so no link state is kept from one transfer to
            // the next.
            Comm clp = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The UI is locked before formTostruct and the firmware check run, so nothing can
                // be edited during the transfer.
                AbilitaDisabilitaOperazioni(1);
                formTostruct(_EVENTO[0]);

                // A failed firmware check aborts before any write, and the UI is unlocked again.
                if (clp.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {

                    this.Cursor = Cursors.Default;
                    AbilitaDisabilitaOperazioni(0);
                    return;
                }

                // Only this event is written, identified by its absolute index. _ram goes by ref,
                // and progress is reported on the tool-strip bar.
                clp.ScriviEventi(ref _ram, _EVENTO[0], ref toolStripProgressBar1);

                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The bus is reset only after a successful write.
                clp.ResetBus();
            }
            catch (Exception)
            {
                // Errors are swallowed. The UI is unlocked and the cursor restored so the form
                // stays usable.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads this event from the panel into _ram and then refreshes the controls from it.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm clp = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;

            try
            {
                AbilitaDisabilitaOperazioni(1);
                // Same firmware check as the write. When it fails nothing is read and the controls
                // keep their current values.
                if (clp.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {

                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }

                // LeggiEventi fills _ram for this event only. structToForm then reuses the item
                // lists built at Load and just selects the new values.
                clp.LeggiEventi(ref _ram, _EVENTO[0], ref toolStripProgressBar1);
                structToForm();

                AbilitaDisabilitaOperazioni(0);

            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            // The cursor is restored here only on success. The catch restores it itself before
            // returning.
            this.Cursor = Cursors.Default;
        }


        #region BOTTONI ASCOLTA DEL PANNELLO
        //DLL MUT_API
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern UInt16 check_message(Byte[] bufmsg, UInt16 nMess);

        /// <summary>
        /// play_message receives the message buffer, the zero-based message number and
        /// _DatiGlobali.path_msg as its string argument. AscoltaMessaggio ignores its byte result.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte play_message(Byte[] bufmsg, UInt16 NMess, String Canale);

        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte message_is_void(Byte[] bufmsg, UInt16 nMess);

        /// <summary>
        /// Called once from the constructor with MAX_NUM_MESSAGGI, before InitializeComponent runs.
        /// Its bool result is not checked.
        /// </summary>
        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern bool InizializzaOggetti(int NMessaggi);

        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void stop_message();

        /// <summary>
        /// Plays a zero-based message only when the library reports it non-empty (0 from
        /// message_is_void). Errors are swallowed so a queued sequence keeps going.
        /// </summary>
        private void AscoltaMessaggio(int NMsg)
        {
            try
            {
                // Convert.ToUInt16 throws on a negative index, and the catch then returns quietly.
                // The tick never passes -1, because it skips empty slots.
                if (message_is_void(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(NMsg)) == 0)
                {
                    play_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(NMsg), _DatiGlobali.path_msg);
                    // Lets the window repaint while playback starts.
                    Application.DoEvents();
                }
            }
            catch
            {
                return;
            }
        }

        #endregion

        /// <summary>
        /// Queue of zero-based message indices for the play-out buttons. -1 marks an empty slot.
        /// </summary>
        private Int16[] BufferMessaggiPlay = new Int16[10];

        /// <summary>
        /// The four test buttons call PlayOutMsg with 1 to 4, one per grid column: automatic
        /// activation, automatic restore, manual activation, manual restore.
        /// </summary>
        private void btnTest1_Click(object sender, EventArgs e)
        {
            PlayOutMsg(1);
        }
        #endregion

        /// <summary>
        /// Plays the next queued message and re-arms itself for the length of that message. The
        /// sequence ends when the queue is empty.
        /// </summary>
        private void timerPLAYOUT_Tick(object sender, EventArgs e)
        {
            // Stopped first so that no tick can start a second message while this one is handled.
            timerPLAYOUT.Stop();
            // 32767 is the "nothing left" sentinel. Queued indices are always lower.
            Int16 MessaggioDaRiprodurre = 32767;
            // Takes the first used slot and marks it empty, so messages play in the order
            // PlayOutMsg queued them.
            for (int i = 0; i < BufferMessaggiPlay.Length; i++)
            {
                if (BufferMessaggiPlay[i] != -1)
                {
                    MessaggioDaRiprodurre = BufferMessaggiPlay[i];
                    BufferMessaggiPlay[i] = -1;
                    break;
                }
            }
            if (MessaggioDaRiprodurre != 32767)
            {
                // check_message gives the length in bytes of the message at this zero-based index.
                // That length sets the wait before the next tick.
                int NumBytes = check_message(_ram.MessaggiVocali.buffmsg, Convert.ToUInt16(MessaggioDaRiprodurre));

                // The duration is the message's byte count divided by 10, in seconds, plus a 500
                // ms pause. For example, 25 bytes gives 2.5 s, so the next tick comes after 3000
                // ms.
                Double Durata = Convert.ToDouble(NumBytes) / 10;
                this.AscoltaMessaggio(MessaggioDaRiprodurre);
                // The timer is re-armed even when the message was empty and not played. For
                // example, a 0-byte result gives a 500 ms wait before the next queued message.
                timerPLAYOUT.Interval = Convert.ToInt32(Durata * 1000) + 500;
                timerPLAYOUT.Start();
            }

        }


        #region======================> EVENTI AGGIORNAMENTO STATUS BAR

        /// <summary>
        /// Closing a message drop-down redraws the grid, so the cells follow the newly chosen
        /// value.
        /// </summary>
        private void uceMessaggioTipo_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        private void uceMessaggioA_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        private void uceMessaggioB_AfterCloseUp(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        /// <summary>
        /// Click is raised after CheckedChanged, so the grid is drawn from lists the mode change
        /// has already rebuilt. Code that sets Checked directly raises no Click, which is why Load
        /// draws the grid itself.
        /// </summary>
        private void chkCombAut_Click(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        /// <summary>
        /// chkInviaIndirizzo has no CheckedChanged handler, so a click alone shows or hides the
        /// address cells.
        /// </summary>
        private void chkInviaIndirizzo_Click(object sender, EventArgs e)
        {
            AggiornaPannelloSchema();
        }

        /// <summary>
        /// Index selects the grid column: 1 automatic activation, 2 automatic restore, 3 manual
        /// activation, 4 manual restore. Only cells tagged 1 by AggiornaPannelloSchema are queued.
        /// </summary>
        private void PlayOutMsg(int Index)
        {
            // j is both the number of queued entries and the next free slot.
            int j = 0;
            PictureBox pb1 = null;
            PictureBox pbMTipo = null;
            PictureBox pbMA = null;
            PictureBox pbMB = null;
            PictureBox pbInd = null;
            // An Index outside 1 to 4 finds no cells. The queue is cleared, nothing is added, and
            // the timer's first tick finds it empty.
            switch (Index)
            {
                case 1:
                    // The search is not recursive, so the cells must stay direct children of
                    // tableLayoutPanel1.
                    pbMTipo = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvTipo", false)[0];
                    pbMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvMA", false)[0];
                    pbMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvMB", false)[0];
                    pbInd = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutEvIND", false)[0];
                    break;
                case 2:
                    pb1 = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipRip", false)[0];
                    pbMTipo = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipTipo", false)[0];
                    pbMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipMA", false)[0];
                    pbMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipMB", false)[0];
                    pbInd = (PictureBox)tableLayoutPanel1.Controls.Find("pbAutRipIND", false)[0];
                    break;
                case 3:
                    pbMTipo = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvTipo", false)[0];
                    pbMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvMB", false)[0];
                    pbInd = (PictureBox)tableLayoutPanel1.Controls.Find("pbManEvIND", false)[0];
                    break;
                case 4:
                    pbMA = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipMA", false)[0];
                    pbMB = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipMB", false)[0];
                    pbInd = (PictureBox)tableLayoutPanel1.Controls.Find("pbManRipIND", false)[0];
                    break;
            }


            // Clearing the queue drops whatever an earlier button had left to play.
            for (int i = 0; i < BufferMessaggiPlay.Length; i++) BufferMessaggiPlay[i] = -1;

            // Queue order is fixed: restore voice (index 0), type, A, B, address (index 3). At
            // most 5 of the 10 slots are used.
            if (pb1 != null) if (Convert.ToInt32(pb1.Tag) == 1)// RIPRISTINO AUTOMATICO
                {
                    // The restore voice is message index 0. It is queued only for the automatic
                    // restore column, the one case that sets pb1.
                    BufferMessaggiPlay[j] = 0;
                    j++;
                }
            if (pbMTipo != null) if (Convert.ToInt32(pbMTipo.Tag) == 1)//MESSAGGIO DI TIPO
                {
                    if (chkCombAut.Checked)
                        BufferMessaggiPlay[j] = Convert.ToInt16(Convert.ToInt16(uceMessaggioTipo.Value) - 1);
                    else
                        BufferMessaggiPlay[j] = Convert.ToInt16(Convert.ToInt16(uceMessaggioTipo.Value) - 1);
                    j++;
                }
            // A and B are queued as value - 1, like the type message, so value 12 queues index 11.
            if (pbMA != null) if (Convert.ToInt32(pbMA.Tag) == 1)
                {
                    BufferMessaggiPlay[j] = Convert.ToInt16(Convert.ToInt16(uceMessaggioA.Value) - 1);
                    j++;
                }
            if (pbMB != null) if (Convert.ToInt32(pbMB.Tag) == 1)
                {
                    BufferMessaggiPlay[j] = Convert.ToInt16(Convert.ToInt16(uceMessaggioB.Value) - 1);
                    j++;
                }
            if (pbInd != null) if (Convert.ToInt32(pbInd.Tag) == 1)
                {
                    BufferMessaggiPlay[j] = 3; //VOCE "INDIRIZZO"
                    j++;
                }

            // The first message starts on the first tick, 500 ms from now.
            timerPLAYOUT.Interval = 500;
            // The timer starts only after the queue is complete, because its tick reads
            // BufferMessaggiPlay directly.
            timerPLAYOUT.Start();

        }

        private void btnTest2_Click(object sender, EventArgs e)
        {
            PlayOutMsg(2);
        }

        private void btnTest3_Click(object sender, EventArgs e)
        {
            PlayOutMsg(3);
        }

        private void btnTest4_Click(object sender, EventArgs e)
        {
            PlayOutMsg(4);
        }
        #endregion

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The form is saved first so the printout shows the current edits.
            formTostruct(_EVENTO[0]);
            Velrovel_Stampe fr = new Velrovel_Stampe(_ram, _DatiGlobali, 111, _Dettaglio[0], _Cliente, "", _myForm.gModello);
            fr.ShowDialog();
        }

        private void cbsmsauto_CheckedChanged(object sender, EventArgs e)
        {
            // Automatic SMS disables the manual choice of message slot and its text.
            if (cbsmsauto.Checked)
            {
                // structToForm also triggers this when it sets cbsmsauto from bit 11, so the
                // enable state follows the stored record as well as the user's clicks.
                ucIndice.Enabled = false;
                txtTestoSMS.Enabled = false;
            }
            else
            {
                ucIndice.Enabled = true;
                txtTestoSMS.Enabled = true;

            }
        }

        /// <summary>
        /// The selected slot indexes the stored SMS texts. The text box only displays it, since it
        /// is read-only.
        /// </summary>
        private void ucIndice_ValueChanged(object sender, EventArgs e)
        {
            // The cast requires the sender to be an UltraComboEditor, which ucIndice is; the
            // designer wires this handler to ucIndice alone.
            Infragistics.Win.UltraWinEditors.UltraComboEditor ucMessaggio = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            // The slot position is used directly as the index into AzioniGsm_SMS, so the item
            // order built in ImpostaLingua must match that table.
            txtTestoSMS.Text = _ram.AzioniGsm_SMS[ucMessaggio.SelectedIndex].sms;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer-created components such as timerPLAYOUT, so Dispose releases them
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container only when disposing is true, then lets the base class
        /// release the controls.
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
        /// Creates the controls and wires their events. It also sets values other code depends on:
        /// the check-box Tags 0 to 29 in grpAzioniTelefoniche, the names searched by Controls.Find
        /// and CaricaInfoMessaggi, the hidden pbOK and pbOKDIS images, MaxLength 2 on the event
        /// code fields, and the SIA pair and tool-strip buttons that start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Eventi));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.tabAvvV = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.pbOKDIS = new System.Windows.Forms.PictureBox();
            this.btnTest4 = new System.Windows.Forms.Button();
            this.btnTest3 = new System.Windows.Forms.Button();
            this.btnTest2 = new System.Windows.Forms.Button();
            this.btnTest1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblMAN = new System.Windows.Forms.Label();
            this.lblRIP = new System.Windows.Forms.Label();
            this.lblAUT = new System.Windows.Forms.Label();
            this.lblAUTEV = new System.Windows.Forms.Label();
            this.lblAUTRIP = new System.Windows.Forms.Label();
            this.lblMANEV = new System.Windows.Forms.Label();
            this.lblMANRIP = new System.Windows.Forms.Label();
            this.lblTIPO = new System.Windows.Forms.Label();
            this.lblMA = new System.Windows.Forms.Label();
            this.lblMB = new System.Windows.Forms.Label();
            this.lblIND = new System.Windows.Forms.Label();
            this.pbAutRipRip = new System.Windows.Forms.PictureBox();
            this.pbAutEvTipo = new System.Windows.Forms.PictureBox();
            this.pbAutRipTipo = new System.Windows.Forms.PictureBox();
            this.pbManEvTipo = new System.Windows.Forms.PictureBox();
            this.pbAutEvMA = new System.Windows.Forms.PictureBox();
            this.pbAutRipMA = new System.Windows.Forms.PictureBox();
            this.pbManRipMA = new System.Windows.Forms.PictureBox();
            this.pbAutEvMB = new System.Windows.Forms.PictureBox();
            this.pbAutRipMB = new System.Windows.Forms.PictureBox();
            this.pbManEvMB = new System.Windows.Forms.PictureBox();
            this.pbManRipMB = new System.Windows.Forms.PictureBox();
            this.pbAutEvIND = new System.Windows.Forms.PictureBox();
            this.pbAutRipIND = new System.Windows.Forms.PictureBox();
            this.pbManEvIND = new System.Windows.Forms.PictureBox();
            this.pbManRipIND = new System.Windows.Forms.PictureBox();
            this.lblMessaggioB = new System.Windows.Forms.Label();
            this.lblMessaggioA = new System.Windows.Forms.Label();
            this.lblMessaggioTipo = new System.Windows.Forms.Label();
            this.chkInviaIndirizzo = new System.Windows.Forms.CheckBox();
            this.uceMessaggioB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMessaggioA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceMessaggioTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkCombAut = new System.Windows.Forms.CheckBox();
            this.tabAvvD = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lblClassCode = new System.Windows.Forms.Label();
            this.lblCodiceEvAtt = new System.Windows.Forms.Label();
            this.lblCodiceEvRip = new System.Windows.Forms.Label();
            this.txtCodiceEvAtt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtClassCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtCodiceEvRip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbProtocolloSIA = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblProtocolloSIA = new System.Windows.Forms.Label();
            this.tabOpzioni = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cklogoff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cklogon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lbMemoria = new Infragistics.Win.Misc.UltraLabel();
            this.ckCancCoda = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbforza = new System.Windows.Forms.CheckBox();
            this.chkEvPri = new System.Windows.Forms.CheckBox();
            this.chkEvSil = new System.Windows.Forms.CheckBox();
            this.lbIndice = new System.Windows.Forms.Label();
            this.ucIndice = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbabilita = new System.Windows.Forms.CheckBox();
            this.cbsmsauto = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.timerPLAYOUT = new System.Windows.Forms.Timer(this.components);
            this.tabInfoEvento = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.grpAzioniUscite = new System.Windows.Forms.GroupBox();
            this.chk_A_U5 = new System.Windows.Forms.CheckBox();
            this.chk_A_U4 = new System.Windows.Forms.CheckBox();
            this.chk_A_U3 = new System.Windows.Forms.CheckBox();
            this.chk_A_U2 = new System.Windows.Forms.CheckBox();
            this.chk_A_U1 = new System.Windows.Forms.CheckBox();
            this.chk_R_U5 = new System.Windows.Forms.CheckBox();
            this.chk_R_U4 = new System.Windows.Forms.CheckBox();
            this.chk_R_U3 = new System.Windows.Forms.CheckBox();
            this.chk_R_U2 = new System.Windows.Forms.CheckBox();
            this.chk_R_U1 = new System.Windows.Forms.CheckBox();
            this.grpAzioniTelefoniche = new System.Windows.Forms.GroupBox();
            this.ucr15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucr14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucr13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucr12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucr11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uca15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uca14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uca13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uca12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uca11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lbrip = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lbattiva = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lbNumtel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel13 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel9 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel6 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel5 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lbNumtel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblNomeEvento = new Infragistics.Win.Misc.UltraLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpSMS = new System.Windows.Forms.GroupBox();
            this.txtTestoSMS = new System.Windows.Forms.TextBox();
            this.tabAvvV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOKDIS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipRip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioTipo)).BeginInit();
            this.tabAvvD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEvAtt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEvRip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolloSIA)).BeginInit();
            this.tabOpzioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucIndice)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfoEvento)).BeginInit();
            this.tabInfoEvento.SuspendLayout();
            this.grpAzioniUscite.SuspendLayout();
            this.grpAzioniTelefoniche.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAvvV
            // 
            this.tabAvvV.Controls.Add(this.pbOK);
            this.tabAvvV.Controls.Add(this.pbOKDIS);
            this.tabAvvV.Controls.Add(this.btnTest4);
            this.tabAvvV.Controls.Add(this.btnTest3);
            this.tabAvvV.Controls.Add(this.btnTest2);
            this.tabAvvV.Controls.Add(this.btnTest1);
            this.tabAvvV.Controls.Add(this.tableLayoutPanel1);
            this.tabAvvV.Controls.Add(this.lblMessaggioB);
            this.tabAvvV.Controls.Add(this.lblMessaggioA);
            this.tabAvvV.Controls.Add(this.lblMessaggioTipo);
            this.tabAvvV.Controls.Add(this.chkInviaIndirizzo);
            this.tabAvvV.Controls.Add(this.uceMessaggioB);
            this.tabAvvV.Controls.Add(this.uceMessaggioA);
            this.tabAvvV.Controls.Add(this.uceMessaggioTipo);
            this.tabAvvV.Controls.Add(this.chkCombAut);
            this.tabAvvV.Location = new System.Drawing.Point(2, 24);
            this.tabAvvV.Name = "tabAvvV";
            this.tabAvvV.Size = new System.Drawing.Size(721, 248);
            // 
            // pbOK
            // 
            this.pbOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbOK.Image = ((System.Drawing.Image)(resources.GetObject("pbOK.Image")));
            this.pbOK.Location = new System.Drawing.Point(394, 214);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(16, 15);
            this.pbOK.TabIndex = 47;
            this.pbOK.TabStop = false;
            this.pbOK.Visible = false;
            // 
            // pbOKDIS
            // 
            this.pbOKDIS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbOKDIS.Image = ((System.Drawing.Image)(resources.GetObject("pbOKDIS.Image")));
            this.pbOKDIS.Location = new System.Drawing.Point(416, 214);
            this.pbOKDIS.Name = "pbOKDIS";
            this.pbOKDIS.Size = new System.Drawing.Size(16, 15);
            this.pbOKDIS.TabIndex = 46;
            this.pbOKDIS.TabStop = false;
            this.pbOKDIS.Visible = false;
            // 
            // btnTest4
            // 
            this.btnTest4.Image = ((System.Drawing.Image)(resources.GetObject("btnTest4.Image")));
            this.btnTest4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest4.Location = new System.Drawing.Point(667, 208);
            this.btnTest4.Name = "btnTest4";
            this.btnTest4.Size = new System.Drawing.Size(44, 33);
            this.btnTest4.TabIndex = 9;
            this.btnTest4.UseVisualStyleBackColor = true;
            this.btnTest4.Click += new System.EventHandler(this.btnTest4_Click);
            // 
            // btnTest3
            // 
            this.btnTest3.Image = ((System.Drawing.Image)(resources.GetObject("btnTest3.Image")));
            this.btnTest3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest3.Location = new System.Drawing.Point(612, 208);
            this.btnTest3.Name = "btnTest3";
            this.btnTest3.Size = new System.Drawing.Size(44, 33);
            this.btnTest3.TabIndex = 8;
            this.btnTest3.UseVisualStyleBackColor = true;
            this.btnTest3.Click += new System.EventHandler(this.btnTest3_Click);
            // 
            // btnTest2
            // 
            this.btnTest2.Image = ((System.Drawing.Image)(resources.GetObject("btnTest2.Image")));
            this.btnTest2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest2.Location = new System.Drawing.Point(558, 208);
            this.btnTest2.Name = "btnTest2";
            this.btnTest2.Size = new System.Drawing.Size(44, 33);
            this.btnTest2.TabIndex = 7;
            this.btnTest2.UseVisualStyleBackColor = true;
            this.btnTest2.Click += new System.EventHandler(this.btnTest2_Click);
            // 
            // btnTest1
            // 
            this.btnTest1.Image = ((System.Drawing.Image)(resources.GetObject("btnTest1.Image")));
            this.btnTest1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnTest1.Location = new System.Drawing.Point(503, 208);
            this.btnTest1.Name = "btnTest1";
            this.btnTest1.Size = new System.Drawing.Size(44, 33);
            this.btnTest1.TabIndex = 6;
            this.btnTest1.UseVisualStyleBackColor = true;
            this.btnTest1.Click += new System.EventHandler(this.btnTest1_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.42857F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.71429F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.71429F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.85714F));
            this.tableLayoutPanel1.Controls.Add(this.lblMAN, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRIP, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAUT, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAUTEV, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAUTRIP, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMANEV, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblMANRIP, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTIPO, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMA, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMB, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblIND, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipRip, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvTipo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipTipo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvTipo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvMA, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipMA, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipMA, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvMB, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipMB, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvMB, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipMB, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.pbAutEvIND, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbAutRipIND, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbManEvIND, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbManRipIND, 4, 6);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(363, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(351, 186);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // lblMAN
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblMAN, 2);
            this.lblMAN.Location = new System.Drawing.Point(251, 1);
            this.lblMAN.Name = "lblMAN";
            this.lblMAN.Size = new System.Drawing.Size(96, 17);
            this.lblMAN.TabIndex = 35;
            this.lblMAN.Text = "_Manuale";
            this.lblMAN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblRIP
            // 
            this.lblRIP.Location = new System.Drawing.Point(4, 55);
            this.lblRIP.Name = "lblRIP";
            this.lblRIP.Size = new System.Drawing.Size(130, 19);
            this.lblRIP.TabIndex = 33;
            this.lblRIP.Text = "_Ripist/";
            // 
            // lblAUT
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblAUT, 2);
            this.lblAUT.Location = new System.Drawing.Point(141, 1);
            this.lblAUT.Name = "lblAUT";
            this.lblAUT.Size = new System.Drawing.Size(103, 19);
            this.lblAUT.TabIndex = 34;
            this.lblAUT.Text = "_Automatico";
            this.lblAUT.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAUTEV
            // 
            this.lblAUTEV.Location = new System.Drawing.Point(141, 30);
            this.lblAUTEV.Name = "lblAUTEV";
            this.lblAUTEV.Size = new System.Drawing.Size(47, 15);
            this.lblAUTEV.TabIndex = 36;
            this.lblAUTEV.Text = "_Evento";
            // 
            // lblAUTRIP
            // 
            this.lblAUTRIP.Location = new System.Drawing.Point(196, 30);
            this.lblAUTRIP.Name = "lblAUTRIP";
            this.lblAUTRIP.Size = new System.Drawing.Size(47, 15);
            this.lblAUTRIP.TabIndex = 37;
            this.lblAUTRIP.Text = "_Riprist.";
            // 
            // lblMANEV
            // 
            this.lblMANEV.Location = new System.Drawing.Point(251, 30);
            this.lblMANEV.Name = "lblMANEV";
            this.lblMANEV.Size = new System.Drawing.Size(43, 15);
            this.lblMANEV.TabIndex = 38;
            this.lblMANEV.Text = "_Evento";
            // 
            // lblMANRIP
            // 
            this.lblMANRIP.Location = new System.Drawing.Point(301, 30);
            this.lblMANRIP.Name = "lblMANRIP";
            this.lblMANRIP.Size = new System.Drawing.Size(46, 15);
            this.lblMANRIP.TabIndex = 39;
            this.lblMANRIP.Text = "_Riprist.";
            // 
            // lblTIPO
            // 
            this.lblTIPO.Location = new System.Drawing.Point(4, 80);
            this.lblTIPO.Name = "lblTIPO";
            this.lblTIPO.Size = new System.Drawing.Size(128, 19);
            this.lblTIPO.TabIndex = 40;
            this.lblTIPO.Text = "_Tipo";
            // 
            // lblMA
            // 
            this.lblMA.Location = new System.Drawing.Point(4, 105);
            this.lblMA.Name = "lblMA";
            this.lblMA.Size = new System.Drawing.Size(128, 19);
            this.lblMA.TabIndex = 41;
            this.lblMA.Text = "_Msg A";
            // 
            // lblMB
            // 
            this.lblMB.Location = new System.Drawing.Point(4, 130);
            this.lblMB.Name = "lblMB";
            this.lblMB.Size = new System.Drawing.Size(128, 19);
            this.lblMB.TabIndex = 42;
            this.lblMB.Text = "_Msg B";
            // 
            // lblIND
            // 
            this.lblIND.Location = new System.Drawing.Point(4, 155);
            this.lblIND.Name = "lblIND";
            this.lblIND.Size = new System.Drawing.Size(128, 19);
            this.lblIND.TabIndex = 43;
            this.lblIND.Text = "Indirizzo";
            // 
            // pbAutRipRip
            // 
            this.pbAutRipRip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutRipRip.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipRip.Image")));
            this.pbAutRipRip.Location = new System.Drawing.Point(212, 58);
            this.pbAutRipRip.Name = "pbAutRipRip";
            this.pbAutRipRip.Size = new System.Drawing.Size(16, 18);
            this.pbAutRipRip.TabIndex = 45;
            this.pbAutRipRip.TabStop = false;
            this.pbAutRipRip.Visible = false;
            // 
            // pbAutEvTipo
            // 
            this.pbAutEvTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutEvTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvTipo.Image")));
            this.pbAutEvTipo.Location = new System.Drawing.Point(157, 83);
            this.pbAutEvTipo.Name = "pbAutEvTipo";
            this.pbAutEvTipo.Size = new System.Drawing.Size(16, 18);
            this.pbAutEvTipo.TabIndex = 48;
            this.pbAutEvTipo.TabStop = false;
            this.pbAutEvTipo.Visible = false;
            // 
            // pbAutRipTipo
            // 
            this.pbAutRipTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutRipTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipTipo.Image")));
            this.pbAutRipTipo.Location = new System.Drawing.Point(212, 83);
            this.pbAutRipTipo.Name = "pbAutRipTipo";
            this.pbAutRipTipo.Size = new System.Drawing.Size(16, 18);
            this.pbAutRipTipo.TabIndex = 49;
            this.pbAutRipTipo.TabStop = false;
            this.pbAutRipTipo.Visible = false;
            // 
            // pbManEvTipo
            // 
            this.pbManEvTipo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManEvTipo.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvTipo.Image")));
            this.pbManEvTipo.Location = new System.Drawing.Point(264, 83);
            this.pbManEvTipo.Name = "pbManEvTipo";
            this.pbManEvTipo.Size = new System.Drawing.Size(16, 18);
            this.pbManEvTipo.TabIndex = 50;
            this.pbManEvTipo.TabStop = false;
            this.pbManEvTipo.Visible = false;
            // 
            // pbAutEvMA
            // 
            this.pbAutEvMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutEvMA.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvMA.Image")));
            this.pbAutEvMA.Location = new System.Drawing.Point(157, 108);
            this.pbAutEvMA.Name = "pbAutEvMA";
            this.pbAutEvMA.Size = new System.Drawing.Size(16, 18);
            this.pbAutEvMA.TabIndex = 52;
            this.pbAutEvMA.TabStop = false;
            this.pbAutEvMA.Visible = false;
            // 
            // pbAutRipMA
            // 
            this.pbAutRipMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutRipMA.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipMA.Image")));
            this.pbAutRipMA.Location = new System.Drawing.Point(212, 108);
            this.pbAutRipMA.Name = "pbAutRipMA";
            this.pbAutRipMA.Size = new System.Drawing.Size(16, 18);
            this.pbAutRipMA.TabIndex = 53;
            this.pbAutRipMA.TabStop = false;
            this.pbAutRipMA.Visible = false;
            // 
            // pbManRipMA
            // 
            this.pbManRipMA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManRipMA.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipMA.Image")));
            this.pbManRipMA.Location = new System.Drawing.Point(316, 108);
            this.pbManRipMA.Name = "pbManRipMA";
            this.pbManRipMA.Size = new System.Drawing.Size(16, 18);
            this.pbManRipMA.TabIndex = 55;
            this.pbManRipMA.TabStop = false;
            this.pbManRipMA.Visible = false;
            // 
            // pbAutEvMB
            // 
            this.pbAutEvMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutEvMB.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvMB.Image")));
            this.pbAutEvMB.Location = new System.Drawing.Point(157, 133);
            this.pbAutEvMB.Name = "pbAutEvMB";
            this.pbAutEvMB.Size = new System.Drawing.Size(16, 18);
            this.pbAutEvMB.TabIndex = 56;
            this.pbAutEvMB.TabStop = false;
            this.pbAutEvMB.Visible = false;
            // 
            // pbAutRipMB
            // 
            this.pbAutRipMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutRipMB.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipMB.Image")));
            this.pbAutRipMB.Location = new System.Drawing.Point(212, 133);
            this.pbAutRipMB.Name = "pbAutRipMB";
            this.pbAutRipMB.Size = new System.Drawing.Size(16, 18);
            this.pbAutRipMB.TabIndex = 57;
            this.pbAutRipMB.TabStop = false;
            this.pbAutRipMB.Visible = false;
            // 
            // pbManEvMB
            // 
            this.pbManEvMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManEvMB.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvMB.Image")));
            this.pbManEvMB.Location = new System.Drawing.Point(264, 133);
            this.pbManEvMB.Name = "pbManEvMB";
            this.pbManEvMB.Size = new System.Drawing.Size(16, 18);
            this.pbManEvMB.TabIndex = 58;
            this.pbManEvMB.TabStop = false;
            this.pbManEvMB.Visible = false;
            // 
            // pbManRipMB
            // 
            this.pbManRipMB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManRipMB.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipMB.Image")));
            this.pbManRipMB.Location = new System.Drawing.Point(316, 133);
            this.pbManRipMB.Name = "pbManRipMB";
            this.pbManRipMB.Size = new System.Drawing.Size(16, 18);
            this.pbManRipMB.TabIndex = 59;
            this.pbManRipMB.TabStop = false;
            this.pbManRipMB.Visible = false;
            // 
            // pbAutEvIND
            // 
            this.pbAutEvIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutEvIND.Image = ((System.Drawing.Image)(resources.GetObject("pbAutEvIND.Image")));
            this.pbAutEvIND.Location = new System.Drawing.Point(157, 158);
            this.pbAutEvIND.Name = "pbAutEvIND";
            this.pbAutEvIND.Size = new System.Drawing.Size(16, 24);
            this.pbAutEvIND.TabIndex = 60;
            this.pbAutEvIND.TabStop = false;
            this.pbAutEvIND.Visible = false;
            // 
            // pbAutRipIND
            // 
            this.pbAutRipIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbAutRipIND.Image = ((System.Drawing.Image)(resources.GetObject("pbAutRipIND.Image")));
            this.pbAutRipIND.Location = new System.Drawing.Point(212, 158);
            this.pbAutRipIND.Name = "pbAutRipIND";
            this.pbAutRipIND.Size = new System.Drawing.Size(16, 24);
            this.pbAutRipIND.TabIndex = 61;
            this.pbAutRipIND.TabStop = false;
            this.pbAutRipIND.Visible = false;
            // 
            // pbManEvIND
            // 
            this.pbManEvIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManEvIND.Image = ((System.Drawing.Image)(resources.GetObject("pbManEvIND.Image")));
            this.pbManEvIND.Location = new System.Drawing.Point(264, 158);
            this.pbManEvIND.Name = "pbManEvIND";
            this.pbManEvIND.Size = new System.Drawing.Size(16, 24);
            this.pbManEvIND.TabIndex = 62;
            this.pbManEvIND.TabStop = false;
            this.pbManEvIND.Visible = false;
            // 
            // pbManRipIND
            // 
            this.pbManRipIND.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.pbManRipIND.Image = ((System.Drawing.Image)(resources.GetObject("pbManRipIND.Image")));
            this.pbManRipIND.Location = new System.Drawing.Point(316, 158);
            this.pbManRipIND.Name = "pbManRipIND";
            this.pbManRipIND.Size = new System.Drawing.Size(16, 24);
            this.pbManRipIND.TabIndex = 63;
            this.pbManRipIND.TabStop = false;
            this.pbManRipIND.Visible = false;
            // 
            // lblMessaggioB
            // 
            this.lblMessaggioB.AutoSize = true;
            this.lblMessaggioB.Location = new System.Drawing.Point(9, 102);
            this.lblMessaggioB.Name = "lblMessaggioB";
            this.lblMessaggioB.Size = new System.Drawing.Size(74, 13);
            this.lblMessaggioB.TabIndex = 31;
            this.lblMessaggioB.Text = "_Messaggio B";
            // 
            // lblMessaggioA
            // 
            this.lblMessaggioA.AutoSize = true;
            this.lblMessaggioA.Location = new System.Drawing.Point(9, 75);
            this.lblMessaggioA.Name = "lblMessaggioA";
            this.lblMessaggioA.Size = new System.Drawing.Size(74, 13);
            this.lblMessaggioA.TabIndex = 30;
            this.lblMessaggioA.Text = "_Messaggio A";
            // 
            // lblMessaggioTipo
            // 
            this.lblMessaggioTipo.AutoSize = true;
            this.lblMessaggioTipo.Location = new System.Drawing.Point(9, 48);
            this.lblMessaggioTipo.Name = "lblMessaggioTipo";
            this.lblMessaggioTipo.Size = new System.Drawing.Size(89, 13);
            this.lblMessaggioTipo.TabIndex = 29;
            this.lblMessaggioTipo.Text = "_Messaggi di tipo";
            // 
            // chkInviaIndirizzo
            // 
            this.chkInviaIndirizzo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInviaIndirizzo.Location = new System.Drawing.Point(9, 127);
            this.chkInviaIndirizzo.Name = "chkInviaIndirizzo";
            this.chkInviaIndirizzo.Size = new System.Drawing.Size(171, 20);
            this.chkInviaIndirizzo.TabIndex = 5;
            this.chkInviaIndirizzo.Text = "_Invia indirizzo";
            this.chkInviaIndirizzo.UseVisualStyleBackColor = true;
            this.chkInviaIndirizzo.Click += new System.EventHandler(this.chkInviaIndirizzo_Click);
            // 
            // uceMessaggioB
            // 
            this.uceMessaggioB.AutoSize = true;
            this.uceMessaggioB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMessaggioB.Location = new System.Drawing.Point(165, 102);
            this.uceMessaggioB.Name = "uceMessaggioB";
            this.uceMessaggioB.Size = new System.Drawing.Size(192, 21);
            this.uceMessaggioB.TabIndex = 4;
            this.uceMessaggioB.AfterCloseUp += new System.EventHandler(this.uceMessaggioB_AfterCloseUp);
            // 
            // uceMessaggioA
            // 
            this.uceMessaggioA.AutoSize = true;
            this.uceMessaggioA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMessaggioA.Location = new System.Drawing.Point(165, 75);
            this.uceMessaggioA.Name = "uceMessaggioA";
            this.uceMessaggioA.Size = new System.Drawing.Size(192, 21);
            this.uceMessaggioA.TabIndex = 3;
            this.uceMessaggioA.AfterCloseUp += new System.EventHandler(this.uceMessaggioA_AfterCloseUp);
            // 
            // uceMessaggioTipo
            // 
            this.uceMessaggioTipo.AutoSize = true;
            this.uceMessaggioTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceMessaggioTipo.Location = new System.Drawing.Point(165, 48);
            this.uceMessaggioTipo.Name = "uceMessaggioTipo";
            this.uceMessaggioTipo.Size = new System.Drawing.Size(192, 21);
            this.uceMessaggioTipo.TabIndex = 2;
            this.uceMessaggioTipo.AfterCloseUp += new System.EventHandler(this.uceMessaggioTipo_AfterCloseUp);
            this.uceMessaggioTipo.ValueChanged += new System.EventHandler(this.uceMessaggioTipo_ValueChanged);
            // 
            // chkCombAut
            // 
            this.chkCombAut.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCombAut.Location = new System.Drawing.Point(9, 23);
            this.chkCombAut.Name = "chkCombAut";
            this.chkCombAut.Size = new System.Drawing.Size(171, 19);
            this.chkCombAut.TabIndex = 1;
            this.chkCombAut.Text = "_Combinatore automatico";
            this.chkCombAut.UseVisualStyleBackColor = true;
            this.chkCombAut.CheckedChanged += new System.EventHandler(this.chkCombAut_CheckedChanged);
            this.chkCombAut.Click += new System.EventHandler(this.chkCombAut_Click);
            // 
            // tabAvvD
            // 
            this.tabAvvD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabAvvD.Controls.Add(this.lblClassCode);
            this.tabAvvD.Controls.Add(this.lblCodiceEvAtt);
            this.tabAvvD.Controls.Add(this.lblCodiceEvRip);
            this.tabAvvD.Controls.Add(this.txtCodiceEvAtt);
            this.tabAvvD.Controls.Add(this.txtClassCode);
            this.tabAvvD.Controls.Add(this.txtCodiceEvRip);
            this.tabAvvD.Controls.Add(this.cmbProtocolloSIA);
            this.tabAvvD.Controls.Add(this.lblProtocolloSIA);
            this.tabAvvD.Location = new System.Drawing.Point(-10000, -10000);
            this.tabAvvD.Name = "tabAvvD";
            this.tabAvvD.Size = new System.Drawing.Size(721, 248);
            // 
            // lblClassCode
            // 
            this.lblClassCode.Location = new System.Drawing.Point(10, 25);
            this.lblClassCode.Name = "lblClassCode";
            this.lblClassCode.Size = new System.Drawing.Size(146, 13);
            this.lblClassCode.TabIndex = 30;
            this.lblClassCode.Text = "_Class code";
            // 
            // lblCodiceEvAtt
            // 
            this.lblCodiceEvAtt.Location = new System.Drawing.Point(10, 52);
            this.lblCodiceEvAtt.Name = "lblCodiceEvAtt";
            this.lblCodiceEvAtt.Size = new System.Drawing.Size(146, 13);
            this.lblCodiceEvAtt.TabIndex = 31;
            this.lblCodiceEvAtt.Text = "_Codice evento Attivazione";
            // 
            // lblCodiceEvRip
            // 
            this.lblCodiceEvRip.Location = new System.Drawing.Point(10, 77);
            this.lblCodiceEvRip.Name = "lblCodiceEvRip";
            this.lblCodiceEvRip.Size = new System.Drawing.Size(146, 13);
            this.lblCodiceEvRip.TabIndex = 32;
            this.lblCodiceEvRip.Text = "_Codice evento Ripristino";
            // 
            // txtCodiceEvAtt
            // 
            this.txtCodiceEvAtt.AutoSize = true;
            this.txtCodiceEvAtt.Location = new System.Drawing.Point(162, 50);
            this.txtCodiceEvAtt.MaxLength = 2;
            this.txtCodiceEvAtt.Name = "txtCodiceEvAtt";
            this.txtCodiceEvAtt.Size = new System.Drawing.Size(195, 21);
            this.txtCodiceEvAtt.TabIndex = 2;
            this.txtCodiceEvAtt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodiceEvAtt_KeyPress);
            // 
            // txtClassCode
            // 
            this.txtClassCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtClassCode.InputMask = ">0<>0<9";
            this.txtClassCode.Location = new System.Drawing.Point(162, 23);
            this.txtClassCode.Name = "txtClassCode";
            this.txtClassCode.Size = new System.Drawing.Size(195, 20);
            this.txtClassCode.TabIndex = 1;
            this.txtClassCode.Text = "00";
            this.txtClassCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClassCode_KeyPress);
            // 
            // txtCodiceEvRip
            // 
            this.txtCodiceEvRip.AutoSize = true;
            this.txtCodiceEvRip.Location = new System.Drawing.Point(162, 76);
            this.txtCodiceEvRip.MaxLength = 2;
            this.txtCodiceEvRip.Name = "txtCodiceEvRip";
            this.txtCodiceEvRip.Size = new System.Drawing.Size(195, 21);
            this.txtCodiceEvRip.TabIndex = 3;
            this.txtCodiceEvRip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodiceEvRip_KeyPress);
            // 
            // cmbProtocolloSIA
            // 
            this.cmbProtocolloSIA.AutoSize = true;
            this.cmbProtocolloSIA.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbProtocolloSIA.Location = new System.Drawing.Point(162, 102);
            this.cmbProtocolloSIA.Name = "cmbProtocolloSIA";
            this.cmbProtocolloSIA.Size = new System.Drawing.Size(195, 21);
            this.cmbProtocolloSIA.TabIndex = 4;
            this.cmbProtocolloSIA.Visible = false;
            // 
            // lblProtocolloSIA
            // 
            this.lblProtocolloSIA.Location = new System.Drawing.Point(10, 105);
            this.lblProtocolloSIA.Name = "lblProtocolloSIA";
            this.lblProtocolloSIA.Size = new System.Drawing.Size(146, 13);
            this.lblProtocolloSIA.TabIndex = 39;
            this.lblProtocolloSIA.Text = "_Protocollo SIA";
            this.lblProtocolloSIA.Visible = false;
            // 
            // tabOpzioni
            // 
            this.tabOpzioni.Controls.Add(this.cklogoff);
            this.tabOpzioni.Controls.Add(this.cklogon);
            this.tabOpzioni.Controls.Add(this.lbMemoria);
            this.tabOpzioni.Controls.Add(this.ckCancCoda);
            this.tabOpzioni.Controls.Add(this.cbforza);
            this.tabOpzioni.Controls.Add(this.chkEvPri);
            this.tabOpzioni.Controls.Add(this.chkEvSil);
            this.tabOpzioni.Location = new System.Drawing.Point(-10000, -10000);
            this.tabOpzioni.Name = "tabOpzioni";
            this.tabOpzioni.Size = new System.Drawing.Size(721, 248);
            // 
            // cklogoff
            // 
            this.cklogoff.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cklogoff.Location = new System.Drawing.Point(409, 34);
            this.cklogoff.Name = "cklogoff";
            this.cklogoff.Size = new System.Drawing.Size(121, 17);
            this.cklogoff.TabIndex = 4;
            this.cklogoff.Text = "Ripristino";
            // 
            // cklogon
            // 
            this.cklogon.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.cklogon.Location = new System.Drawing.Point(286, 34);
            this.cklogon.Name = "cklogon";
            this.cklogon.Size = new System.Drawing.Size(85, 17);
            this.cklogon.TabIndex = 3;
            this.cklogon.Text = "Attivazione";
            // 
            // lbMemoria
            // 
            this.lbMemoria.Location = new System.Drawing.Point(21, 34);
            this.lbMemoria.Name = "lbMemoria";
            this.lbMemoria.Size = new System.Drawing.Size(258, 17);
            this.lbMemoria.TabIndex = 114;
            this.lbMemoria.Text = "_Memoria";
            // 
            // ckCancCoda
            // 
            this.ckCancCoda.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ckCancCoda.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckCancCoda.Location = new System.Drawing.Point(21, 13);
            this.ckCancCoda.Name = "ckCancCoda";
            this.ckCancCoda.Size = new System.Drawing.Size(279, 17);
            this.ckCancCoda.TabIndex = 2;
            this.ckCancCoda.Text = "_Cancella coda telefonica";
            // 
            // cbforza
            // 
            this.cbforza.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbforza.Location = new System.Drawing.Point(21, 54);
            this.cbforza.Name = "cbforza";
            this.cbforza.Size = new System.Drawing.Size(279, 17);
            this.cbforza.TabIndex = 5;
            this.cbforza.Text = "_Forza chiamata su canale alternativo";
            this.cbforza.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbforza.UseVisualStyleBackColor = true;
            // 
            // chkEvPri
            // 
            this.chkEvPri.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEvPri.Location = new System.Drawing.Point(21, 94);
            this.chkEvPri.Name = "chkEvPri";
            this.chkEvPri.Size = new System.Drawing.Size(279, 17);
            this.chkEvPri.TabIndex = 7;
            this.chkEvPri.Text = "_Evento prioritario";
            this.chkEvPri.UseVisualStyleBackColor = true;
            // 
            // chkEvSil
            // 
            this.chkEvSil.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEvSil.Location = new System.Drawing.Point(21, 74);
            this.chkEvSil.Name = "chkEvSil";
            this.chkEvSil.Size = new System.Drawing.Size(279, 17);
            this.chkEvSil.TabIndex = 6;
            this.chkEvSil.Text = "_Evento silenzioso";
            this.chkEvSil.UseVisualStyleBackColor = true;
            // 
            // lbIndice
            // 
            this.lbIndice.Location = new System.Drawing.Point(9, 60);
            this.lbIndice.Name = "lbIndice";
            this.lbIndice.Size = new System.Drawing.Size(203, 21);
            this.lbIndice.TabIndex = 104;
            this.lbIndice.Text = "_Numero SMS";
            // 
            // ucIndice
            // 
            this.ucIndice.AutoSize = true;
            this.ucIndice.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucIndice.Location = new System.Drawing.Point(217, 59);
            this.ucIndice.Name = "ucIndice";
            this.ucIndice.Size = new System.Drawing.Size(100, 21);
            this.ucIndice.TabIndex = 3;
            this.ucIndice.ValueChanged += new System.EventHandler(this.ucIndice_ValueChanged);
            // 
            // cbabilita
            // 
            this.cbabilita.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbabilita.Location = new System.Drawing.Point(9, 20);
            this.cbabilita.Name = "cbabilita";
            this.cbabilita.Size = new System.Drawing.Size(221, 17);
            this.cbabilita.TabIndex = 1;
            this.cbabilita.Text = "_Abilita invio SMS";
            this.cbabilita.UseVisualStyleBackColor = true;
            // 
            // cbsmsauto
            // 
            this.cbsmsauto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbsmsauto.Location = new System.Drawing.Point(9, 40);
            this.cbsmsauto.Name = "cbsmsauto";
            this.cbsmsauto.Size = new System.Drawing.Size(221, 17);
            this.cbsmsauto.TabIndex = 2;
            this.cbsmsauto.Text = "_SMS automatico";
            this.cbsmsauto.UseVisualStyleBackColor = true;
            this.cbsmsauto.CheckedChanged += new System.EventHandler(this.cbsmsauto_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(732, 25);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // timerPLAYOUT
            // 
            this.timerPLAYOUT.Interval = 200;
            this.timerPLAYOUT.Tick += new System.EventHandler(this.timerPLAYOUT_Tick);
            // 
            // tabInfoEvento
            // 
            this.tabInfoEvento.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabInfoEvento.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabInfoEvento.Controls.Add(this.ultraTabSharedControlsPage3);
            this.tabInfoEvento.Controls.Add(this.tabAvvV);
            this.tabInfoEvento.Controls.Add(this.tabAvvD);
            this.tabInfoEvento.Controls.Add(this.tabOpzioni);
            this.tabInfoEvento.Location = new System.Drawing.Point(4, 621);
            this.tabInfoEvento.Name = "tabInfoEvento";
            this.tabInfoEvento.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabInfoEvento.Size = new System.Drawing.Size(725, 274);
            this.tabInfoEvento.SupportThemes = false;
            this.tabInfoEvento.TabIndex = 2;
            ultraTab1.TabPage = this.tabAvvV;
            ultraTab1.Text = "_Avvisatore vocale";
            ultraTab2.TabPage = this.tabAvvD;
            ultraTab2.Text = "_Avvisatore digitale";
            ultraTab3.TabPage = this.tabOpzioni;
            ultraTab3.Text = "_Opzioni";
            this.tabInfoEvento.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(721, 248);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(687, 248);
            // 
            // ultraTabSharedControlsPage3
            // 
            this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
            this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(697, 629);
            // 
            // grpAzioniUscite
            // 
            this.grpAzioniUscite.Controls.Add(this.chk_A_U5);
            this.grpAzioniUscite.Controls.Add(this.chk_A_U4);
            this.grpAzioniUscite.Controls.Add(this.chk_A_U3);
            this.grpAzioniUscite.Controls.Add(this.chk_A_U2);
            this.grpAzioniUscite.Controls.Add(this.chk_A_U1);
            this.grpAzioniUscite.Controls.Add(this.chk_R_U5);
            this.grpAzioniUscite.Controls.Add(this.chk_R_U4);
            this.grpAzioniUscite.Controls.Add(this.chk_R_U3);
            this.grpAzioniUscite.Controls.Add(this.chk_R_U2);
            this.grpAzioniUscite.Controls.Add(this.chk_R_U1);
            this.grpAzioniUscite.Location = new System.Drawing.Point(6, 485);
            this.grpAzioniUscite.Name = "grpAzioniUscite";
            this.grpAzioniUscite.Size = new System.Drawing.Size(723, 128);
            this.grpAzioniUscite.TabIndex = 1;
            this.grpAzioniUscite.TabStop = false;
            this.grpAzioniUscite.Text = "_Azioni su Uscite";
            // 
            // chk_A_U5
            // 
            this.chk_A_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U5.Location = new System.Drawing.Point(6, 102);
            this.chk_A_U5.Name = "chk_A_U5";
            this.chk_A_U5.Size = new System.Drawing.Size(226, 20);
            this.chk_A_U5.TabIndex = 26;
            this.chk_A_U5.Text = "_Uscita 5";
            this.chk_A_U5.UseVisualStyleBackColor = true;
            // 
            // chk_A_U4
            // 
            this.chk_A_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U4.Location = new System.Drawing.Point(6, 81);
            this.chk_A_U4.Name = "chk_A_U4";
            this.chk_A_U4.Size = new System.Drawing.Size(226, 20);
            this.chk_A_U4.TabIndex = 25;
            this.chk_A_U4.Text = "_Uscita 4";
            this.chk_A_U4.UseVisualStyleBackColor = true;
            // 
            // chk_A_U3
            // 
            this.chk_A_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U3.Location = new System.Drawing.Point(6, 61);
            this.chk_A_U3.Name = "chk_A_U3";
            this.chk_A_U3.Size = new System.Drawing.Size(226, 20);
            this.chk_A_U3.TabIndex = 24;
            this.chk_A_U3.Text = "_Uscita 3";
            this.chk_A_U3.UseVisualStyleBackColor = true;
            // 
            // chk_A_U2
            // 
            this.chk_A_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U2.Location = new System.Drawing.Point(6, 41);
            this.chk_A_U2.Name = "chk_A_U2";
            this.chk_A_U2.Size = new System.Drawing.Size(226, 20);
            this.chk_A_U2.TabIndex = 23;
            this.chk_A_U2.Text = "_Uscita 2";
            this.chk_A_U2.UseVisualStyleBackColor = true;
            // 
            // chk_A_U1
            // 
            this.chk_A_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_A_U1.Location = new System.Drawing.Point(6, 19);
            this.chk_A_U1.Name = "chk_A_U1";
            this.chk_A_U1.Size = new System.Drawing.Size(226, 20);
            this.chk_A_U1.TabIndex = 22;
            this.chk_A_U1.Text = "_Uscita 1";
            this.chk_A_U1.UseVisualStyleBackColor = true;
            // 
            // chk_R_U5
            // 
            this.chk_R_U5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U5.Location = new System.Drawing.Point(298, 102);
            this.chk_R_U5.Name = "chk_R_U5";
            this.chk_R_U5.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U5.TabIndex = 31;
            this.chk_R_U5.Text = "_Uscita 5";
            this.chk_R_U5.UseVisualStyleBackColor = true;
            // 
            // chk_R_U4
            // 
            this.chk_R_U4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U4.Location = new System.Drawing.Point(298, 81);
            this.chk_R_U4.Name = "chk_R_U4";
            this.chk_R_U4.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U4.TabIndex = 30;
            this.chk_R_U4.Text = "_Uscita 4";
            this.chk_R_U4.UseVisualStyleBackColor = true;
            // 
            // chk_R_U3
            // 
            this.chk_R_U3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U3.Location = new System.Drawing.Point(298, 61);
            this.chk_R_U3.Name = "chk_R_U3";
            this.chk_R_U3.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U3.TabIndex = 29;
            this.chk_R_U3.Text = "_Uscita 3";
            this.chk_R_U3.UseVisualStyleBackColor = true;
            // 
            // chk_R_U2
            // 
            this.chk_R_U2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U2.Location = new System.Drawing.Point(298, 41);
            this.chk_R_U2.Name = "chk_R_U2";
            this.chk_R_U2.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U2.TabIndex = 28;
            this.chk_R_U2.Text = "_Uscita 2";
            this.chk_R_U2.UseVisualStyleBackColor = true;
            // 
            // chk_R_U1
            // 
            this.chk_R_U1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_R_U1.Location = new System.Drawing.Point(298, 19);
            this.chk_R_U1.Name = "chk_R_U1";
            this.chk_R_U1.Size = new System.Drawing.Size(171, 20);
            this.chk_R_U1.TabIndex = 27;
            this.chk_R_U1.Text = "_Uscita 1";
            this.chk_R_U1.UseVisualStyleBackColor = true;
            // 
            // grpAzioniTelefoniche
            // 
            this.grpAzioniTelefoniche.Controls.Add(this.ucr15);
            this.grpAzioniTelefoniche.Controls.Add(this.ucr14);
            this.grpAzioniTelefoniche.Controls.Add(this.ucr13);
            this.grpAzioniTelefoniche.Controls.Add(this.ucr12);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor1);
            this.grpAzioniTelefoniche.Controls.Add(this.ucr11);
            this.grpAzioniTelefoniche.Controls.Add(this.uca15);
            this.grpAzioniTelefoniche.Controls.Add(this.uca14);
            this.grpAzioniTelefoniche.Controls.Add(this.uca13);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor2);
            this.grpAzioniTelefoniche.Controls.Add(this.uca12);
            this.grpAzioniTelefoniche.Controls.Add(this.uca11);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor4);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor3);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor6);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor5);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor8);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor7);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor10);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor9);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor11);
            this.grpAzioniTelefoniche.Controls.Add(this.lbrip);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor12);
            this.grpAzioniTelefoniche.Controls.Add(this.lbattiva);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor13);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor14);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor20);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor15);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor19);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor16);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor18);
            this.grpAzioniTelefoniche.Controls.Add(this.ultraCheckEditor17);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel15);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel10);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel14);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel13);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel9);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel12);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel11);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel8);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel7);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel6);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel5);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel4);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel3);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel2);
            this.grpAzioniTelefoniche.Controls.Add(this.lbNumtel1);
            this.grpAzioniTelefoniche.Location = new System.Drawing.Point(6, 36);
            this.grpAzioniTelefoniche.Name = "grpAzioniTelefoniche";
            this.grpAzioniTelefoniche.Size = new System.Drawing.Size(723, 343);
            this.grpAzioniTelefoniche.TabIndex = 0;
            this.grpAzioniTelefoniche.TabStop = false;
            this.grpAzioniTelefoniche.Text = "_Azioni telefoniche";
            // 
            // ucr15
            // 
            this.ucr15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ucr15.Location = new System.Drawing.Point(454, 323);
            this.ucr15.Name = "ucr15";
            this.ucr15.Size = new System.Drawing.Size(15, 13);
            this.ucr15.TabIndex = 30;
            this.ucr15.Tag = "29";
            // 
            // ucr14
            // 
            this.ucr14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ucr14.Location = new System.Drawing.Point(454, 303);
            this.ucr14.Name = "ucr14";
            this.ucr14.Size = new System.Drawing.Size(15, 13);
            this.ucr14.TabIndex = 29;
            this.ucr14.Tag = "28";
            // 
            // ucr13
            // 
            this.ucr13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ucr13.Location = new System.Drawing.Point(454, 282);
            this.ucr13.Name = "ucr13";
            this.ucr13.Size = new System.Drawing.Size(15, 14);
            this.ucr13.TabIndex = 28;
            this.ucr13.Tag = "27";
            // 
            // ucr12
            // 
            this.ucr12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ucr12.Location = new System.Drawing.Point(454, 261);
            this.ucr12.Name = "ucr12";
            this.ucr12.Size = new System.Drawing.Size(15, 14);
            this.ucr12.TabIndex = 27;
            this.ucr12.Tag = "26";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(217, 30);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor1.TabIndex = 1;
            this.ultraCheckEditor1.Tag = "0";
            // 
            // ucr11
            // 
            this.ucr11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ucr11.Location = new System.Drawing.Point(454, 240);
            this.ucr11.Name = "ucr11";
            this.ucr11.Size = new System.Drawing.Size(15, 14);
            this.ucr11.TabIndex = 26;
            this.ucr11.Tag = "25";
            // 
            // uca15
            // 
            this.uca15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uca15.Location = new System.Drawing.Point(217, 323);
            this.uca15.Name = "uca15";
            this.uca15.Size = new System.Drawing.Size(15, 13);
            this.uca15.TabIndex = 15;
            this.uca15.Tag = "14";
            // 
            // uca14
            // 
            this.uca14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uca14.Location = new System.Drawing.Point(217, 303);
            this.uca14.Name = "uca14";
            this.uca14.Size = new System.Drawing.Size(15, 13);
            this.uca14.TabIndex = 14;
            this.uca14.Tag = "13";
            // 
            // uca13
            // 
            this.uca13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uca13.Location = new System.Drawing.Point(217, 282);
            this.uca13.Name = "uca13";
            this.uca13.Size = new System.Drawing.Size(15, 14);
            this.uca13.TabIndex = 13;
            this.uca13.Tag = "12";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor2.Location = new System.Drawing.Point(217, 51);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor2.TabIndex = 2;
            this.ultraCheckEditor2.Tag = "1";
            // 
            // uca12
            // 
            this.uca12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uca12.Location = new System.Drawing.Point(217, 261);
            this.uca12.Name = "uca12";
            this.uca12.Size = new System.Drawing.Size(15, 14);
            this.uca12.TabIndex = 12;
            this.uca12.Tag = "11";
            // 
            // uca11
            // 
            this.uca11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.uca11.Location = new System.Drawing.Point(217, 240);
            this.uca11.Name = "uca11";
            this.uca11.Size = new System.Drawing.Size(15, 14);
            this.uca11.TabIndex = 11;
            this.uca11.Tag = "10";
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor4.Location = new System.Drawing.Point(217, 72);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor4.TabIndex = 3;
            this.ultraCheckEditor4.Tag = "2";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor3.Location = new System.Drawing.Point(217, 93);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor3.TabIndex = 4;
            this.ultraCheckEditor3.Tag = "3";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor6.Location = new System.Drawing.Point(217, 114);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor6.TabIndex = 5;
            this.ultraCheckEditor6.Tag = "4";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor5.Location = new System.Drawing.Point(217, 135);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor5.TabIndex = 6;
            this.ultraCheckEditor5.Tag = "5";
            // 
            // ultraCheckEditor8
            // 
            this.ultraCheckEditor8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor8.Location = new System.Drawing.Point(217, 156);
            this.ultraCheckEditor8.Name = "ultraCheckEditor8";
            this.ultraCheckEditor8.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor8.TabIndex = 7;
            this.ultraCheckEditor8.Tag = "6";
            // 
            // ultraCheckEditor7
            // 
            this.ultraCheckEditor7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor7.Location = new System.Drawing.Point(217, 177);
            this.ultraCheckEditor7.Name = "ultraCheckEditor7";
            this.ultraCheckEditor7.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor7.TabIndex = 8;
            this.ultraCheckEditor7.Tag = "7";
            // 
            // ultraCheckEditor10
            // 
            this.ultraCheckEditor10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor10.Location = new System.Drawing.Point(217, 198);
            this.ultraCheckEditor10.Name = "ultraCheckEditor10";
            this.ultraCheckEditor10.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor10.TabIndex = 9;
            this.ultraCheckEditor10.Tag = "8";
            // 
            // ultraCheckEditor9
            // 
            this.ultraCheckEditor9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor9.Location = new System.Drawing.Point(217, 219);
            this.ultraCheckEditor9.Name = "ultraCheckEditor9";
            this.ultraCheckEditor9.Size = new System.Drawing.Size(15, 14);
            this.ultraCheckEditor9.TabIndex = 10;
            this.ultraCheckEditor9.Tag = "9";
            // 
            // ultraCheckEditor11
            // 
            this.ultraCheckEditor11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor11.Location = new System.Drawing.Point(454, 219);
            this.ultraCheckEditor11.Name = "ultraCheckEditor11";
            this.ultraCheckEditor11.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor11.TabIndex = 25;
            this.ultraCheckEditor11.Tag = "24";
            // 
            // lbrip
            // 
            this.lbrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbrip.Location = new System.Drawing.Point(454, 9);
            this.lbrip.Name = "lbrip";
            this.lbrip.Size = new System.Drawing.Size(224, 14);
            this.lbrip.TabIndex = 134;
            this.lbrip.Text = "_Ripristino";
            // 
            // ultraCheckEditor12
            // 
            this.ultraCheckEditor12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor12.Location = new System.Drawing.Point(454, 198);
            this.ultraCheckEditor12.Name = "ultraCheckEditor12";
            this.ultraCheckEditor12.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor12.TabIndex = 24;
            this.ultraCheckEditor12.Tag = "23";
            // 
            // lbattiva
            // 
            this.lbattiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbattiva.Location = new System.Drawing.Point(217, 9);
            this.lbattiva.Name = "lbattiva";
            this.lbattiva.Size = new System.Drawing.Size(230, 14);
            this.lbattiva.TabIndex = 135;
            this.lbattiva.Text = "_Attivazione";
            // 
            // ultraCheckEditor13
            // 
            this.ultraCheckEditor13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor13.Location = new System.Drawing.Point(454, 177);
            this.ultraCheckEditor13.Name = "ultraCheckEditor13";
            this.ultraCheckEditor13.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor13.TabIndex = 23;
            this.ultraCheckEditor13.Tag = "22";
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor14.Location = new System.Drawing.Point(454, 156);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor14.TabIndex = 22;
            this.ultraCheckEditor14.Tag = "21";
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor20.Location = new System.Drawing.Point(454, 30);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor20.TabIndex = 16;
            this.ultraCheckEditor20.Tag = "15";
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor15.Location = new System.Drawing.Point(454, 135);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor15.TabIndex = 21;
            this.ultraCheckEditor15.Tag = "20";
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor19.Location = new System.Drawing.Point(454, 51);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor19.TabIndex = 17;
            this.ultraCheckEditor19.Tag = "16";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor16.Location = new System.Drawing.Point(454, 114);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor16.TabIndex = 20;
            this.ultraCheckEditor16.Tag = "19";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor18.Location = new System.Drawing.Point(454, 72);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor18.TabIndex = 18;
            this.ultraCheckEditor18.Tag = "17";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraCheckEditor17.Location = new System.Drawing.Point(454, 93);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(17, 14);
            this.ultraCheckEditor17.TabIndex = 19;
            this.ultraCheckEditor17.Tag = "18";
            // 
            // lbNumtel15
            // 
            this.lbNumtel15.Location = new System.Drawing.Point(11, 323);
            this.lbNumtel15.Name = "lbNumtel15";
            this.lbNumtel15.Size = new System.Drawing.Size(189, 13);
            this.lbNumtel15.TabIndex = 131;
            this.lbNumtel15.Text = "_Numero tel. 15";
            // 
            // lbNumtel10
            // 
            this.lbNumtel10.Location = new System.Drawing.Point(11, 219);
            this.lbNumtel10.Name = "lbNumtel10";
            this.lbNumtel10.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel10.TabIndex = 126;
            this.lbNumtel10.Text = "_Numero tel. 10";
            // 
            // lbNumtel14
            // 
            this.lbNumtel14.Location = new System.Drawing.Point(11, 303);
            this.lbNumtel14.Name = "lbNumtel14";
            this.lbNumtel14.Size = new System.Drawing.Size(189, 13);
            this.lbNumtel14.TabIndex = 130;
            this.lbNumtel14.Text = "_Numero tel. 14";
            // 
            // lbNumtel13
            // 
            this.lbNumtel13.Location = new System.Drawing.Point(11, 282);
            this.lbNumtel13.Name = "lbNumtel13";
            this.lbNumtel13.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel13.TabIndex = 129;
            this.lbNumtel13.Text = "_Numero tel. 13";
            // 
            // lbNumtel9
            // 
            this.lbNumtel9.Location = new System.Drawing.Point(11, 198);
            this.lbNumtel9.Name = "lbNumtel9";
            this.lbNumtel9.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel9.TabIndex = 125;
            this.lbNumtel9.Text = "_Numero tel. 9";
            // 
            // lbNumtel12
            // 
            this.lbNumtel12.Location = new System.Drawing.Point(11, 261);
            this.lbNumtel12.Name = "lbNumtel12";
            this.lbNumtel12.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel12.TabIndex = 128;
            this.lbNumtel12.Text = "_Numero tel. 12";
            // 
            // lbNumtel11
            // 
            this.lbNumtel11.Location = new System.Drawing.Point(11, 240);
            this.lbNumtel11.Name = "lbNumtel11";
            this.lbNumtel11.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel11.TabIndex = 127;
            this.lbNumtel11.Text = "_Numero tel. 11";
            // 
            // lbNumtel8
            // 
            this.lbNumtel8.Location = new System.Drawing.Point(11, 177);
            this.lbNumtel8.Name = "lbNumtel8";
            this.lbNumtel8.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel8.TabIndex = 124;
            this.lbNumtel8.Text = "_Numero tel. 8";
            // 
            // lbNumtel7
            // 
            this.lbNumtel7.Location = new System.Drawing.Point(11, 156);
            this.lbNumtel7.Name = "lbNumtel7";
            this.lbNumtel7.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel7.TabIndex = 123;
            this.lbNumtel7.Text = "_Numero tel. 7";
            // 
            // lbNumtel6
            // 
            this.lbNumtel6.Location = new System.Drawing.Point(11, 135);
            this.lbNumtel6.Name = "lbNumtel6";
            this.lbNumtel6.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel6.TabIndex = 122;
            this.lbNumtel6.Text = "_Numero tel. 6";
            // 
            // lbNumtel5
            // 
            this.lbNumtel5.Location = new System.Drawing.Point(11, 114);
            this.lbNumtel5.Name = "lbNumtel5";
            this.lbNumtel5.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel5.TabIndex = 121;
            this.lbNumtel5.Text = "_Numero tel. 5";
            // 
            // lbNumtel4
            // 
            this.lbNumtel4.Location = new System.Drawing.Point(11, 93);
            this.lbNumtel4.Name = "lbNumtel4";
            this.lbNumtel4.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel4.TabIndex = 120;
            this.lbNumtel4.Text = "_Numero tel. 4";
            // 
            // lbNumtel3
            // 
            this.lbNumtel3.Location = new System.Drawing.Point(11, 72);
            this.lbNumtel3.Name = "lbNumtel3";
            this.lbNumtel3.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel3.TabIndex = 119;
            this.lbNumtel3.Text = "_Numero tel. 3";
            // 
            // lbNumtel2
            // 
            this.lbNumtel2.Location = new System.Drawing.Point(11, 51);
            this.lbNumtel2.Name = "lbNumtel2";
            this.lbNumtel2.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel2.TabIndex = 117;
            this.lbNumtel2.Text = "_Numero tel. 2";
            // 
            // lbNumtel1
            // 
            this.lbNumtel1.Location = new System.Drawing.Point(11, 30);
            this.lbNumtel1.Name = "lbNumtel1";
            this.lbNumtel1.Size = new System.Drawing.Size(189, 14);
            this.lbNumtel1.TabIndex = 116;
            this.lbNumtel1.Text = "_Numero tel. 1";
            // 
            // lblNomeEvento
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Left;
            this.lblNomeEvento.Appearance = appearance1;
            this.lblNomeEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeEvento.Location = new System.Drawing.Point(12, 4);
            this.lblNomeEvento.Name = "lblNomeEvento";
            this.lblNomeEvento.Size = new System.Drawing.Size(680, 26);
            this.lblNomeEvento.TabIndex = 136;
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.grpSMS);
            this.pnlMain.Controls.Add(this.lblNomeEvento);
            this.pnlMain.Controls.Add(this.grpAzioniTelefoniche);
            this.pnlMain.Controls.Add(this.grpAzioniUscite);
            this.pnlMain.Controls.Add(this.tabInfoEvento);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(732, 914);
            this.pnlMain.TabIndex = 136;
            // 
            // grpSMS
            // 
            this.grpSMS.Controls.Add(this.txtTestoSMS);
            this.grpSMS.Controls.Add(this.cbsmsauto);
            this.grpSMS.Controls.Add(this.ucIndice);
            this.grpSMS.Controls.Add(this.cbabilita);
            this.grpSMS.Controls.Add(this.lbIndice);
            this.grpSMS.Location = new System.Drawing.Point(6, 383);
            this.grpSMS.Name = "grpSMS";
            this.grpSMS.Size = new System.Drawing.Size(723, 94);
            this.grpSMS.TabIndex = 137;
            this.grpSMS.TabStop = false;
            this.grpSMS.Text = "_Notifica via SMS";
            // 
            // txtTestoSMS
            // 
            this.txtTestoSMS.BackColor = System.Drawing.SystemColors.Control;
            this.txtTestoSMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestoSMS.Location = new System.Drawing.Point(320, 32);
            this.txtTestoSMS.Multiline = true;
            this.txtTestoSMS.Name = "txtTestoSMS";
            this.txtTestoSMS.ReadOnly = true;
            this.txtTestoSMS.Size = new System.Drawing.Size(394, 48);
            this.txtTestoSMS.TabIndex = 105;
            // 
            // Velrovel_Eventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 939);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Eventi";
            this.Text = "_Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Eventi_FormClosing);
            this.Load += new System.EventHandler(this.Velrovel_Eventi_Load);
            this.tabAvvV.ResumeLayout(false);
            this.tabAvvV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOKDIS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipRip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipMB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutEvIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutRipIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManEvIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbManRipIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceMessaggioTipo)).EndInit();
            this.tabAvvD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEvAtt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodiceEvRip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocolloSIA)).EndInit();
            this.tabOpzioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucIndice)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabInfoEvento)).EndInit();
            this.tabInfoEvento.ResumeLayout(false);
            this.grpAzioniUscite.ResumeLayout(false);
            this.grpAzioniTelefoniche.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.grpSMS.ResumeLayout(false);
            this.grpSMS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Hidden in the designer. It is passed by ref to LeggiEventi and ScriviEventi, which
        /// report transfer progress on it.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Switches between automatic and manual dialer mode. It changes the type and B message
        /// lists, which grid columns are drawn, and opzioni bit 8.
        /// </summary>
        private System.Windows.Forms.CheckBox chkCombAut;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMessaggioB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMessaggioA;
        /// <summary>
        /// Type-message combo. Its ValueChanged rebuilds B's list, and its value minus 1 is the
        /// message index that is played and edited.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceMessaggioTipo;
        private System.Windows.Forms.CheckBox chkInviaIndirizzo;
        private System.Windows.Forms.Label lblMessaggioB;
        private System.Windows.Forms.Label lblMessaggioA;
        private System.Windows.Forms.Label lblMessaggioTipo;
        /// <summary>
        /// Class code field, shown as three digits and limited to 6 on save. Only the low four bits
        /// of ev_data come from it.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtClassCode;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodiceEvRip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodiceEvAtt;
        private System.Windows.Forms.Label lblCodiceEvRip;
        private System.Windows.Forms.Label lblCodiceEvAtt;
        private System.Windows.Forms.Label lblClassCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRIP;
        private System.Windows.Forms.Label lblMAN;
        private System.Windows.Forms.Label lblAUT;
        private System.Windows.Forms.Label lblAUTEV;
        private System.Windows.Forms.Label lblAUTRIP;
        private System.Windows.Forms.Label lblMANEV;
        private System.Windows.Forms.Label lblMANRIP;
        private System.Windows.Forms.Label lblTIPO;
        private System.Windows.Forms.Label lblMA;
        private System.Windows.Forms.Label lblMB;
        private System.Windows.Forms.Label lblIND;
        private System.Windows.Forms.PictureBox pbAutRipRip;
        private System.Windows.Forms.PictureBox pbAutEvTipo;
        private System.Windows.Forms.PictureBox pbAutRipTipo;
        private System.Windows.Forms.PictureBox pbManEvTipo;
        private System.Windows.Forms.PictureBox pbAutEvMA;
        private System.Windows.Forms.PictureBox pbAutRipMA;
        private System.Windows.Forms.PictureBox pbManRipMA;
        private System.Windows.Forms.PictureBox pbAutEvMB;
        private System.Windows.Forms.PictureBox pbAutRipMB;
        private System.Windows.Forms.PictureBox pbManEvMB;
        private System.Windows.Forms.PictureBox pbManRipMB;
        private System.Windows.Forms.PictureBox pbAutEvIND;
        private System.Windows.Forms.PictureBox pbAutRipIND;
        private System.Windows.Forms.PictureBox pbManEvIND;
        private System.Windows.Forms.PictureBox pbManRipIND;
        private System.Windows.Forms.Button btnTest4;
        private System.Windows.Forms.Button btnTest3;
        private System.Windows.Forms.Button btnTest2;
        private System.Windows.Forms.Button btnTest1;
        /// <summary>
        /// Drives the play-out queue. PlayOutMsg starts it at 500 ms, and each tick stops it and
        /// re-arms it for the next message.
        /// </summary>
        private System.Windows.Forms.Timer timerPLAYOUT;
        private System.Windows.Forms.PictureBox pbOKDIS;
        /// <summary>
        /// Hidden image source for enabled grid cells; pbOKDIS supplies the disabled image.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOK;
        private System.Windows.Forms.Label lblProtocolloSIA;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProtocolloSIA;
        private System.Windows.Forms.CheckBox cbabilita;
        private System.Windows.Forms.CheckBox cbsmsauto;
        private System.Windows.Forms.Label lbIndice;
        /// <summary>
        /// SMS slot selector. Its SelectedIndex is the slot stored in ev_sms.index and the index
        /// into AzioniGsm_SMS.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucIndice;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabInfoEvento;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAvvV;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAvvD;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabOpzioni;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cklogoff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cklogon;
        private Infragistics.Win.Misc.UltraLabel lbMemoria;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckCancCoda;
        private System.Windows.Forms.CheckBox cbforza;
        private System.Windows.Forms.CheckBox chkEvPri;
        private System.Windows.Forms.CheckBox chkEvSil;
        private System.Windows.Forms.GroupBox grpAzioniUscite;
        /// <summary>
        /// Its check-box Tags are the bit positions used by formTostruct and structToForm. The
        /// labels it contains carry no Tag.
        /// </summary>
        private System.Windows.Forms.GroupBox grpAzioniTelefoniche;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucr15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucr14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucr13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucr12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucr11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uca15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uca14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uca13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uca12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uca11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor11;
        private Infragistics.Win.Misc.UltraLabel lbrip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor12;
        private Infragistics.Win.Misc.UltraLabel lbattiva;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.Misc.UltraLabel lbNumtel15;
        private Infragistics.Win.Misc.UltraLabel lbNumtel10;
        private Infragistics.Win.Misc.UltraLabel lbNumtel14;
        private Infragistics.Win.Misc.UltraLabel lbNumtel13;
        private Infragistics.Win.Misc.UltraLabel lbNumtel9;
        private Infragistics.Win.Misc.UltraLabel lbNumtel12;
        private Infragistics.Win.Misc.UltraLabel lbNumtel11;
        private Infragistics.Win.Misc.UltraLabel lbNumtel8;
        private Infragistics.Win.Misc.UltraLabel lbNumtel7;
        private Infragistics.Win.Misc.UltraLabel lbNumtel6;
        private Infragistics.Win.Misc.UltraLabel lbNumtel5;
        private Infragistics.Win.Misc.UltraLabel lbNumtel4;
        private Infragistics.Win.Misc.UltraLabel lbNumtel3;
        private Infragistics.Win.Misc.UltraLabel lbNumtel2;
        private Infragistics.Win.Misc.UltraLabel lbNumtel1;
        private Infragistics.Win.Misc.UltraLabel lblNomeEvento;
        private System.Windows.Forms.CheckBox chk_A_U5;
        private System.Windows.Forms.CheckBox chk_A_U4;
        private System.Windows.Forms.CheckBox chk_A_U3;
        private System.Windows.Forms.CheckBox chk_A_U2;
        /// <summary>
        /// The output boxes are found by name, so chk_A_U1 to chk_A_U5 and chk_R_U1 to chk_R_U5
        /// must keep these names.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_A_U1;
        private System.Windows.Forms.CheckBox chk_R_U5;
        private System.Windows.Forms.CheckBox chk_R_U4;
        private System.Windows.Forms.CheckBox chk_R_U3;
        private System.Windows.Forms.CheckBox chk_R_U2;
        private System.Windows.Forms.CheckBox chk_R_U1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpSMS;
        /// <summary>
        /// Read-only display of the selected SMS slot's text, disabled while automatic SMS is
        /// checked.
        /// </summary>
        private System.Windows.Forms.TextBox txtTestoSMS;
        /// <summary>
        /// The only public control. AbilitaDisabilitaOperazioni toggles its Enabled state around
        /// panel transfers.
        /// </summary>
        public System.Windows.Forms.ToolStrip toolStrip1;

        #endregion
    }
}
