/*
 * Shows the zones held in the shared _ram image as an editable Infragistics grid, writes the
 * edited values back into _ram, and from there prints them or exchanges them with the panel
 * through Comm. The constructor first builds the grid columns in CreaRiepilogoZone and then fills
 * one row per connected terminal in StructToForm. FormToStruct reads the cells back by position,
 * and it finds the target zone through the hidden _ID column, so both methods depend on the exact
 * column order fixed in CreaRiepilogoZone. FormToStruct runs before printing, before sending,
 * before the terminal configuration dialog opens and when the form closes. The nested
 * HeaderDrawZone filter paints the captions of the narrow columns vertically, and it also picks
 * columns by position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics;
using Infragistics.Win;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    /// <summary>
    /// Window built around the ugZone grid, which is bound to udZone; its rows mirror zone records
    /// in _ram and its toolbar starts printing and the transfers to and from the panel.
    /// </summary>
    public class Velrovel_Riepilogo_Zone : Form
    {
        /// <summary>
        /// Zone, terminal and description arrays: StructToForm reads them, and FormToStruct,
        /// ugZone_AfterCellUpdate and the Comm transfers write them.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Source of the localized strings (StringheGlobali) used for tooltips, value lists, group
        /// captions and column headers.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        private byte _pagina;
        /// <summary>
        /// Forwarded unchanged to the print form in toolStripButton3_Click.
        /// </summary>
        private int _dettaglio;
        /// <summary>
        /// Supplies firmware and model data; Comm receives it by ref, so a transfer may change it,
        /// and its Modello is handed to HeaderDrawZone.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Provides gModello, which decides which zone types and columns appear, plus the main-form
        /// controls that are locked during transfers.
        /// </summary>
        private formMain _myMainForm;
        private UltraTree _tree;
        string[] _chiavi;
        /// <summary>
        /// Column picked by the last right-click on a checkbox header; isColumnCheckHeaderClick
        /// sets it (or -1) and SelectAll, DeSelectAll and InvertiAll read it.
        /// </summary>
        int indiceColonna;
        private UltraProgressBar _pb;
        /// <summary>
        /// Data source bound to ugZone in InitializeComponent; the columns added to its band in
        /// CreaRiepilogoZone become the grid columns.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udZone;
        private ImageList imageList1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private UltraGrid ugZone;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        /// <summary>
        /// Context menu whose items are rebuilt by ConfiguraContextMenuSelezione each time before
        /// it is shown.
        /// </summary>
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private ImageList imageList2;
        public ToolStrip toolStrip1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order of steps matters: InitializeComponent creates the controls, and the fields are
        /// stored before CaricaLingua and CreaRiepilogoZone read _datiglob and _myMainForm. The
        /// columns must exist before StructToForm adds rows whose values are matched to them by
        /// position.
        /// </summary>
        public Velrovel_Riepilogo_Zone(
            ref general.Tag_RAM_Globale ram,
            globaldef.globaldatatype datiglob,
            byte pagina,
            ref UltraProgressBar pb,
            int dettaglio,
            globaldef.globaldatatype.DatiAnagrafici Cliente,
            formMain myMainForm,
            UltraTree tree,
            ref string[] chiavi
            )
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
            this.ugZone.FlatMode = true;
            CaricaLingua();
            this.CreaRiepilogoZone();
            StructToForm();
        }
        // Abilita/Disabilita le operazioni su sezioni/com
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op 0 enables and 1 disables the toolbar plus the main form's utSezioni and the whole
            // tabControl1; any other value leaves the controls as they are, but DoEvents still
            // runs.
            switch (Op)
            {
                case 0:       // Abilita
                    toolStrip1.Enabled = true;
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;

                case 1:       // Disabilita
                    toolStrip1.Enabled = false;
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // DoEvents processes pending window messages, so the new enabled state is painted
            // before the caller starts work that blocks the UI thread.
            Application.DoEvents();
        }
        // Abilita/Disabilita le operazioni su sezioni/com
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            // Variant used around panel transfers: it locks utSezioni, only the first tab of
            // tabControl1 and the grid, and it leaves this form's toolbar enabled. Op 0 enables
            // and 1 disables.
            switch (Op)
            {
                case 0:       // Abilita
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    this.ugZone.Enabled = true;
                    break;

                case 1:       // Disabilita
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    this.ugZone.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Sets the tooltips of the three toolbar buttons from the global string table; each text
        /// is looked up by its numeric id.
        /// </summary>
        private void CaricaLingua()
        {
            // ToolBar
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 100, true); // Da centrale
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 101, true); // A centrale
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 102, true); // Stampa
        }
        /// <summary>
        /// Value list for the _UDM_TEMPO column: the cell holds the 0 or 1 that StructToForm takes
        /// from bit 7 of sensibilita, and the list shows the matching localized unit text.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMMISE()
        {
            Infragistics.Win.ValueList list1 = new Infragistics.Win.ValueList();
            list1.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 103, true)); // Secondi
            list1.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 104, true)); // Minuti
            return list1;
        }
        // ValueList UDM durata zona generica
        private Infragistics.Win.ValueList GetUDMDurataZonaGenerica()
        {
            // Value list for _UDM_DURATA_SENS, keyed by the 0/1 flag that StructToForm takes from
            // bit 7 of durata for generic zones.
            Infragistics.Win.ValueList list1 = new Infragistics.Win.ValueList();
            list1.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 105, true)); // 250 mS
            list1.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 106, true)); // 20 mS
            return list1;
        }
        // ValueList Bilanciamento
        private Infragistics.Win.ValueList GetBilanciamento()
        {
            // Seven entries, values 0 to 6, matched against Terminali[i].bilanciamento; the column
            // is read-only, so the list only changes what is displayed.
            Infragistics.Win.ValueList list1 = new Infragistics.Win.ValueList();
            list1.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 107, true)); // NC
            list1.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 108, true)); // NA
            list1.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 109, true)); // 1k
            list1.ValueListItems.Add(3, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 110, true)); // 2k
            list1.ValueListItems.Add(4, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 111, true)); // 4k 
            list1.ValueListItems.Add(5, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 112, true)); // AMP 
            list1.ValueListItems.Add(6, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 113, true)); // VOLT
            return list1;
        }
        // ValueList Tipo zona
        private Infragistics.Win.ValueList GetTipoZona()
        {
            // Values 2 and 3 are never added, so a stored tipo_zona of 2 or 3 has no entry in this
            // list. Values 6 to 9 are added only when gModello is "P+" or "GP+".
            Infragistics.Win.ValueList list1 = new Infragistics.Win.ValueList();
            list1.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 114, true)); // Stato
            list1.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 115, true)); // Contatto
            list1.ValueListItems.Add(4, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 118, true)); // Tapparella inerziale
            list1.ValueListItems.Add(5, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 119, true)); // Batteria bassa
            // Solo per L-plus
            if (_myMainForm.gModello == "P+"|| _myMainForm.gModello == "GP+")
            {
                list1.ValueListItems.Add(6, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 120, true)); // Inerziale
                list1.ValueListItems.Add(7, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 121, true)); // Generico
                list1.ValueListItems.Add(8, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 122, true)); // Contapassi
                list1.ValueListItems.Add(9, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 123, true)); // Antirapina pulsante
            }
            return list1;
        }
        // ValueList Tapp. In
        private Infragistics.Win.ValueList GetTappIn()
        {
            // The hidden _TAPP_IN cell holds the 0, 1 or 2 returned by TapparellaInerziale, and
            // these three entries label those values.
            Infragistics.Win.ValueList list1 = new Infragistics.Win.ValueList();
            list1.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 125, true)); // Normale
            list1.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 126, true)); // Semiautomatica
            list1.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 127, true)); // Automatica
            return list1;
        }
        // Determina se la zona è tapparella inerziale e se è di solo salita o di solo discesa
        private byte TapparellaInerziale(byte appo)
        {
            // Bit 7 is tested first, so it wins when both bits are set: 192 gives 1, 64 gives 2
            // and 63 gives 0. StructToForm passes the terminal's livelli_1 and uses the result
            // both to choose which timing values to show and as the _TAPP_IN cell value.
            if (((appo) & ((byte)(1 << 7))) == ((byte)(1 << 7)))
                return 1;                       // Bit 7 attivo
            else if (((appo) & ((byte)(1 << 6))) == ((byte)(1 << 6)))
                return 2;                       // Bit 6 attivo
            else
                return 0;                       // Bit 6 e 7 non attivi
        }
        // Creo riepilogo zone
        private void CreaRiepilogoZone()
        {
            // Builds the 23 data-source columns in a fixed order. StructToForm supplies row values
            // in this order, and FormToStruct and HeaderDrawZone address cells by index, so
            // inserting or moving a column shifts the meaning of every later index in all three.
            Byte idZona = 0;
            object Temp = 0;
            // Creo la struttura dati
            this.udZone.Rows.Clear();
            this.udZone.Band.Key = "RIGHE";
            UltraGridGroup g_ini = null;
            UltraGridGroup g_opt = null;
            /*
             *  La prima colonna è quella chiave, quin va sempre definita esplicitamente con Add (Aggiunte le altre)
             *  Se N.B. viene aggiunta la colonna "_ID" in quanto è necessaria per identificare il terminale associato alla colonna
             */
            this.udZone.Band.Columns.Add("_DESCRIZIONE");
            // _DESCFISICO carries the terminal's default description; it is read-only and hidden
            // later, and only _DESCRIZIONE is meant to be edited.
            this.udZone.Band.Columns.Add("_DESCFISICO").ReadOnly= DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_TIPO");
            this.udZone.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
            // For model "G" the cycle column is added untyped and read-only. For other models it
            // is typed as byte, so an entry must convert to a byte value, and it stays editable.
            if (_myMainForm.gModello == "G")
                this.udZone.Band.Columns.Add("_CICLI_ALL").ReadOnly= DefaultableBoolean.True;
            else
                this.udZone.Band.Columns.Add("_CICLI_ALL", typeof(byte));
            this.udZone.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
            this.udZone.Band.Columns.Add("_INTERNA");
            this.udZone.Band.Columns.Add("_AUTOESC");
            this.udZone.Band.Columns.Add("_NON_ESC");
            this.udZone.Band.Columns.Add("_TEST");
            this.udZone.Band.Columns.Add("_AUTOESC_NO_REINC");
            this.udZone.Band.Columns.Add("_NOT_READY_TO_ARM");
            this.udZone.Band.Columns.Add("_USE_ENTRY_TIME_2");
            this.udZone.Band.Columns.Add("_ULTIMA_USCITA");
            this.udZone.Band.Columns.Add("_REINC_ON_DISARM");
            this.udZone.Band.Columns.Add("_RAPINA");
            this.udZone.Band.Columns.Add("_CANALE_ALTERNATIVO");
            this.udZone.Band.Columns.Add("_ID");
            // Ten header lines leave room for the vertical captions that HeaderDrawZone paints
            // over the narrow columns.
            this.ugZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
            UltraGridBand myband = this.ugZone.DisplayLayout.Bands[0];
            // Creo i gruppi    
            g_ini = myband.Groups.Add("ini", "");                // Imposto l'indentificativo del gruppo e la chiave (id.colonne)
            // g_ini takes the first eleven columns and g_opt the eleven option checkboxes; _ID
            // stays outside both groups and is hidden below.
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
            g_ini.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
            g_opt = myband.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 128, true));         // Opzioni
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
            g_opt.Columns.Add(this.ugZone.DisplayLayout.Bands[0].Columns["_CANALE_ALTERNATIVO"]);

            // Assegno le uniche valuelist relative alla tabella
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
            // Both unit columns get value lists, so a stored 0 or 1 is displayed as localized unit
            // text.
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

            // Assegno le combobox
            this.ugZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
            // _TIPO, _BILANCIAMENTO and _TAPP_IN become drop-down lists restricted to the values
            // of their lists.
            this.ugZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
            this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
            this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

            // Each option column is a checkbox: StructToForm fills it from IsBitSet and
            // FormToStruct feeds it back through SetBit, so a cell stands for exactly one bit.
            this.ugZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
            this.ugZone.DisplayLayout.Bands[0].Columns["_CANALE_ALTERNATIVO"].Style = ColumnStyle.CheckBox;

            // Assegno le intestazioni
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 129, true);  // Descrizione
            // Only columns 0 to 3 and _TAPP_IN (index 5) get a text caption here; HeaderDrawZone
            // leaves exactly these indexes alone and paints captions for the others.
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 130, true);  // Terminale fisico
            this.ugZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 131, true);  // Tipo
            this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 132, true); // Bilanciamento
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 133, true);    // Tappperella

            // Assegno le proprietà delle colonne
            this.ugZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            // Models G, GP and P hide the cycle count; other models see it and can edit it.
            if (_myMainForm.gModello == "G" || _myMainForm.gModello == "GP" || _myMainForm.gModello == "P")
                this.ugZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Hidden = true;
            // The light blue background marks columns filled from terminal data that were set
            // read-only above.
            this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ugZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
            // The description length is capped at general.MAX_CARATTERI characters in the editor.
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = (int)general.MAX_CARATTERI;
            // These columns are hidden for every model, yet they still hold the loaded values, and
            // FormToStruct writes their bits back, so the hidden bits keep their value through a
            // load and save.
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Hidden = true;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Hidden = true;
            // Solo per L-plus
            if (_myMainForm.gModello == "G" || _myMainForm.gModello == "GP" || _myMainForm.gModello == "P")
            {
                // For G, GP and P, this leaves _RAPINA and _CANALE_ALTERNATIVO as the only visible
                // option columns; some of these lines repeat the unconditional hides above.
                this.ugZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_TEST"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Hidden = true;
                this.ugZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Hidden = true;
            }
            // Widths are applied once the columns exist; the draw filter is attached last and
            // receives _Cliente.Modello as its tipo value.
            this.RidimensionaColonneZone();
            this.ugZone.DrawFilter = new HeaderDrawZone(_datiglob , _ram, _Cliente.Modello);
        }
        // Ridimensiona le colonne della tabella zone
        private void RidimensionaColonneZone()
        {
            // Fixed pixel widths. The 30-pixel columns are the ones whose captions HeaderDrawZone
            // paints vertically, so the caption text does not need horizontal room.
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.ugZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
            this.ugZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
            this.ugZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
            this.ugZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
            this.ugZone.DisplayLayout.Bands[0].Columns["_CANALE_ALTERNATIVO"].Width = 30;
        }
        // Riscrivo il testo delle intestazioni in orizzontale parzialmente sovrascritto dal disegno di header
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            // The DirectionVertical flag makes DrawString run the text top to bottom inside Rect,
            // which fits the 30-pixel columns. Font and colour are fixed (Microsoft Sans Serif, 8
            // pt, black), and text longer than Rect is cut off at the layout rectangle.
            string STesto = _testo;
            System.Drawing.FontFamily FntFam = new System.Drawing.FontFamily("Microsoft Sans Serif");
            Font font = new Font(FntFam, 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF p = new PointF((float)Rect.Location.X, (float)Rect.Location.Y);
            StringFormat format = new StringFormat();
            SolidBrush blackBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(STesto, font, blackBrush, Rect, format);
        }
        #region Funzioni di office automation
        // Salvo i controlli nella struttura
        public void FormToStruct()
        {
            // Walks the grid rows and indexes _ram with each row's _ID, not its position, so a
            // radar's second row writes to zone id + MAX_NUM_ZONE. The cell indexes mirror the
            // array in StructToForm: 0 description, 2 type, 4 cycles, 11–14 opzioni bits 0, 1, 2
            // and 4, 15–20 opzioni1 bits 0–5, and 21 opzioni2 bit 0. Read-only columns are not
            // written back.
            try
            {
                byte IdZona;
                byte i;
                // A failing conversion ends the loop and the catch discards the exception, so rows
                // after the failing one are left unwritten in _ram.
                for (i = 0; i < this.ugZone.Rows.Count; i++)
                {
                    IdZona = Convert.ToByte(this.ugZone.Rows[i].Cells["_ID"].Value);
                    _ram.Descrizioni.terminali[IdZona].descrizione = Convert.ToString(this.ugZone.Rows[i].Cells[0].Value);
                    _ram.Zone[IdZona].tipo_zona = Convert.ToByte(this.ugZone.Rows[i].Cells[2].Value);
                    _ram.Zone[IdZona].cicli = Convert.ToByte(this.ugZone.Rows[i].Cells[4].Value);
                    // Bit 3 of opzioni is never passed to SetBit, so this loop does not touch it.
                    _ram.Zone[IdZona].opzioni = myLib.general.SetBit(_ram.Zone[IdZona].opzioni, 0, Convert.ToBoolean(this.ugZone.Rows[i].Cells[11].Value));
                    _ram.Zone[IdZona].opzioni = myLib.general.SetBit(_ram.Zone[IdZona].opzioni, 1, Convert.ToBoolean(this.ugZone.Rows[i].Cells[12].Value));
                    _ram.Zone[IdZona].opzioni = myLib.general.SetBit(_ram.Zone[IdZona].opzioni, 2, Convert.ToBoolean(this.ugZone.Rows[i].Cells[13].Value));
                    _ram.Zone[IdZona].opzioni = myLib.general.SetBit(_ram.Zone[IdZona].opzioni, 4, Convert.ToBoolean(this.ugZone.Rows[i].Cells[14].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 0, Convert.ToBoolean(this.ugZone.Rows[i].Cells[15].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 1, Convert.ToBoolean(this.ugZone.Rows[i].Cells[16].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 2, Convert.ToBoolean(this.ugZone.Rows[i].Cells[17].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 3, Convert.ToBoolean(this.ugZone.Rows[i].Cells[18].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 4, Convert.ToBoolean(this.ugZone.Rows[i].Cells[19].Value));
                    _ram.Zone[IdZona].opzioni1 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni1, 5, Convert.ToBoolean(this.ugZone.Rows[i].Cells[20].Value));
                    _ram.Zone[IdZona].opzioni2 = myLib.general.SetBit(_ram.Zone[IdZona].opzioni2, 0, Convert.ToBoolean(this.ugZone.Rows[i].Cells[21].Value));
                }
            }
            catch (Exception ex)
            {
                // Errore o operazione annullata
            }
        }
        // Carico la struttura nei controlli
        public void StructToForm()
        {
            // Rebuilds the rows from _ram: it clears udZone, then adds one row per terminal whose
            // tipo_term is 0, 2 or 3, in terminal order. Temp, Temp1 and Temp2 fill _DURATA_SENS,
            // _TEMPO and _IMPULSI, and the locals cicli and impulsi fill the two unit columns.
            object Temp = "-";
            object Temp1 = "-";
            object Temp2 = "-";
            byte impulsi = 0;
            object cicli = 0;
            this.udZone.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)      // Solo quelli connessi
                {
                    // Reset for each terminal, so a value the zone kind does not use shows "-" and
                    // not the previous terminal's value.
                    Temp = "-";
                    Temp1 = "-";
                    Temp2 = "-";
                    // Zona (Generica/Tapparella inerziale di solo salita/Tapparella inerziale di solo discesa)
                    if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                    {
                        // Generic zone: bit 7 of durata and of sensibilita are flags, so they are
                        // masked off the numbers. Example: durata 133 (128 + 5) shows 5, with unit
                        // index 1.
                        Temp = _ram.Zone[i].durata & ~(1 << 7);
                        Temp1 = _ram.Zone[i].sensibilita & ~(1 << 7);
                        Temp2 = _ram.Zone[i].impulsi;
                        cicli = 0;
                        if ((((byte)(_ram.Zone[i].durata)) & ((byte)(1 << 7))) == ((byte)(1 << 7)))
                            cicli = 1;
                    }
                    // Bit 7 of livelli_1: Temp keeps "-", so durata is not shown, and the unit
                    // column shows a dash instead of an index.
                    if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)              // Apri
                    {
                        Temp1 = _ram.Zone[i].sensibilita & ~(1 << 7);
                        Temp2 = _ram.Zone[i].impulsi;
                        cicli = "-";
                    }
                    // Bit 6 of livelli_1: durata is shown whole, including bit 7, and again no
                    // duration unit is given.
                    if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)              // Chiudi
                    {
                        Temp = _ram.Zone[i].durata;
                        Temp1 = _ram.Zone[i].sensibilita & ~(1 << 7);
                        Temp2 = _ram.Zone[i].impulsi;
                        cicli = "-";
                    }
                    // Bit 7 of sensibilita picks the _UDM_TEMPO unit for every zone kind; for
                    // example, sensibilita 130 shows 2 with unit index 1.
                    impulsi = 0;
                    if ((((byte)(_ram.Zone[i].sensibilita)) & ((byte)(1 << 7))) == ((byte)(1 << 7)))
                        impulsi = 1;
                    // The values must follow the column order of CreaRiepilogoZone; the last one,
                    // i, fills the hidden _ID column that FormToStruct and the event handlers use
                    // to find the zone.
                    this.udZone.Rows.Add  (new object[] {
                                            _ram.Descrizioni.terminali[i].descrizione,
                                            _ram.Descrizioni.termDefault[i].descrizione,
                                            _ram.Zone[i].tipo_zona,
                                            _ram.Terminali[i].bilanciamento,
                                            _ram.Zone[i].cicli,
                                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                                            Temp,
                                            cicli,
                                            Temp1,
                                            impulsi,
                                            Temp2,
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                                            myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 0),
                                            i
                                            });
                    // A radar terminal gets a second row for zone i + MAX_NUM_ZONE. Its physical
                    // columns show dashes and its default description gets a "D" suffix, while its
                    // type, cycles and option bits are its own and are saved through that _ID.
                    if (_ram.Terminali[i].tipo_term == 3)       // Radar
                    {
                        this.udZone.Rows.Add(new object[] {
                                                _ram.Descrizioni.terminali[i + general.MAX_NUM_ZONE].descrizione,
                                                _ram.Descrizioni.termDefault[i + general.MAX_NUM_ZONE].descrizione + "D",
                                                _ram.Zone[i + general.MAX_NUM_ZONE].tipo_zona,
                                                "-",
                                                _ram.Zone[i + general.MAX_NUM_ZONE].cicli,
                                                "-",
                                                "-",
                                                "-",
                                                "-",
                                                "-",
                                                "-",
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni, 0),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni, 1),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni, 2),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni, 4),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 0),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 1),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 2),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 3),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 4),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni1, 5),
                                                myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_ZONE].opzioni2, 0),
                                                i + general.MAX_NUM_ZONE
                                                });
                    }
                }
            }
        }
        #region Funzioni di loading/saving da comunicatore
        /*
         *  Funzioni che salvano/caricano le informazioni da/a comunicatore
         */
        // Salva i dati nella centrale
        private void ToCom()
        {
            // A new Comm is created for each transfer; the firmware check also receives the
            // installer code and the main form's active tab by ref.
            Comm _handleCom = new Comm(_ram, _datiglob,ref _Cliente, 0, true);
            // Nothing is written unless the firmware revision check succeeds. Errors during the
            // write are shown, and the bus is reset either way.
            if (_handleCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore,ref _myMainForm._ActiveTab))
            {
                    try
                    {
                        // Progress is reported on toolStripProgressBar1, which is passed by ref.
                        _handleCom.ScriviTerminali(ref _ram, ref this.toolStripProgressBar1);
                    }
                    catch (Exception ex)
                    {
                        // Errore o operazione annullata
                        MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            }

            if (_handleCom != null) _handleCom.ResetBus();
            _handleCom = null;
        }
        // Carica i dati dalla centrale
        private void FromCom()
        {
            // Same sequence as ToCom, but reading: LeggiTerminali fills _ram and then
            // AggiornaVettoriUscite runs on the updated image. Any exception is discarded without
            // a message, no ResetBus call is made here, and the caller redraws from _ram either
            // way.
            Comm _handleCom = new Comm(_ram, _datiglob,ref _Cliente, 0, true);
            if (_handleCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore,ref _myMainForm._ActiveTab))
            {
                try
                {
                    _handleCom.LeggiTerminali(ref _ram, ref this.toolStripProgressBar1);
                    // Reached only if LeggiTerminali returned without throwing.
                    general.AggiornaVettoriUscite(ref _ram);
                }
                catch
                {
                }
            }
            _handleCom = null;
        }
        #endregion
        #endregion
        /// <summary>
        /// Reads from the panel: the grid and first tab stay locked during the transfer, and
        /// StructToForm redraws the rows from the refreshed _ram before they are unlocked.
        /// InitializeComponent creates this button hidden.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioniCom(1);
            FromCom();
            StructToForm();
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends to the panel, in the reverse order of the read: grid edits go into _ram first and
        /// then ToCom sends them. This button is also created hidden.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioniCom(1);
            // The pending cell edit is committed before FormToStruct reads its cells, then the
            // result is sent to the panel.
            this.ugZone.PerformAction(UltraGridAction.ExitEditMode);
            FormToStruct();
            ToCom();
            AbilitaDisabilitaOperazioniCom(0);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints: focus moves off the grid and FormToStruct copies the cells into _ram before the
        /// modal print form reads it; _dettaglio and gModello are passed along.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            Velrovel_Stampe frm = new Velrovel_Stampe(_ram, _datiglob, 105, _dettaglio,_Cliente,"",this._myMainForm.gModello);
            frm.ShowDialog();
        }

        /// <summary>
        /// Closing copies the grid edits into _ram, so the shared image keeps them after the form
        /// is gone; the close itself is never cancelled here.
        /// </summary>
        private void riepilogo_generico_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// A description edit goes into _ram at once through the row's _ID, and the main form is
        /// told through ModificaEventiZone; other columns wait for FormToStruct. Updates that
        /// arrive while no cell is active are ignored.
        /// </summary>
        private void ugZone_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (ugZone.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    Byte idZona = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                    _ram.Descrizioni.terminali[idZona].descrizione = Convert.ToString(e.Cell.Value);
                    _myMainForm.ModificaEventiZone();
                }
            }
        }
        /// <summary>
        /// Finds a column header from the element the mouse last entered. It counts as a checkbox
        /// header when row 0's cell in that column resolves to a CheckEditor, so with no rows the
        /// result is false. The side effect on indiceColonna tells the selection handlers which
        /// column to change.
        /// </summary>
        private bool isColumnCheckHeaderClick(Object sender)
        {
            // Ricavo i riferimenti della tabella
            UltraGrid _myGrid = (UltraGrid)sender;
            UIElement _uie = _myGrid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader _ch = _uie.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            if (_ch != null && ugZone.Rows.Count > 0 && ugZone.Rows[0].Cells[_ch.Column.Index].EditorResolved is CheckEditor)        // Se l'intestazione è di tipo checkbox
            {
                indiceColonna = _ch.Column.Index;
                return true;
            }
            else
            {
                indiceColonna = -1;
                return false;
            }
        }
        /// <summary>
        /// Same hit test without the checkbox and row checks: it returns true whenever the pointer
        /// is over any column header.
        /// </summary>
        private bool isColumnHeaderClick(Object sender)
        {
            // Ricavo i riferimenti della tabella
            UltraGrid _myGrid = (UltraGrid)sender;
            UIElement _uie = _myGrid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader _ch = _uie.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            if (_ch != null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Sets the chosen checkbox column to true in every row, hidden or visible; the new values
        /// reach _ram only through the next FormToStruct.
        /// </summary>
        private void SelectAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.ugZone.Rows.Count ; i++)
            {
                this.ugZone.Rows[i].Cells[indiceColonna].Value = true;
            }
        }
        /// <summary>
        /// Clears the chosen checkbox column in every row, with the same deferred write to _ram.
        /// </summary>
        private void DeSelectAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.ugZone.Rows.Count; i++)
            {
                this.ugZone.Rows[i].Cells[indiceColonna].Value = false;
            }
        }
        /// <summary>
        /// Flips each cell; Convert.ToBoolean turns a null value into false, so such a cell becomes
        /// true.
        /// </summary>
        private void InvertiAll(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.ugZone.Rows.Count; i++)
            {
                this.ugZone.Rows[i].Cells[indiceColonna].Value = !Convert.ToBoolean(this.ugZone.Rows[i].Cells[indiceColonna].Value);
            }
        }
        /// <summary>
        /// Clearing first stops repeated right-clicks from stacking items and removes the
        /// placeholder item created in InitializeComponent. The three items use images 1, 3 and 5
        /// of imageList2 and call SelectAll, DeSelectAll and InvertiAll.
        /// </summary>
        private void ConfiguraContextMenuSelezione(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 151, true), 
                this.imageList2.Images[1],
                new System.EventHandler(this.SelectAll));                  // Seleziona tutti
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 152, true),
                this.imageList2.Images[3],
                new System.EventHandler(this.DeSelectAll));                // Deseleziona tutti
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 153, true),
                this.imageList2.Images[5],
                new System.EventHandler(this.InvertiAll));                 // Inverti tutti
        }
        /// <summary>
        /// Only a right click over a checkbox header opens the menu; e.X and e.Y are grid client
        /// coordinates, which is what Show(ugZone, point) expects.
        /// </summary>
        private void ugZone_MouseClick(object sender, MouseEventArgs e)
        {
            Point MyPoint;
            MyPoint = new Point();
            if (e.Button == MouseButtons.Right)
            {
                MyPoint.X = e.X;
                MyPoint.Y = e.Y;
                // Intestazione checkbox
                if (isColumnCheckHeaderClick(sender))
                {
                    this.ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(ugZone, MyPoint);
                }
            }
        }
        /// <summary>
        /// Opens the terminal configuration for the clicked row. Grid edits are saved first so the
        /// dialog works on current data; afterwards the rows are rebuilt from _ram and the main
        /// form is refreshed. Any exception is discarded.
        /// </summary>
        private void ugZone_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                FormToStruct();
                int riga = e.Cell.Row.Index;
                Velrovel_ConfiguraTerminali frm;
                short IS_L = 0;
                short IS_GSM = 0;
                short CONTR_CL = 0;
                // A radar's second row has _ID = terminal + MAX_NUM_ZONE, so subtracting maps it
                // back: _ID MAX_NUM_ZONE + 6 opens terminal 6, the same dialog as that terminal's
                // first row.
                byte IdZona = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                if (IdZona >= general.MAX_NUM_ZONE)
                    IdZona = Convert.ToByte(IdZona - general.MAX_NUM_ZONE);
                // IS_L, IS_GSM and CONTR_CL are passed as 0; _ram and the main form go by ref, so
                // the dialog can change them.
                frm = new Velrovel_ConfiguraTerminali(ref _ram, Convert.ToInt16(IdZona), _datiglob, _Cliente, IS_L, IS_GSM, CONTR_CL, ref _myMainForm);
                frm.ShowDialog();
                frm.Close();
                frm.Dispose();
                frm = null;
                StructToForm();
                _myMainForm.ModificaEventiZone();
                // The active row is restored by position, not by _ID, so if the rebuilt list holds
                // different rows another row is selected; an index past the end throws and the
                // catch discards it.
                this.ugZone.ActiveRow = this.ugZone.Rows[riga];
            }
            catch (Exception ex)
            {
                // Errore o operazione annullata
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns both image lists and both context menus,
        /// then the base form.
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
        /// Designer layout: binds ugZone to udZone, forbids adding and deleting rows and moving
        /// columns, and wires the grid and FormClosing events. It creates toolStripButton1,
        /// toolStripButton2 and the progress bar hidden, so by default the print button is the only
        /// visible toolbar item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Riepilogo_Zone));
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
            this.udZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new ImageList(this.components);
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.ugZone = new UltraGrid();
            this.panel1 = new Panel();
            this.pbPaste = new PictureBox();
            this.pbCopy = new PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.menuselezione = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.imageList2 = new ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udZone)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugZone)).BeginInit();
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
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sound.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(702, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(200, 22);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // ugZone
            // 
            this.ugZone.DataSource = this.udZone;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.ugZone.DisplayLayout.Appearance = appearance1;
            this.ugZone.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugZone.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ugZone.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ugZone.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugZone.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ugZone.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugZone.DisplayLayout.MaxColScrollRegions = 1;
            this.ugZone.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ugZone.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ugZone.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugZone.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ugZone.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ugZone.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugZone.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugZone.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ugZone.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugZone.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugZone.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.ugZone.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ugZone.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = HAlign.Left;
            this.ugZone.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugZone.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ugZone.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugZone.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugZone.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ugZone.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugZone.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugZone.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugZone.Dock = DockStyle.Fill;
            this.ugZone.Location = new Point(0, 0);
            this.ugZone.Name = "ugZone";
            this.ugZone.Size = new Size(702, 621);
            this.ugZone.TabIndex = 57;
            this.ugZone.UpdateMode = UpdateMode.OnUpdate;
            this.ugZone.AfterCellUpdate += new CellEventHandler(this.ugZone_AfterCellUpdate);
            this.ugZone.DoubleClickCell += new DoubleClickCellEventHandler(this.ugZone_DoubleClickCell);
            this.ugZone.MouseClick += new MouseEventHandler(this.ugZone_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ugZone);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(702, 621);
            this.panel1.TabIndex = 58;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // Velrovel_Riepilogo_Zone
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(702, 646);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Riepilogo_Zone";
            this.Text = "_Zone";
            this.FormClosing += new FormClosingEventHandler(this.riepilogo_generico_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.udZone)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugZone)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Disposizione layout Stamperiport
        /// <summary>
        /// Draw filter installed on ugZone: the grid draws headers normally, then this class paints
        /// localized vertical captions over the narrow columns. It picks columns by index, so it
        /// depends on the column order from CreaRiepilogoZone.
        /// </summary>
        private class HeaderDrawZone : IUIElementDrawFilter
        {
            globaldef.globaldatatype _datiglob;
            general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Receives _Cliente.Modello from CreaRiepilogoZone.
            /// </summary>
            short _tipo;
            /// <summary>
            /// Costruttore
            /// </summary>
            public HeaderDrawZone(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }
            /// <summary>
            /// Indichiamo quando vogliamo fare il draw
            /// </summary>
            /// <param name="drawParams"></param>
            /// <returns></returns>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // Asks for a callback after headers and row selectors are drawn; every other
                // element is drawn without the filter.
                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.AfterDrawElement;
                else if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// Esecuzione del draw del controllo
            /// </summary>
            /// <param name="drawPhase"></param>
            /// <param name="drawParams"></param>
            /// <returns></returns>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Only header elements are handled; for row selectors and other phases the method
                // returns false and the grid's own drawing stays as it is.
                if (drawPhase == DrawPhase.AfterDrawElement && drawParams.Element is HeaderUIElement)  // Se siamo allo step che controlliamo
                {
                    // A header that yields no column, such as a group header, is left as drawn.
                    UltraGridColumn col = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));  // Prendiamo la colonna che stiamo disegnando
                    if (col != null)                                                                                // se la colonna esiste
                    {
                        // Indexes 0 to 3 and 5 keep the captions set in CreaRiepilogoZone. For the
                        // others the caption is cleared on the column itself, so the grid's own
                        // text stays gone on later paints and does not show under the vertical
                        // text.
                        if (col.Index > 3 && col.Index != 5)
                        {
                            String STesto="";
                            col.Header.Caption = "";
                            // Maps each index to its string id; an index with no case, such as 21
                            // or the hidden 22, leaves STesto empty, and that header shows no
                            // text.
                            switch (col.Index)
                            {
                                case 4:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 134, true); // Cicli all
                                    break;
                                case 5:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 135, true); // Sensibilità
                                    break;
                                case 6:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 136, true); // Durata
                                    break;
                                case 7:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 137, true); // UDM_Durata
                                    break;
                                case 8:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 138, true); // Tempo
                                    break;
                                case 9:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 139, true); // UDM_Tempo
                                    break;
                                case 10:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 140, true); // Impulsi
                                    break;
                                case 11:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 141, true); // Interna
                                    break;
                                case 12:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 142, true); // Int.Esc
                                    break;
                                case 13:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 143, true); // NonEsc
                                    break;
                                case 14:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 144, true); // Test
                                    break;
                                case 15:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 145, true); // Reincl.Man
                                    break;
                                case 16:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 146, true); // No di.Arm
                                    break;
                                case 17:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 147, true); // T2
                                    break;
                                case 18:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 148, true); // U.Usc
                                    break;
                                case 19:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 149, true); // Rein.Dis
                                    break;
                                case 20:
                                    STesto = myLib.StringheFunct.CercaStringa(21029, _datiglob.StringheGlobali, 150, true); // Rapina
                                    break;

                            }
                            Velrovel_Riepilogo_Zone.DisegnaTestoOrizzontale(STesto, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;

            }
        }
        #endregion
    }
}
