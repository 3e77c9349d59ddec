/*
 * Edits the settings of one section of the panel's shared event table, _ram.Eventi, as a grid with
 * one row per event. CreaRiepilogoEventi first builds the columns in the data source udEventi, and
 * their Add order fixes the cell indexes every other method relies on. StructToForm fills rows
 * from _ram, using DeterminaLUBound for the local index range and DeterminaLUBound1 for the
 * section's offset in Eventi, and stores each local index in the hidden _Progressivo cell.
 * FormToStruct reverses this on save, on close, before printing and before writing to the panel.
 * Toolbar buttons read or write the section through Comm, a draw filter paints vertical header
 * captions, and a header context menu sets, clears or inverts a whole checkbox column.
 */
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;

namespace Centrale6
{
    /// <summary>
    /// Settings screen for one group of panel events. Each grid row mirrors one entry of
    /// _ram.Eventi, and edits are copied back by FormToStruct.
    /// </summary>
    public class Velrovel_Riepilogo_Eventi : System.Windows.Forms.Form
    {
        #region Dichiarazioni
        /// <summary>
        /// The panel image this form reads and writes: Eventi holds the event settings, Descrizioni
        /// the texts used for lists and headers, and Terminali the terminal types checked by the
        /// output helpers.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Holds the string tables that every caption, tooltip and list label is looked up in
        /// through StringheFunct.CercaStringa.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        /// <summary>
        /// Selects which section of Eventi is shown. It drives the index ranges, the isZona filter,
        /// the doubled-zone rows, the panel group read and write, the default message type and the
        /// print job.
        /// </summary>
        private int _dettaglio;
        /// <summary>
        /// Passed by ref to the Comm constructor and to the firmware check, so those calls receive
        /// this form's copy of the customer data.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose section tree and tab control are locked during panel transfers, and
        /// whose gModello string decides which column groups are shown and which messages
        /// VerificaMessaggio accepts.
        /// </summary>
        private formMain _myMainForm;
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        private string[] _chiavi;
        /// <summary>
        /// Column chosen by the last right-click on a checkbox header and read by SelectAll,
        /// DeSelectAll and InvertiAll; it is -1 when that click was not on a checkbox column
        /// header.
        /// </summary>
        private int indiceColonna;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Data source bound to ugEventi. Its band "RIGHE" holds all columns, and rows are added
        /// and cleared here rather than on the grid itself.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udEventi;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Grid showing udEventi. Its cell indexes follow the data source column order, and
        /// FormToStruct reads most cells by index rather than by key.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugEventi;
        /// <summary>
        /// Handed by ref to the Comm read and write calls made by FromCom and ToCom.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        /// <summary>
        /// Header context menu for bulk checkbox changes; its items are replaced each time it
        /// opens.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList2;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.ComponentModel.IContainer components = null;

        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
        private string sKeyCopy = "";
        private string sKeyPaste = "";

        #endregion

        #region Costruttori e metodi di utilita'
        /// <summary>
        /// Columns must exist before StructToForm adds rows, so CreaRiepilogoEventi runs first. The
        /// panel is shown only after the grid is filled.
        /// </summary>
        public Velrovel_Riepilogo_Eventi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, Byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, formMain myMainForm, Infragistics.Win.UltraWinTree.UltraTree tree, ref string[] chiavi)
        {
            InitializeComponent();
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _tree = tree;
            _chiavi = chiavi;

            ugEventi.FlatMode = true;
            // Only the toolbar tooltips are set here; grid captions come later from
            // CreaRiepilogoEventi and from the draw filter.
            CaricaLingua();

            CreaRiepilogoEventi();

            StructToForm();

            panel1.Visible = true;
        }

        /// <summary>
        /// Op 0 enables the toolbar and the main form's navigation; Op 1 disables them. DoEvents
        /// lets the new state paint before a blocking step.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(Byte Op)
        {
            // Only 0 and 1 change anything; any other value just pumps messages. A caller that
            // passes 1 before a blocking step needs to pass 0 after it, or the main form stays
            // locked.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // Without this pump the controls would still look enabled while the caller blocks.
            Application.DoEvents();
        }

        /// <summary>
        /// Same as AbilitaDisabilitaOperazioni, but it locks the grid and only the first main tab,
        /// and leaves the toolbar alone. Used around panel communication.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(Byte Op)
        {
            // Unlike AbilitaDisabilitaOperazioni, the other main tabs stay usable here. The grid
            // is disabled too, so its cells cannot be edited while the section is being
            // transferred and the rows rebuilt.
            switch (Op)
            {
                case 0:
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    ugEventi.Enabled = true;
                    break;
                case 1:
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    ugEventi.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }


        #endregion

        #region Gestione della maschera

        private void CaricaLingua()
        {
            // Table 21024 supplies this form's texts: entries 100 to 102 for these tooltips, 103
            // for the none item, 104 for SMS labels, 105 to 129 for group and column captions and
            // 133 to 135 for the selection menu.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 101, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 102, true);
        }

        /// <summary>
        /// Item value 0 is the "none" entry. Each other value is the terminal index plus 1, so
        /// value 1 is terminal 0. Only terminals of type 1 or 2 are listed.
        /// </summary>
        private Infragistics.Win.ValueList GetUscite()
        {
            Infragistics.Win.ValueList tmpList = new Infragistics.Win.ValueList();
            tmpList.ValueListItems.Add(0, StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 103, true));
            // Scans every physical terminal and keeps those of type 1 or 2. For example, if
            // terminal 4 has type 2, the list gets value 5 with terminal 4's description, trimmed
            // of surrounding spaces.
            for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                {
                    tmpList.ValueListItems.Add(i + 1, _ram.Descrizioni.terminali[i].descrizione.Trim());
                }
            }
            return (tmpList);
        }

        /// <summary>
        /// Values are 0-based SMS indexes, while labels count from 1. Value 0 shows as "… 1".
        /// </summary>
        private Infragistics.Win.ValueList GetIndiceSMS()
        {
            Infragistics.Win.ValueList tmpList = new Infragistics.Win.ValueList();
            // Labels append the 1-based number to entry 104, so value 2 shows entry 104 followed
            // by 3. These values are what FormToStruct later stores in ev_sms.index.
            for (byte i = 0; i < general.MAX_SMS_SLINK; i++)
                tmpList.ValueListItems.Add(i, StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 104, true) + " " + Convert.ToByte(i + 1));
            return (tmpList);
        }

        /// <summary>
        /// Builds the message list for the second message column of one row. When _COMBIN_AUTO is
        /// set, the list is limited to the block that starts at the message type's first message. A
        /// range of 255 means the block runs to MAX_NUM_MESSAGGI. For example, start 20 with range
        /// 8 lists messages 20..27, stored as values 21..28.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipoB(int index)
        {
            // These stay 0 when _COMBIN_AUTO is off, since only the automatic branch reads them.
            int start = 0;
            int max_messaggi = 0;
            int range = 0;

            Infragistics.Win.ValueList tmpList = new Infragistics.Win.ValueList();

            // Value 0 is always present, so a cleared selection still maps to an item.
            tmpList.ValueListItems.Add(0, StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 103, true));
            // The checkbox cell's Value is read here, while GetMessaggiTipiEvento reads the same
            // cell's Text.
            if (Convert.ToBoolean(ugEventi.Rows[index].Cells["_COMBIN_AUTO"].Value))
            {
                // MessaggioPartenza returns the first message of the row's message type and sets
                // range by ref. Convert.ToInt16 throws if the start does not fit in a short.
                start = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ugEventi.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref range));
                if (range == 255)
                    max_messaggi = general.MAX_NUM_MESSAGGI;
                else
                    max_messaggi = start + range;

                // Each stored value is the array index plus 1. Value 0 stays reserved for "none".
                for (int i = start; i < max_messaggi; i++)
                    if (general.VerificaMessaggio(i, _myMainForm.gModello))
                        tmpList.ValueListItems.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
            }
            else
            {
                // Without the automatic block, every message the model accepts is offered; here
                // VerificaMessaggio receives the 0-based index i, while the stored item value is i
                // + 1.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if (general.VerificaMessaggio(i, _myMainForm.gModello))
                        tmpList.ValueListItems.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
            }

            return (tmpList);
        }

        /// <summary>
        /// List for the first message column. It does not depend on the row, so every row gets the
        /// same items.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggi()
        {
            Infragistics.Win.ValueList tmpList = new Infragistics.Win.ValueList();

            tmpList.ValueListItems.Add(0, StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 103, true));
            // Here VerificaMessaggio receives the 1-based number i + 1, the same number stored as
            // the item value, while the description is read at index i.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                if (general.VerificaMessaggio(i + 1, _myMainForm.gModello))
                    tmpList.ValueListItems.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
            }

            return (tmpList);
        }

        /// <summary>
        /// Message type list for one row. With _COMBIN_AUTO it offers only the MESS_TIPO_EVENTO
        /// entries that start at MessaggioPartenza('E'). The item value is that message number, and
        /// its description is read at number minus 1.
        /// </summary>
        private Infragistics.Win.ValueList GetMessaggiTipiEvento(int index)
        {
            Infragistics.Win.ValueList tmpList = new Infragistics.Win.ValueList();

            tmpList.ValueListItems.Add(0, StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 103, true));

            // This reads the cell's Text, not its Value. The text of the checkbox cell must
            // convert to a boolean.
            if (Convert.ToBoolean(ugEventi.Rows[index].Cells["_COMBIN_AUTO"].Text))
            {
                // Offers MESS_TIPO_EVENTO consecutive messages from MessaggioPartenza('E'). With a
                // start of 20, i = 0 yields value 20 described by messaggiVocali[19], and i = 1
                // yields 21 with messaggiVocali[20]. The start is fetched again for each use
                // within the step.
                for (byte i = 0; i < general.MESS_TIPO_EVENTO; i++)
                    if (general.VerificaMessaggio(i + general.MessaggioPartenza('E'), _myMainForm.gModello))
                        tmpList.ValueListItems.Add(i + general.MessaggioPartenza('E'), _ram.Descrizioni.messaggiVocali[i + general.MessaggioPartenza('E') - 1].descrizione);
            }
            else
            {
                // Without the automatic flag the list matches GetMessaggi, so values are array
                // indexes plus 1 over the whole message table.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if (general.VerificaMessaggio(i + 1, _myMainForm.gModello))
                        tmpList.ValueListItems.Add(i + 1, _ram.Descrizioni.messaggiVocali[i].descrizione);
            }

            return (tmpList);
        }

        /// <summary>
        /// The order of Columns.Add defines the cell indexes that FormToStruct, StructToForm and
        /// HeaderDrawEventi rely on: 0 description, 1-15 activation numbers, 16-30 restore numbers,
        /// 31-33 messages, 34-35, 36 class, 37-38 codes, 39-43 options, 44 _Progressivo, 45-48
        /// options, 49 SMS index. Inserting or moving a column here shifts all of them.
        /// </summary>
        private void CreaRiepilogoEventi()
        {
            // Later lookups use Bands["RIGHE"], so this key must stay as it is; Bands[0] in the
            // grid refers to the same band.
            udEventi.Band.Key = "RIGHE";
            udEventi.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Cells 1 to 15: one checkbox per phone number for the activation, stored by
            // FormToStruct as bits 0 to 14 of numtel_on.num.
            udEventi.Band.Columns.Add("_NTELON_1");
            udEventi.Band.Columns.Add("_NTELON_2");
            udEventi.Band.Columns.Add("_NTELON_3");
            udEventi.Band.Columns.Add("_NTELON_4");
            udEventi.Band.Columns.Add("_NTELON_5");
            udEventi.Band.Columns.Add("_NTELON_6");
            udEventi.Band.Columns.Add("_NTELON_7");
            udEventi.Band.Columns.Add("_NTELON_8");
            udEventi.Band.Columns.Add("_NTELON_9");
            udEventi.Band.Columns.Add("_NTELON_10");
            udEventi.Band.Columns.Add("_NTELON_11");
            udEventi.Band.Columns.Add("_NTELON_12");
            udEventi.Band.Columns.Add("_NTELON_13");
            udEventi.Band.Columns.Add("_NTELON_14");
            udEventi.Band.Columns.Add("_NTELON_15");
            // Cells 16 to 30: the same fifteen phone numbers for the restore, stored as bits 0 to
            // 14 of numtel_off.num.
            udEventi.Band.Columns.Add("_NTELOFF_1");
            udEventi.Band.Columns.Add("_NTELOFF_2");
            udEventi.Band.Columns.Add("_NTELOFF_3");
            udEventi.Band.Columns.Add("_NTELOFF_4");
            udEventi.Band.Columns.Add("_NTELOFF_5");
            udEventi.Band.Columns.Add("_NTELOFF_6");
            udEventi.Band.Columns.Add("_NTELOFF_7");
            udEventi.Band.Columns.Add("_NTELOFF_8");
            udEventi.Band.Columns.Add("_NTELOFF_9");
            udEventi.Band.Columns.Add("_NTELOFF_10");
            udEventi.Band.Columns.Add("_NTELOFF_11");
            udEventi.Band.Columns.Add("_NTELOFF_12");
            udEventi.Band.Columns.Add("_NTELOFF_13");
            udEventi.Band.Columns.Add("_NTELOFF_14");
            udEventi.Band.Columns.Add("_NTELOFF_15");
            // Cells 31 to 33 hold the message type and messages A and B. Their values carry a flag
            // in bit 8 next to the message byte, and the DecodificaMessaggio methods split the two
            // again on save.
            udEventi.Band.Columns.Add("_MESSAGGI_TIPO");
            udEventi.Band.Columns.Add("_MESSAGGIO_0");
            udEventi.Band.Columns.Add("_MESSAGGIO_1");
            // Cells 34 and 35 are checkboxes that FormToStruct writes to options bits 5 and 8, in
            // that order.
            udEventi.Band.Columns.Add("_MESSAGGI_INDIRIZZO");
            udEventi.Band.Columns.Add("_COMBIN_AUTO");
            // Cell 36 is the class, shown as three digits and saved into the low four bits of
            // ev_data.data.
            udEventi.Band.Columns.Add("_CODICE_CLASSE");
            // Cells 37 and 38 are the activation and restore event codes, shown and typed as
            // hexadecimal text.
            udEventi.Band.Columns.Add("_COD_EV_ON");
            udEventi.Band.Columns.Add("_COD_EV_OFF");
            // Cells 39 to 43 map to options bits 0 to 4.
            udEventi.Band.Columns.Add("_LOG_ON");
            udEventi.Band.Columns.Add("_LOG_OFF");
            udEventi.Band.Columns.Add("_EVE_PERIODICO");
            udEventi.Band.Columns.Add("_SILENZIOSO");
            udEventi.Band.Columns.Add("_RESET_CODA_TEL");
            // _Progressivo sits at index 44, between the option columns. That is why the option
            // cells jump from 43 to 45 elsewhere.
            udEventi.Band.Columns.Add("_Progressivo");
            // Cells 45 to 48, after the hidden _Progressivo, map to options bits 9 to 12.
            udEventi.Band.Columns.Add("_EVE_PRIORITARIO");
            udEventi.Band.Columns.Add("_FORZA_GSM");
            udEventi.Band.Columns.Add("_SMS_AUTO");
            udEventi.Band.Columns.Add("_AB_INVIO_SMS");
            // Cell 49 is the SMS slot saved to ev_sms.index.
            udEventi.Band.Columns.Add("_INDICE_SMS");

            // Ten header lines give room for the vertical captions that HeaderDrawEventi draws.
            ugEventi.DisplayLayout.Bands[0].ColHeaderLines = 10;
            // Groups are created on the grid's display band, the same band as "RIGHE" in the data
            // source, and each column joins exactly one group.
            UltraGridBand band = ugEventi.DisplayLayout.Bands[0];
            UltraGridGroup group1 = null;
            UltraGridGroup group2 = null;
            UltraGridGroup group3 = null;
            UltraGridGroup group4 = null;
            UltraGridGroup group5 = null;
            UltraGridGroup group6 = null;

            // Groups only affect header layout. Cell indexes still follow the Add order above.
            group1 = band.Groups.Add("ini", "");
            group1.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            // Activation phone columns share one group captioned by entry 105; the restore group
            // below uses entry 106.
            group2 = band.Groups.Add("ntelon", StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 105, true));
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_1"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_2"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_3"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_4"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_5"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_6"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_7"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_8"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_9"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_10"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_11"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_12"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_13"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_14"]);
            group2.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_15"]);

            group3 = band.Groups.Add("nteloff", StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 106, true));
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_1"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_2"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_3"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_4"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_5"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_6"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_7"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_8"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_9"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_10"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_11"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_12"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_13"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_14"]);
            group3.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_15"]);

            // Model "G" gets a different caption for the message group, and its voice message
            // columns are hidden further down.
            if (_myMainForm.gModello == "G")
                group4 = band.Groups.Add("messaggi", StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 107, true));
            else
                group4 = band.Groups.Add("messaggi", StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 108, true));
            // Besides the three message lists this group holds the two checkboxes at cells 34 and
            // 35, the class and both event codes.
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"]);
            group4.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"]);

            // This group holds the option checkboxes at cells 39 to 43 and 45 to 46.
            group5 = band.Groups.Add("codici", StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 109, true));
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_LOG_ON"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_LOG_OFF"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_SILENZIOSO"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"]);
            group5.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_FORZA_GSM"]);

            // The SMS group caption comes from table 21016 rather than this form's table; the
            // group holds cells 47 to 49.
            group6 = band.Groups.Add("sms", StringheFunct.CercaStringa(21016, _datiglob.StringheGlobali, 618, true));
            group6.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_SMS_AUTO"]);
            group6.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"]);
            group6.Columns.Add(ugEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"]);


            // This is the only column caption that stays, because RidimensionaColonneEventi clears
            // every caption from index 1 onward.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 111, true);
            // Phone columns are checkboxes, so their Value is a boolean that FormToStruct turns
            // straight into one bit.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_1"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_2"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_3"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_4"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_5"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_6"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_7"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_8"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_9"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_10"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_11"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_12"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_13"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_14"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELON_15"].Style = ColumnStyle.CheckBox;

            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_1"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_2"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_3"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_4"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_5"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_6"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_7"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_8"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_9"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_10"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_11"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_12"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_13"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_14"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_NTELOFF_15"].Style = ColumnStyle.CheckBox;

            // The remaining flag columns are checkboxes too. The class and event code columns stay
            // plain text, and the message and SMS columns become drop-down lists below.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_INDIRIZZO"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_COMBIN_AUTO"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_LOG_ON"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_LOG_OFF"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PERIODICO"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_SILENZIOSO"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_RESET_CODA_TEL"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_EVE_PRIORITARIO"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_FORZA_GSM"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_AB_INVIO_SMS"].Style = ColumnStyle.CheckBox;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_SMS_AUTO"].Style = ColumnStyle.CheckBox;

            // The SMS index is a drop-down list, so only values 0 to MAX_SMS_SLINK - 1 can be
            // picked.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Style = ColumnStyle.DropDownList;
            ugEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].ValueList = GetIndiceSMS();
            // The width of 50 set here is replaced by 70 when RidimensionaColonneEventi runs
            // further down.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_INDICE_SMS"].Width = 50;

            // The three message columns get no list here; StructToForm assigns one per cell, since
            // two of the lists depend on each row's data.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGI_TIPO"].Style = ColumnStyle.DropDownList;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_0"].Style = ColumnStyle.DropDownList;
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_MESSAGGIO_1"].Style = ColumnStyle.DropDownList;

            // _Progressivo is the row's position within its section. FormToStruct needs it to find
            // the target event, so it is kept but hidden.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_Progressivo"].Hidden = true;

            // Descriptions are capped at MAX_CARATTERI characters.
            ugEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = general.MAX_CARATTERI;
            // The event codes are edited as hexadecimal text, so at most two digits keep the value
            // within one byte.
            ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].MaxLength = 2;
            ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].MaxLength = 2;

            RidimensionaColonneEventi();

            // The draw filter replaces the blank captions with vertical text.
            // RidimensionaColonneEventi clears the captions first.
            ugEventi.DrawFilter = new HeaderDrawEventi(_datiglob, _ram);
            // The description column is tinted to set it apart from the option cells.
            ugEventi.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
            if (_myMainForm.gModello == "G")
            {
                ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Hidden = true;
                ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Hidden = true;
                ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Hidden = true;
                ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Hidden = true;
                ugEventi.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Hidden = true;
            }
            // Models "P" and "P+" hide the whole SMS group. Its values are still written back by
            // FormToStruct.
            if (_myMainForm.gModello == "P" || _myMainForm.gModello == "P+")
                group6.Hidden = true;

        }

        /// <summary>
        /// The loop starts at 1, so only the description column keeps its caption. The others are
        /// drawn by HeaderDrawEventi.
        /// </summary>
        private void RidimensionaColonneEventi()
        {
            for (int i = 1; i < ugEventi.DisplayLayout.Bands[0].Columns.Count; i++)
                ugEventi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
            // Widths are in pixels: 20 fits a checkbox, 60 a message list and 80 the description.
            ugEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_1"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_2"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_3"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_4"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_5"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_6"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_7"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_8"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_9"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_10"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_11"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_12"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_13"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_14"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELON_15"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_1"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_2"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_3"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_4"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_5"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_6"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_7"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_8"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_9"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_10"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_11"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_12"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_13"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_14"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_15"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 60;
            ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 60;
            ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 60;
            ugEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"].Width = 30;
            ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_LOG_ON"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_SILENZIOSO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_FORZA_GSM"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_SMS_AUTO"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"].Width = 20;
            ugEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].Width = 70;

        }

        /// <summary>
        /// Splits a grid value into the stored message byte (low 8 bits) and a flag (bit 8), which
        /// goes to bit 13 of the options word. For example, 0x105 returns 5 and sets bit 13, while
        /// 0x005 returns 5 and clears it.
        /// </summary>
        private Byte DecodificaMessaggioTipo(int Msg, ref ushort mess_att_rip_auto)
        {
            UInt32 tmpMsg = 0;
            // Convert.ToUInt32 throws for a negative value, so a grid value below 0 stops
            // FormToStruct at this row.
            tmpMsg = Convert.ToUInt32(Msg);
            bool dato = myLib.general.IsBitSet32(tmpMsg, 8);
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 13, dato);
            // The mask keeps only the low byte, so Convert.ToByte here cannot overflow.
            return Convert.ToByte(tmpMsg & 0xFF);
        }

        /// <summary>
        /// Same split as DecodificaMessaggioTipo, with the flag going to options bit 14.
        /// </summary>
        private Byte DecodificaMessaggioA(int Msg, ref ushort mess_att_rip_auto)
        {
            UInt32 tmpMsg = 0;
            tmpMsg = Convert.ToUInt32(Msg);
            // Bits above 8 are dropped without effect: 0x205 returns 5 and clears bit 14, since
            // only bit 8 is tested.
            bool dato = myLib.general.IsBitSet32(tmpMsg, 8);
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 14, dato);
            return Convert.ToByte(tmpMsg & 0xFF);
        }

        /// <summary>
        /// Same split as DecodificaMessaggioTipo, with the flag going to options bit 15.
        /// </summary>
        private Byte DecodificaMessaggioB(int Msg, ref ushort mess_att_rip_auto)
        {
            UInt32 tmpMsg = 0;
            tmpMsg = Convert.ToUInt32(Msg);
            // Bit 15 ends up equal to bit 8 of Msg, so 0x1FF returns 255 and sets it.
            bool dato = myLib.general.IsBitSet32(tmpMsg, 8);
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 15, dato);
            return Convert.ToByte(tmpMsg & 0xFF);
        }

        /// <summary>
        /// Copies every grid row back into _ram.Eventi. The target index is the section offset from
        /// DeterminaLUBound1 plus the row's _Progressivo, so doubled zone rows land at their own
        /// slot.
        /// </summary>
        public void FormToStruct()
        {
            Int16 lbound, ubound;
            Int16 position;

            lbound = 0;
            ubound = 0;
            // Only the lower bound is used here; it is the section's first slot in the shared
            // Eventi table.
            DeterminaLUBound1(_dettaglio, ref lbound, ref ubound);

            // Rows are walked in grid order, but each row finds its own slot through _Progressivo,
            // so row order does not affect where values land.
            for (Int16 i = 0; i < ugEventi.Rows.Count; i++)
            {
                // The cell holds the text StructToForm wrote, which is the local index i. With
                // lbound 40 and _Progressivo 3 the row is saved to Eventi[43], the slot
                // StructToForm read it from.
                position = Convert.ToInt16(ugEventi.Rows[i].Cells["_Progressivo"].Value);
                // Clearing first means bit 15 is always 0 after the save, because only bits 0-14
                // are copied from cells 1-15.
                _ram.Eventi[lbound + position].numtel_on.num = 0;
                // Each cell sets one bit on the cleared word: with only cells 1 and 3 checked the
                // result is binary 101, which is 5.
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 0, Convert.ToBoolean(ugEventi.Rows[i].Cells[1].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 1, Convert.ToBoolean(ugEventi.Rows[i].Cells[2].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 2, Convert.ToBoolean(ugEventi.Rows[i].Cells[3].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 3, Convert.ToBoolean(ugEventi.Rows[i].Cells[4].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 4, Convert.ToBoolean(ugEventi.Rows[i].Cells[5].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 5, Convert.ToBoolean(ugEventi.Rows[i].Cells[6].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 6, Convert.ToBoolean(ugEventi.Rows[i].Cells[7].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 7, Convert.ToBoolean(ugEventi.Rows[i].Cells[8].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 8, Convert.ToBoolean(ugEventi.Rows[i].Cells[9].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 9, Convert.ToBoolean(ugEventi.Rows[i].Cells[10].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 10, Convert.ToBoolean(ugEventi.Rows[i].Cells[11].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 11, Convert.ToBoolean(ugEventi.Rows[i].Cells[12].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 12, Convert.ToBoolean(ugEventi.Rows[i].Cells[13].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 13, Convert.ToBoolean(ugEventi.Rows[i].Cells[14].Value));
                _ram.Eventi[lbound + position].numtel_on.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_on.num, 14, Convert.ToBoolean(ugEventi.Rows[i].Cells[15].Value));

                // Restore numbers use the same layout: cells 16-30 become bits 0-14, and bit 15 is
                // cleared.
                _ram.Eventi[lbound + position].numtel_off.num = 0;
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 0, Convert.ToBoolean(ugEventi.Rows[i].Cells[16].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 1, Convert.ToBoolean(ugEventi.Rows[i].Cells[17].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 2, Convert.ToBoolean(ugEventi.Rows[i].Cells[18].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 3, Convert.ToBoolean(ugEventi.Rows[i].Cells[19].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 4, Convert.ToBoolean(ugEventi.Rows[i].Cells[20].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 5, Convert.ToBoolean(ugEventi.Rows[i].Cells[21].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 6, Convert.ToBoolean(ugEventi.Rows[i].Cells[22].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 7, Convert.ToBoolean(ugEventi.Rows[i].Cells[23].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 8, Convert.ToBoolean(ugEventi.Rows[i].Cells[24].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 9, Convert.ToBoolean(ugEventi.Rows[i].Cells[25].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 10, Convert.ToBoolean(ugEventi.Rows[i].Cells[26].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 11, Convert.ToBoolean(ugEventi.Rows[i].Cells[27].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 12, Convert.ToBoolean(ugEventi.Rows[i].Cells[28].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 13, Convert.ToBoolean(ugEventi.Rows[i].Cells[29].Value));
                _ram.Eventi[lbound + position].numtel_off.num = myLib.general.SetBit16(_ram.Eventi[position + lbound].numtel_off.num, 14, Convert.ToBoolean(ugEventi.Rows[i].Cells[30].Value));

                // These three calls set options bits 13-15 through ref. The later SetBit16 calls
                // touch other bits, so the order does not lose them.
                _ram.Eventi[lbound + position].mess_tipo = DecodificaMessaggioTipo(Convert.ToInt32(ugEventi.Rows[i].Cells["_MESSAGGI_TIPO"].Value), ref _ram.Eventi[position + lbound].ev_opt.opzioni);
                _ram.Eventi[lbound + position].mess_a = DecodificaMessaggioA(Convert.ToInt32(ugEventi.Rows[i].Cells["_MESSAGGIO_0"].Value), ref _ram.Eventi[position + lbound].ev_opt.opzioni);
                _ram.Eventi[lbound + position].mess_b = DecodificaMessaggioB(Convert.ToInt32(ugEventi.Rows[i].Cells["_MESSAGGIO_1"].Value), ref _ram.Eventi[position + lbound].ev_opt.opzioni);

                // Cell indexes here follow the column Add order in CreaRiepilogoEventi, not the
                // trailing notes.
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 5, Convert.ToBoolean(ugEventi.Rows[i].Cells[34].Value));   //Combinatore Auto
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 8, Convert.ToBoolean(ugEventi.Rows[i].Cells[35].Value));   //Inibisci rispristini oltre SI/NO

                //Codici
                if (ugEventi.Rows[i].Cells[36].Text != "")
                    _ram.Eventi[lbound + position].ev_data.data = Convert.ToByte((_ram.Eventi[lbound + position].ev_data.data & 0xF0) | Convert.ToByte(ugEventi.Rows[i].Cells[36].Text));

                // The cell holds hex text converted to decimal. Empty text, or a conversion that
                // yields "-", leaves the stored code as it was.
                if (ugEventi.Rows[i].Cells[37].Text != "")
                    if (myLib.general.ConvertAny2Any(ugEventi.Rows[i].Cells[37].Text, 16, 10) != "-")
                        _ram.Eventi[lbound + position].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ugEventi.Rows[i].Cells[37].Text, 16, 10));

                // The restore code in cell 38 follows the same rule as the activation code above.
                if (ugEventi.Rows[i].Cells[38].Text != "")
                    if (myLib.general.ConvertAny2Any(ugEventi.Rows[i].Cells[38].Text, 16, 10) != "-")
                        _ram.Eventi[lbound + position].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ugEventi.Rows[i].Cells[38].Text, 16, 10));
                // Cells 39-43 map to options bits 0-4. Cell 44 is _Progressivo and is skipped.
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 0, Convert.ToBoolean(ugEventi.Rows[i].Cells[39].Value));   //Logging eventi alla rotazione
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 1, Convert.ToBoolean(ugEventi.Rows[i].Cells[40].Value));   //Genera evento periodico
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 2, Convert.ToBoolean(ugEventi.Rows[i].Cells[41].Value));   //Lancinatore silenzioso
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 3, Convert.ToBoolean(ugEventi.Rows[i].Cells[42].Value));   //Reset coda telefonica
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 4, Convert.ToBoolean(ugEventi.Rows[i].Cells[43].Value));   //Riporta evento prioritario
                // Bits 6 and 7 of the options word are never written in this loop, so they keep
                // whatever value they had before the save.
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 9, Convert.ToBoolean(ugEventi.Rows[i].Cells[45].Value));   //Forza GSM
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 10, Convert.ToBoolean(ugEventi.Rows[i].Cells[46].Value));   //Automatico SMS
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 11, Convert.ToBoolean(ugEventi.Rows[i].Cells[47].Value));   //Abilita Invio Sms
                _ram.Eventi[lbound + position].ev_opt.opzioni = myLib.general.SetBit16(_ram.Eventi[lbound + position].ev_opt.opzioni, 12, Convert.ToBoolean(ugEventi.Rows[i].Cells[48].Value));

                // Convert.ToByte throws if the SMS index cell holds a value outside 0-255.
                _ram.Eventi[lbound + position].ev_sms.index = Convert.ToByte(ugEventi.Rows[i].Cells[49].Value);
            }
        }

        /// <summary>
        /// Returns where a section sits in the shared Eventi table. Sections are laid out one after
        /// another, so each lower bound is the sum of the sizes of all earlier sections, and the
        /// upper bound adds the section's own size. Changing any size constant moves every later
        /// section.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {

            // Detail 0 is the first section, the zones plus their doubled slots. Any dettaglio not
            // handled in this method leaves both bounds as the caller set them, which is 0 in the
            // callers shown.
            if (dettaglio == 0)
            {
                LBound = 0;
                // Convert.ToInt16 throws if a sum exceeds Int16.MaxValue.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Detail 1 starts right after the zone section, which holds MAX_NUM_ZONE plus
            // MAX_NUM_ZONE_DOUBLING slots.
            if (dettaglio == 1)
            {
                // With, say, 32 zones and 32 doubled slots, detail 1 gets LBound 64 and UBound 96.
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE);
            }
            // Detail 5 starts after detail 1 and three partition-sized blocks, and spans another
            // MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING slots.
            if (dettaglio == 5)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Detail 6 starts where detail 5 ends and has the same size.
            if (dettaglio == 6)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Detail 20 starts after detail 6 and a run of partition-sized blocks, and spans
            // MAX_NUM_CODICI slots.
            if (dettaglio == 20)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI);
            }
            // Detail 26 starts after detail 20, the keys, keypads, proxies and two more
            // partition-sized blocks, and spans MAX_NUM_TELEFONO slots.
            if (dettaglio == 26)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
            }

            // Detail 27 starts where detail 26 ends and spans MAX_NUM_TIMERS slots.
            if (dettaglio == 27)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS);
            }
            // The final + 3 is the size of this section, matching the three items of detail 31.
            if (dettaglio == 31)
            {
                LBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE);
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_CODICI + general.MAX_NUM_CHIAVI + general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_PARTIZIONI + general.MAX_NUM_TELEFONO + general.MAX_NUM_TIMERS + general.MAX_NUM_TASTIERE + general.MAX_NUM_MODI_INS + general.MAX_NUM_PROGRAMMABILE + 3);
            }
        }

        /// <summary>
        /// Returns the output number unchanged when it is accepted, otherwise 0. Accepted values
        /// are the three just above MAX_NUM_ZONE, the ten starting at MAX_NUM_TERMINALI_FISICI, or
        /// a 1-based terminal of type 1 or 2.
        /// </summary>
        private byte VerificaUscita(byte uscita)
        {
            bool flag = false;
            // These are the three numbers directly after MAX_NUM_ZONE; with 32 zones they are 33,
            // 34 and 35.
            if (uscita == general.MAX_NUM_ZONE + 1 || uscita == general.MAX_NUM_ZONE + 2 || uscita == general.MAX_NUM_ZONE + 3)
            {
                flag = true;
            }
            else
                if (uscita >= general.MAX_NUM_TERMINALI_FISICI && uscita < general.MAX_NUM_TERMINALI_FISICI + 10)
                {
                    flag = true;
                }
                else
                    for (Byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                        {
                            if (i + 1 == uscita)
                                flag = true;
                        }
                    }
            if (flag)
                return uscita;
            else
                return 0;
        }

        /// <summary>
        /// Rebuilds every row from _ram.Eventi. The object arrays must list values in the same
        /// order the columns were added; position 44 is _Progressivo.
        /// </summary>
        public void StructToForm()
        {
            Int16 lbound, ubound;
            Int16 lbound1, ubound1;

            lbound = 0;
            ubound = 0;
            lbound1 = 0;
            ubound1 = 0;
            // This pair gives the local index range the loop walks; each i is also stored as the
            // row's _Progressivo.
            general.DeterminaLUBound(_dettaglio, ref lbound, ref ubound);
            // lbound/ubound bound the loop, and lbound1 turns a local index into a slot in Eventi.
            DeterminaLUBound1(_dettaglio, ref lbound1, ref ubound1);

            // Clearing first keeps a reload from duplicating rows.
            udEventi.Rows.Clear();
            for (Int16 i = lbound; i < ubound; i++)
            {
                // Indexes rejected by isZona get no row, so a grid row index can differ from its
                // local index; only _Progressivo ties a row to its slot.
                if (general.isZona(_ram, _dettaglio, i))
                {
                    // The class cell shows the low four bits as three digits, so data 0x35 appears
                    // as "005". The event codes are converted from base 10 to base 16 text, the
                    // reverse of the conversion FormToStruct applies.
                    udEventi.Rows.Add(new object[] {
                                            general.CodificaDescrizioneEventi(_ram, _dettaglio, i),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 0),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 1),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 2),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 3),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 4),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 5),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 6),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 7),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 8),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 9),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 10),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 11),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 12),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 13),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_on.num, 14),

                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 0),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 1),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 2),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 3),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 4),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 5),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 6),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 7),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 8),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 9),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 10),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 11),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 12),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 13),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].numtel_off.num, 14),
                                            general.CodificaMessaggioTipo(_ram.Eventi[i + lbound1].mess_tipo, _ram.Eventi[i + lbound1].ev_opt.opzioni),
                                            general.CodificaMessaggioA(_ram.Eventi[i + lbound1].mess_a, _ram.Eventi[i + lbound1].ev_opt.opzioni),
                                            general.CodificaMessaggioB(_ram.Eventi[i + lbound1].mess_b, _ram.Eventi[i + lbound1].ev_opt.opzioni),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 5),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 8),
                                            (_ram.Eventi[i + lbound1].ev_data.data & 0x0F).ToString("000"),
                                            myLib.general.ConvertAny2Any(_ram.Eventi[i + lbound1].event_code_att.ToString(), 10, 16),
                                            myLib.general.ConvertAny2Any(_ram.Eventi[i + lbound1].event_code_rip.ToString(), 10, 16),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 0), //Logging eventi alla rotazione
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 1), //Periodico
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 2), //Silenzioso
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 3), //Reset coda telefonica
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 4), //Evento prioritario
                                            i.ToString(),
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 9), //ForzoGSM
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 10), //Automatico SMS
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 11), //Abilita Invio SMS
                                            myLib.general.IsBitSet16(_ram.Eventi[i + lbound1].ev_opt.opzioni, 12), //Inibisci rispristini SMS
                                            _ram.Eventi[i + lbound1].ev_sms.index
                                        });
                    // A doubled zone adds a second row right after its own. That row's
                    // _Progressivo is i + MAX_NUM_ZONE, so FormToStruct writes it back to the
                    // doubled slot.
                    if (_dettaglio == 0 || _dettaglio == 5 || _dettaglio == 6)
                    {
                        if (general.isDouble(_ram, i))
                        {
                            // For example, if MAX_NUM_ZONE were 32 and zone 2 is doubled, this row
                            // reads Eventi[2 + lbound1 + 32] and stores 34 as its _Progressivo.
                            udEventi.Rows.Add(new object[] {
                                                    general.CodificaDescrizioneEventi(_ram, _dettaglio, i + general.MAX_NUM_ZONE),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 0),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 1),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 2),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 3),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 4),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 5),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 6),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 7),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 8),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 9),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 10),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 11),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 12),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 13),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_on.num, 14),

                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 0),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 1),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 2),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 3),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 4),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 5),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 6),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 7),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 8),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 9),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 10),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 11),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 12),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 13),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].numtel_off.num, 14),
                                                    general.CodificaMessaggioTipo(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].mess_tipo, _ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                                    general.CodificaMessaggioA(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].mess_a, _ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                                    general.CodificaMessaggioB(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].mess_b, _ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 5),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 8),
                                                    (_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_data.data & 0x0F).ToString("000"),
                                                    myLib.general.ConvertAny2Any(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].event_code_att.ToString(), 10, 16),
                                                    myLib.general.ConvertAny2Any(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].event_code_rip.ToString(), 10, 16),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 0), //Logging eventi alla rotazione
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 1), //Periodico
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 2), //Silenzioso
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 3), //Reset coda telefonica
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 4), //Evento prioritario
                                                    (i + general.MAX_NUM_ZONE).ToString(),
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 9), //ForzoGSM
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 10), //Automatico SMS
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 11), //Abilita Invio SMS
                                                    myLib.general.IsBitSet16(_ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_opt.opzioni, 12), //Inibisci rispristini SMS
                                                    _ram.Eventi[i + lbound1 + general.MAX_NUM_ZONE].ev_sms.index
                                                });
                        }
                    }
                }
            }

            // Value lists are set per row because the message lists depend on each row's
            // _COMBIN_AUTO. They must be assigned after all rows exist.
            for (int i = 0; i < ugEventi.Rows.Count; i++)
            {
                ugEventi.Rows[i].Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(i);
                ugEventi.Rows[i].Cells["_MESSAGGIO_0"].ValueList = GetMessaggi();
                // GetMessaggiTipoB reads this row's _MESSAGGI_TIPO and _COMBIN_AUTO, which the row
                // already holds from the loop above.
                ugEventi.Rows[i].Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(i);
            }
        }

        /// <summary>
        /// Draws the text top to bottom (DirectionVertical) inside the header rectangle. The
        /// stringhe parameter is not read.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, System.Drawing.Rectangle Rect)
        {
            String str = _testo;
            // Text is drawn in a fixed 8 point regular font in opaque black, whatever font the
            // grid uses for headers.
            System.Drawing.FontFamily fntFamily = new System.Drawing.FontFamily("Microsoft Sans Serif");
            System.Drawing.Font fnt = new System.Drawing.Font(fntFamily, 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            System.Drawing.PointF pntF = new System.Drawing.PointF(Rect.Location.X, Rect.Location.Y);
            System.Drawing.StringFormat strFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush slSolidBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 0, 0, 0));
            strFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
            // Passing Rect rather than a point keeps the text inside the header cell.
            graf.DrawString(str, fnt, slSolidBrush, Rect, strFormat);
        }

        /// <summary>
        /// Writes this section to the panel. Descriptions are sent only when the event group write
        /// reports success. Exceptions are shown in a message box, and the bus is reset in every
        /// case.
        /// </summary>
        private void ToCom()
        {
            Comm nc = new Comm(_ram, _datiglob, ref _Cliente, 0, true);

            // The section is written only when the firmware check passes; a failed check goes
            // straight on to ResetBus.
            if (nc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                try
                {
                    // The section number selects which group of _ram the write sends.
                    if (nc.ScriviGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1))
                    {
                        nc.ScriviDescrizioniCodici(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            if (nc != null)
                nc.ResetBus();
            nc = null;
        }

        /// <summary>
        /// Reads this section from the panel into _ram. Failures are swallowed, so the grid is then
        /// rebuilt from whatever _ram holds.
        /// </summary>
        private void FromCom()
        {
            Comm nc = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            // Same firmware check as ToCom; when it fails no group read is attempted.
            if (nc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                try
                {
                    if (nc.LeggiGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref toolStripProgressBar1))
                    {
                    }
                }
                catch
                {
                }
            }
            nc = null;
        }

        /// <summary>
        /// Reads from the panel, then rebuilds the grid and refreshes the main form's code and
        /// event lists from the new data.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The button starts hidden in InitializeComponent. The grid is locked before FromCom
            // so its cells cannot be edited while the section is read.
            AbilitaDisabilitaOperazioniCom(1);
            FromCom();
            // The grid is rebuilt from _ram whether or not the read succeeded.
            StructToForm();

            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
            _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The pending cell edit is committed before FormToStruct reads the cells for writing to
        /// the panel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioniCom(1);
            ugEventi.PerformAction(UltraGridAction.ExitEditMode);
            // FormToStruct must run before ToCom, since ToCom sends what _ram holds, not what the
            // grid shows.
            this.FormToStruct();
            // The controls are re-enabled after ToCom returns; ToCom shows write exceptions itself
            // instead of passing them on.
            ToCom();
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moving focus off the grid ends any cell edit, so FormToStruct sees the typed value
        /// before printing.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            // Print job 111 covers this section through _dettaglio, and FormToStruct has just run,
            // so the printout includes grid edits not yet saved.
            Velrovel_Stampe stampe = new Velrovel_Stampe(_ram, _datiglob, 111, _dettaglio, _Cliente, "", _myMainForm.gModello);
            stampe.ShowDialog();
        }

        /// <summary>
        /// Description edits are written to codici by row index, and the main form's tree is
        /// updated. Convert.ToByte throws when the row index is above 255.
        /// </summary>
        private void ugEventi_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Updates made while no cell is active are ignored, so only edits in a cell go
            // further.
            if (ugEventi.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    // The grid row index is used as the codici index, not _Progressivo.
                    byte i = Convert.ToByte(e.Cell.Row.Index);
                    _ram.Descrizioni.codici[i].descrizione = Convert.ToString(e.Cell.Value);
                    // After _ram is updated, the main form's event, code and tree views are given
                    // the same new text.
                    _myMainForm.ModificaEventiCodici(i);
                    _myMainForm.ModificaDescrizioniRamo(3, i, Convert.ToString(e.Cell.Value));
                }

            }
        }

        /// <summary>
        /// Returns true when the header under the mouse belongs to a checkbox column, and stores
        /// its index for SelectAll, DeSelectAll and InvertiAll. It reads row 0, and returns false
        /// when the grid has no rows.
        /// </summary>
        private bool isColumnCheckHeaderClick(Object sender)
        {
            //HeaderCheckBoxSelection.
            UltraGrid grid = (UltraGrid)sender;
            // LastElementEntered is the element the mouse last entered, so it reflects where the
            // right-click happened; GetContext walks up from it and yields null off a column
            // header.
            Infragistics.Win.UIElement o = grid.DisplayLayout.UIElement.LastElementEntered;
            ColumnHeader ch = o.GetContext(typeof(ColumnHeader)) as ColumnHeader;

            // A column counts as checkbox when row 0's resolved editor is a CheckEditor. The row
            // count is tested first, so Rows[0] is read only when it exists.
            if (ch != null && ugEventi.Rows.Count > 0 && ugEventi.Rows[0].Cells[ch.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
            {
                // The stored index counts all columns in Add order, including the hidden
                // _Progressivo, so Cells[indiceColonna] addresses the same column in every row.
                indiceColonna = ch.Column.Index;
                return true;
            }
            else
            {
                // -1 marks that no checkbox column is chosen.
                indiceColonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same lookup as isColumnCheckHeaderClick, without the checkbox test and without changing
        /// indiceColonna.
        /// </summary>
        private bool isColumnHeaderClick(Object sender)
        {
            //HeaderCheckBoxSelection.
            UltraGrid grid = (UltraGrid)sender;
            Infragistics.Win.UIElement o = grid.DisplayLayout.UIElement.LastElementEntered;
            ColumnHeader ch = o.GetContext(typeof(ColumnHeader)) as ColumnHeader;

            if (ch != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the column chosen by the last right-click on a header for every row.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            // indiceColonna is valid here because the menu is shown only after
            // isColumnCheckHeaderClick returned true.
            for (int i = 0; i < ugEventi.Rows.Count; i++)
            {
                ugEventi.Rows[i].Cells[indiceColonna].Value = true;
            }
        }

        /// <summary>
        /// Clears the chosen column in every row, on the same index as SelectAll.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugEventi.Rows.Count; i++)
            {
                ugEventi.Rows[i].Cells[indiceColonna].Value = false;
            }
        }

        /// <summary>
        /// Flips the chosen column row by row, each from its own current value.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugEventi.Rows.Count; i++)
            {
                // A null cell converts to false, so it becomes true.
                ugEventi.Rows[i].Cells[indiceColonna].Value = !Convert.ToBoolean(ugEventi.Rows[i].Cells[indiceColonna].Value);
            }
        }

        /// <summary>
        /// The menu is rebuilt on each show, so the labels follow the current language. The images
        /// are those at imageList2 indexes 1, 3 and 5.
        /// </summary>
        private void ConfiguraContextMenuSelezione(ref ContextMenuStrip contextMenu)
        {
            // Clearing first keeps repeated right-clicks from adding duplicate items.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 133, true), imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 134, true), imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 135, true), imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// Only a right-click on a checkbox column header opens the selection menu, at the click
        /// point.
        /// </summary>
        private void ugEventi_MouseClick(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the grid, which is why the menu is shown against
            // ugEventi.
            System.Drawing.Point pt = new System.Drawing.Point();

            if (e.Button == MouseButtons.Right)
            {
                pt.X = e.X;
                pt.Y = e.Y;
                if (isColumnCheckHeaderClick(sender))
                {
                    ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(ugEventi, pt);
                }
            }
        }
        #endregion

        /// <summary>
        /// Closing the form saves the grid into _ram. Nothing is sent to the panel.
        /// </summary>
        private void Velrovel_Riepilogo_Codici_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Attached to this form's FormClosing in InitializeComponent, so closing keeps grid
            // edits in _ram.
            FormToStruct();
        }

        /// <summary>
        /// Toggling _COMBIN_AUTO rebuilds the row's message lists before setting values, so the new
        /// values exist in the lists.
        /// </summary>
        private void ugEventi_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The active cell's Text is read because during CellChange the edit has not yet been
            // committed to Value.
            if (ugEventi.ActiveCell.Column.Key == "_COMBIN_AUTO")
            {
                int tmp_i = 0;
                int range = 0;
                Int16 lbound = 0, ubound = 0;

                // When turned on, message B becomes the type's first message plus the row's offset
                // in its section, plus 1. For example, start 20, _Progressivo 3 and lbound 0 give
                // 24. A range of 255, or any failure, leaves 0.
                if (Convert.ToBoolean(ugEventi.ActiveCell.Text))
                {
                    // The type list is rebuilt first so it holds the automatic entries before a
                    // default type is put in.
                    e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(e.Cell.Row.Index);
                    // The section's default type comes from getMessaggioDaTipoEvento(_dettaglio).
                    e.Cell.Row.Cells["_MESSAGGI_TIPO"].Value = general.getMessaggioDaTipoEvento(_dettaglio);
                    // The B list is built after the type is set, since GetMessaggiTipoB limits it
                    // to that type's block.
                    e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index);
                    try
                    {
                        // These are the local bounds, not the Eventi offset, so subtracting lbound
                        // turns _Progressivo into the row's position within its section.
                        general.DeterminaLUBound(_dettaglio, ref lbound, ref ubound);

                        // This reads the message type set just above.
                        int mess_partenza = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(ugEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref range));
                        if (range != 255)
                        {
                            // Convert.ToInt16 on the _Progressivo cell can throw; the catch then
                            // leaves 0.
                            tmp_i = Convert.ToInt32((mess_partenza + (Convert.ToInt16(ugEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) - lbound)) + 1);
                        }
                    }
                    catch
                    {
                        tmp_i = 0;
                    }
                    // The value is set after the list is in place, so it can match one of its
                    // items.
                    ugEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = tmp_i;
                }
                else
                {
                    // When turned off, both the type and message B are reset to 0 ("none").
                    e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(e.Cell.Row.Index);
                    e.Cell.Row.Cells["_MESSAGGI_TIPO"].Value = 0;
                    e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index);
                    e.Cell.Row.Cells["_MESSAGGIO_1"].Value = 0;
                }
            }
        }

        /// <summary>
        /// Disposes the container that holds the image lists and both context menus.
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
        /// Designer layout: toolbar buttons 1 and 2 start hidden, the grid is bound to udEventi and
        /// commits edits on row change or lost focus, and the grid events and FormClosing handler
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Riepilogo_Eventi));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.udEventi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugEventi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udEventi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEventi)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sound.bmp");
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
            this.toolStrip1.Size = new System.Drawing.Size(737, 25);
            this.toolStrip1.TabIndex = 52;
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
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // ugEventi
            // 
            this.ugEventi.DataSource = this.udEventi;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugEventi.DisplayLayout.Appearance = appearance1;
            this.ugEventi.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugEventi.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEventi.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEventi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugEventi.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEventi.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugEventi.DisplayLayout.MaxColScrollRegions = 1;
            this.ugEventi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugEventi.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugEventi.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugEventi.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugEventi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugEventi.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugEventi.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugEventi.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugEventi.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugEventi.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugEventi.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugEventi.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEventi.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugEventi.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugEventi.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugEventi.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugEventi.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugEventi.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugEventi.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugEventi.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugEventi.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugEventi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugEventi.Location = new System.Drawing.Point(0, 0);
            this.ugEventi.Name = "ugEventi";
            this.ugEventi.Size = new System.Drawing.Size(737, 621);
            this.ugEventi.TabIndex = 57;
            this.ugEventi.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.ugEventi.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugEventi_AfterCellUpdate);
            this.ugEventi.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugEventi_CellChange);
            this.ugEventi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugEventi_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ugEventi);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 621);
            this.panel1.TabIndex = 58;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Velrovel_Riepilogo_Eventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 646);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Riepilogo_Eventi";
            this.Text = "_Eventi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Riepilogo_Codici_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.udEventi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugEventi)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Draw filter that paints localized header text vertically for every column except the
        /// description.
        /// </summary>
        private class HeaderDrawEventi : Infragistics.Win.IUIElementDrawFilter
        {
            //General variables
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Kept from the constructor so the phone column captions are read from _ram each time
            /// a header is painted.
            /// </summary>
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawEventi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            //Implements the GetPhasesToFilter method, which will return the
            //a DrawPhase if it is the phases that are being sought.
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Row selectors are also returned for AfterDrawElement, but DrawElement only
                // paints headers.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }

            //Implements the DrawElement method.  This is where all the drawing will be
            //performed.
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if ((drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement) && ((drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)))
                {
                    // GetContext finds the column this header belongs to; a header with no column
                    // yields null and returns false.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn tmpColonna = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    if (tmpColonna != null)
                    {
                        // Only band 0 headers are painted here; other bands return false and keep
                        // the grid's own drawing.
                        if (tmpColonna.Band.Index == 0)
                        {
                            // Column 0, the description, falls through to return false so the grid
                            // draws its caption.
                            if (tmpColonna.Index != 0)
                            {
                                // The caption is cleared so the grid's own text does not overlap
                                // the drawn text.
                                tmpColonna.Header.Caption = "";
                                string testo = "";
                                // The caption source follows the cell index order set in
                                // CreaRiepilogoEventi, so moving a column there changes which text
                                // appears over it.
                                switch (tmpColonna.Index)
                                {
                                    // Activation phone columns 1-15 show the descriptions of phone
                                    // numbers 0-14.
                                    case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15:
                                        testo = _ram.Descrizioni.telefono[tmpColonna.Index - 1].descrizione;
                                        break;
                                    // Restore phone columns 16-30 show the same 15 phone
                                    // descriptions.
                                    case 16: case 17: case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26: case 27: case 28: case 29: case 30:
                                        testo = _ram.Descrizioni.telefono[tmpColonna.Index - 16].descrizione;
                                        break;
                                    // Columns 31 to 43 use entry column index plus 81, so column
                                    // 40 shows entry 121.
                                    case 31:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 112, true);
                                        break;
                                    case 32:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 113, true);
                                        break;
                                    case 33:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 114, true);
                                        break;
                                    case 34:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 115, true);
                                        break;
                                    case 35:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 116, true);
                                        break;
                                    case 36:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 117, true);
                                        break;
                                    case 37:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 118, true);
                                        break;
                                    case 38:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 119, true);
                                        break;
                                    case 39:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 120, true);
                                        break;
                                    case 40:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 121, true);
                                        break;
                                    case 41:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 122, true);
                                        break;
                                    case 42:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 123, true);
                                        break;
                                    case 43:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 124, true);
                                        break;
                                    // Index 44 is the hidden _Progressivo column, so it has no
                                    // case here.
                                    case 45:
                                        // Columns 45 to 49 use entry column index plus 80, so
                                        // column 47 shows entry 127.
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 125, true);
                                        break;
                                    case 46:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 126, true);
                                        break;
                                    case 47:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 127, true);
                                        break;
                                    case 48:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 128, true);
                                        break;
                                    case 49:
                                        testo = StringheFunct.CercaStringa(21024, _datiglob.StringheGlobali, 129, true);
                                        break;
                                }
                                // Any other index that reaches here is drawn with empty text.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true tells the grid the header was drawn by this
                                // filter.
                                return true;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // Other phases and elements fall through to false so the grid draws them itself.
                return false;
            }
        }
    }
}
