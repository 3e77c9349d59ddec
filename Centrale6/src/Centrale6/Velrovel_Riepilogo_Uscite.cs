/*
 * Shows and edits the output terminals kept in the central unit's global RAM tag in a grid, and
 * exchanges them with the unit over the communication link. StructToForm fills the grid from _ram,
 * one row per terminal whose tipo_term is 1 or 2, and FormToStruct copies the rows back:
 * tempo_mono is split into a 7-bit time plus a unit flag in bit 7, and opzioni into six check
 * boxes. Many methods reach cells by position, so the column order set in CreaRiepilogoUscite
 * binds them all. Toolbar handlers save the grid into _ram before sending or printing and reload
 * it after reading, and they lock parts of the main form while they run. A floating panel lists
 * the events that switch an output, or the codes that enable it, and lets event links be removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale6
{
    /// <summary>
    /// Form built around references to the RAM tag, global data, customer record and main form
    /// given to its constructor. _ram is where every grid load comes from and every save goes to.
    /// It is also changed directly by the description edit handler and by the event-link removal in
    /// the floating list.
    /// </summary>
    public class Velrovel_Riepilogo_Uscite : System.Windows.Forms.Form
    {
        #region Dichiarazione Membri Privati

        /// <summary>
        /// Tag della RAM Globale della Centrale.
        /// </summary>
        private general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Dati Globali del Programma.
        /// </summary>
        private globaldef.globaldatatype _datiglob;

        /// <summary>
        /// Riferimento alla pagina.
        /// </summary>
        byte _pagina;

        /// <summary>
        /// Oggetto.
        /// </summary>
        private int _dettaglio;

        /// <summary>
        /// Passed by ref to the Comm constructor and to LeggiRevisioneFirmware, so those calls can
        /// replace the record held here.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose utSezioni and tabControl1 are locked during operations, and whose
        /// _ActiveTab and gModello are handed to the communication and print code.
        /// </summary>
        private formMain _myMainForm;
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        private string[] _chiavi;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUscite;
        public ToolStrip toolStrip1;
        /// <summary>
        /// Index of the check-box column whose header was last right-clicked, or -1. It is set by
        /// isColumnCheckHeaderClick and read by SelectAll, DeSelectAll and InvertiAll.
        /// </summary>
        private int indiceColonna;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;

        /// <summary>
        /// Immagini da Codificare nella ComboBox del Tipo di Evento.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Sorgente Dati per la Griglia della lista Uscite.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udUscite;

        /// <summary>
        /// Data source of the floating list grid. Its columns are cleared and rebuilt on every
        /// call, because the events list uses nine columns and the codes list uses one.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Floating panel holding GridListaOggetti. The two list methods show it and pictureBox1
        /// hides it.
        /// </summary>
        private System.Windows.Forms.Panel pnlListaOggetti;
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        private System.Windows.Forms.Label lblIndex;
        private System.Windows.Forms.PictureBox pictureBox1;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Costruttore del Form

        /// <summary>
        /// InitializeComponent must run first, because every later step touches ugUscite.
        /// CreaRiepilogoUscite must come before StructToForm, because StructToForm adds rows as
        /// object arrays whose order has to match the columns created there.
        /// </summary>
        public Velrovel_Riepilogo_Uscite
        (
            ref general.Tag_RAM_Globale ram, globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, 
            globaldatatype.DatiAnagrafici Cliente, formMain myMainForm, Infragistics.Win.UltraWinTree.UltraTree tree, ref string[] chiavi
        )
        {
            // Richiamata la procedura di progettazione grafica del Form.
            InitializeComponent();

            // Riferimento Tag RAM Globale.
            _ram = ram;

            // Riferimento Dati Globali.
            _datiglob = datiglob;

            // Riferimento Pagina.
            _pagina = pagina;

            // Riferimento ProgressBar.
            _pb = pb;

            // Riferimento Oggetto.
            _dettaglio = dettaglio;

            // Riferimento Cliente.
            _Cliente = Cliente;

            // Riferimento MainForm.
            _myMainForm = myMainForm;

            // Riferimento Tree.
            _tree = tree;

            // Riferimento Chiavi Tree.
            _chiavi = chiavi;

            // Abilitazione dello stile piatto.
            ugUscite.FlatMode = true;

            // Carica Lingua
            CaricaLingua();

            // Crea la struttura del riepilogo delle uscite.
            CreaRiepilogoUscite();

            // Caricamento dei dati sul form.
            StructToForm();
        }

        #endregion


        #region Gestione Abilitazione - Disabilitazione Operazioni

        /// <summary>
        /// Op 0 enables and Op 1 disables the toolbar together with the main form's section tree
        /// and tab control; any other value changes nothing. DoEvents lets the new enabled state
        /// repaint before a long blocking call ties up the UI thread.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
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
            Application.DoEvents();
        }

        /// <summary>
        /// Variant used around communication: it leaves the toolbar as it is, but locks the grid
        /// and only the first tab of the main form, so rows can't be edited while data moves
        /// between _ram and the unit.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    _myMainForm.utSezioni.Enabled = true;
                    _myMainForm.tabControl1.Tabs[0].Enabled = true;
                    ugUscite.Enabled = true;

                    break;

                case 1:
                    _myMainForm.utSezioni.Enabled = false;
                    _myMainForm.tabControl1.Tabs[0].Enabled = false;
                    ugUscite.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        #endregion


        #region Metodi per la Creazione di Tutti i Controlli nel Riepilogo

        /// <summary>
        /// Metodo per la Gestione della Lingua.
        /// </summary>
        private void CaricaLingua()
        {
            // Tooltips of the read, write and print buttons come from string table 21028, entries
            // 100 to 102.
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21028, this._datiglob.StringheGlobali, 100, true);
            this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21028, this._datiglob.StringheGlobali, 101, true);
            this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21028, this._datiglob.StringheGlobali, 102, true);
        }

        /// <summary>
        /// Builds the drop-down for the time unit column. The item values 0 and 1 are exactly what
        /// StructToForm derives from bit 7 of tempo_mono and what FormToStruct writes back to it.
        /// The display texts are entries 103 and 104.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMMISE()
        {
            Infragistics.Win.ValueList vlist = new Infragistics.Win.ValueList();

            vlist.ValueListItems.Add((object)0, StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 103, true));
            vlist.ValueListItems.Add((object)1, StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 104, true));

            return vlist;
        }

        /// <summary>
        /// Creazione della Struttura del Riepilogo degli Uscite.
        /// </summary>
        private void CreaRiepilogoUscite()
        {
            // Pulizia precedente del datasource.
            udUscite.Rows.Clear();

            // Imposta chiave della banda.
            udUscite.Band.Key = "RIGHE";

            // Definizione delle colonne del datasource.
            Infragistics.Win.UltraWinGrid.UltraGridGroup _gruppo = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup _gruppo2 = null;

            // Column positions 0 to 12 follow this order and are read by index in FormToStruct (0,
            // 2 to 9), in ugUscite_ClickCellButton (10, 11, 12) and in HeaderDrawUscite (2 to 9).
            // Inserting or moving a column shifts all of them, and StructToForm's row arrays must
            // match too.
            udUscite.Band.Columns.Add("_DESCRIZIONE");
            udUscite.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udUscite.Band.Columns.Add("_TEMPO_MONO", typeof(byte));
            udUscite.Band.Columns.Add("_UDM_TEMPO_MONO");
            udUscite.Band.Columns.Add("_NORM_CHIUSA");
            udUscite.Band.Columns.Add("_MONOSTRABILE");
            udUscite.Band.Columns.Add("_BUZZER");
            udUscite.Band.Columns.Add("_LAMPEGGIANTE");
            udUscite.Band.Columns.Add("_NO_DISATT");
            udUscite.Band.Columns.Add("_USO_FUTURO");
            udUscite.Band.Columns.Add("_ID");
            udUscite.Band.Columns.Add("_LISTA_EVENTI");
            udUscite.Band.Columns.Add("_LISTA_CODICI");

            // Header MultiLinea
            ugUscite.DisplayLayout.Bands[0].ColHeaderLines = 10;

            // Group "ini" holds the description, physical name, time and unit columns. Group
            // "opzioni" puts the six option flags and the two list buttons under one caption. _ID
            // belongs to neither group.
            _gruppo = ugUscite.DisplayLayout.Bands[0].Groups.Add("ini", "");

            _gruppo.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            _gruppo.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            _gruppo.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            _gruppo.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            // The group caption is entry 105. The column captions set below are later blanked for
            // positions 2 to 9 by the draw filter, which paints its own text.
            _gruppo2 = ugUscite.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 105, true));
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            _gruppo2.Columns.Add(ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);

            // Creazione stile
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
            // The unit column becomes a drop-down bound to GetUDMMISE's list. The six option
            // columns become check boxes holding the booleans read from opzioni. The two list
            // columns show buttons whose clicks reach ugUscite_ClickCellButton.
            ugUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ugUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            // Descrizione delle Caption
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 106, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 107, true);
            // The MaxValue of 125 set just below keeps the time within the low 7 bits.
            // FormToStruct then uses bit 7 for the unit, so a value of 128 or more would collide
            // with the unit flag.
            ugUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 108, true);
            // Setting max value
            ugUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = (object)125;
            // Binds the 0/1 unit list, so the cell shows the text while the row keeps the number.
            ugUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();
            ugUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 109, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 110, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 111, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 112, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 113, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 114, true);
            ugUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;

            // Indici per non permetterne la modifica
            ugUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            // _ID stays hidden but is the key every handler uses to reach _ram.Terminali. Hiding
            // _LISTA_CODICI hides its button as well, so only the events list can be opened from
            // the grid.
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Hidden = true;
            ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Hidden = true;

            // Impostazione grandezza massima della descrizione
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = (int)general.MAX_CARATTERI;

            // Widths are set once the columns exist. The draw filter attached next replaces the
            // header text of columns 2 to 12, keeping the drawn headers in step with the narrow
            // 40-pixel option columns.
            RidimensionaColonneUscite();

            // Filtraggio dell'evento DrawFilter per la gestione della visualizzazione della testatina delle colonne.
            ugUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
        }

        /// <summary>
        /// Metodo richiamato per la ridimensione delle colonne secondo le modifiche applicate.
        /// </summary>
        private void RidimensionaColonneUscite()
        {
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            ugUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Width = 60;
            // _DESCRIZIONE is assigned twice; the later value of 140 is the one that stays.
            ugUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            ugUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
            ugUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            ugUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
        }

        /// <summary>
        /// Draws the given text inside Rect in black, 8-point regular Microsoft Sans Serif. The
        /// draw filter calls it for each option header, so headers can be narrower than a
        /// horizontal caption would need.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string testo = _testo;

            FontFamily fnt = new FontFamily("Microsoft Sans Serif");
            Font fnt1 = new Font(fnt, 8f, FontStyle.Regular, GraphicsUnit.Point);

            PointF puntocomandi = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat strformat = new StringFormat();
            SolidBrush WriteStyle = new SolidBrush(Color.FromArgb(255, 0, 0, 0));

            // DirectionVertical lays the characters out top to bottom, which is how the header
            // texts fit the narrow option columns despite the method's name.
            strformat.FormatFlags = StringFormatFlags.DirectionVertical;

            graf.DrawString(testo, fnt1, WriteStyle, Rect, strformat);
        }

        #endregion


        #region Procedure di Gestione FormToStruct e StructToForm

        /// <summary>
        /// Caricamento dei dati dal DataSource al Tag Globale.
        /// </summary>
        public void FormToStruct()
        {
            // Any exception ends the copy at the failing row: rows already processed stay written
            // to _ram, later rows keep their previous values, and nothing is reported.
            try
            {
                // Contatore
                byte cnt = 0;
                byte id;

                // Carica il contenuto delle colonne nel TAG Globale.
                for (cnt = 0; cnt < this.ugUscite.Rows.Count; cnt++)
                {
                    // Configurazioni varie dell'uscita...
                    id = Convert.ToByte(ugUscite.Rows[cnt].Cells["_ID"].Value);
                    // Rows are matched to terminals through the hidden _ID, not through row
                    // position, because StructToForm skips terminals of other types. The other
                    // cells are then read by position: 0, 2 and 4 to 9.
                    _ram.Descrizioni.terminali[id].descrizione = Convert.ToString(ugUscite.Rows[cnt].Cells[0].Value);
                    // Column 2 holds only the 7-bit time. Example: 30 with unit 1 becomes 30, then
                    // bit 7 is set, giving 158 (0x9E). With unit 0, bit 7 is cleared and 30 stays.
                    _ram.Terminali[id].tempo_mono = Convert.ToByte(ugUscite.Rows[cnt].Cells[2].Value);

                    // The unit is taken from udUscite's row at the same index rather than from the
                    // grid cell. Its value is 0 or 1 from the unit list.
                    if (Convert.ToByte(udUscite.Rows[cnt].GetCellValue(3)) == 0)
                        _ram.Terminali[id].tempo_mono = myLib.general.SetBit(_ram.Terminali[id].tempo_mono, 7, false);
                    else
                        _ram.Terminali[id].tempo_mono = myLib.general.SetBit(_ram.Terminali[id].tempo_mono, 7, true);

                    // Check boxes in columns 4 to 9 map in order to opzioni bits 0 to 5. Bits 6
                    // and 7 of opzioni are not touched here.
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 0, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[4].Value));
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 1, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[5].Value));
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 2, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[6].Value));
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 3, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[7].Value));
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 4, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[8].Value));
                    _ram.Terminali[id].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[id].opt_out.opzioni, 5, Convert.ToBoolean(ugUscite.Rows[cnt].Cells[9].Value));
                }
            }
            catch (Exception) { } // Ignorata eccezione.
        }

        /// <summary>
        /// Caricamento dei dati dal Tag Globale al DataSource.
        /// </summary>
        public void StructToForm()
        {
            byte tempomono = 0;

            // Pulizia prima del caricamento dal TAG
            udUscite.Rows.Clear();

            // Scans every physical terminal index, and only types 1 and 2 become rows. Grid row
            // numbers and terminal ids therefore differ whenever other types come before them,
            // which is why _ID is stored per row. The rows are cleared first, so a reload after a
            // read or after the configuration dialog shows only the current _ram.
            for (int cnt = 0; cnt < general.MAX_NUM_TERMINALI_FISICI; cnt++)
            {
                if (_ram.Terminali[cnt].tipo_term == 1 || _ram.Terminali[cnt].tipo_term == 2)
                {
                    // Example: tempo_mono 158 (0x9E) has bit 7 set, so the unit becomes 1, and 158
                    // & 0x7F = 30 goes into column 2. A value of 30 gives unit 0 and time 30.
                    tempomono = 0;
                    if (myLib.general.IsBitSet(_ram.Terminali[cnt].tempo_mono, 7))
                        tempomono = 1;

                    // Recupero dati comuni
                    udUscite.Rows.Add(new object[] {
                        _ram.Descrizioni.terminali[cnt].descrizione,                 
                        _ram.Descrizioni.termDefault[cnt].descrizione,
                        (_ram.Terminali[cnt].tempo_mono & 0x7F), 
                        tempomono,
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 0),
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 1),
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 2),
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 3),
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 4),
                        myLib.general.IsBitSet(_ram.Terminali[cnt].opt_out.opzioni, 5),
                        cnt,
                        StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 123, true),
                        StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 124, true)
                    });
                }
            }
        }

        #endregion


        #region Procedure di Comunicazione con la Centrale.

        /// <summary>
        /// The firmware revision is read first, and the outputs are written only if that read
        /// succeeds. The bus is reset in either case, and write errors are shown in a message box.
        /// </summary>
        private void ToCom()
        {
            Comm Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            bool comStatus = Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab);

            if (comStatus)
            {
                try
                {
                    // The write progress is shown on the form's own toolbar bar, not on the _pb
                    // passed in by the main form.
                    Com.ScriviTerminali(ref _ram, ref toolStripProgressBar1);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }

            // Pulizia e Chiusura della Com.
            if (Com != null) Com.ResetBus();
            // The Comm instance is built per transfer and dropped here after the bus reset.
            Com = null;
        }

        private void FromCom()
        {
            // COMUNICAZIONE.
            Comm Com = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            // Same gate as ToCom: terminals are read only if the firmware revision read returns
            // true. On failure _ram is left as it was, and the StructToForm that follows simply
            // redraws it.
            bool comStatus = Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myMainForm._ActiveTab);

            if (comStatus)
            {
                try
                {
                    Com.LeggiTerminali(ref _ram, ref toolStripProgressBar1);
                    // Runs only after a LeggiTerminali call that did not throw. An exception from
                    // either call is swallowed, so _ram may hold a partial read with no message
                    // shown.
                    general.AggiornaVettoriUscite(ref _ram);
                }
                catch { }
            }

            Com = null;
        }

        #endregion


        #region Gestori degli Eventi sui Controlli UltraGrid ed i PictureBox

        /// <summary>
        /// Read sequence: lock the grid and first tab, read into _ram, rebuild the rows from _ram,
        /// unlock. StructToForm must follow FromCom, or the grid would keep showing values from
        /// before the read.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Cambio cursore
            this.Cursor = Cursors.WaitCursor;

            // Disabilitazione Operazioni
            AbilitaDisabilitaOperazioniCom(1);

            // Lettura da Centrale.
            FromCom();

            // Caricamento dei dati sul form.
            StructToForm();

            // Abilitazione Operazioni
            AbilitaDisabilitaOperazioniCom(0);

            // Cambio cursore
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Write sequence: ExitEditMode commits the cell being typed into, FormToStruct copies
        /// every row into _ram, and ToCom sends it. Without the commit, a value still in edit mode
        /// would not be in the row when FormToStruct reads it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Cambio cursore
            this.Cursor = Cursors.WaitCursor;

            // Disabilitazione Operazioni
            AbilitaDisabilitaOperazioniCom(1);

            // Notificazione update testi delle descrizioni.
            ugUscite.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);

            // Caricamento dei dati del Form nel TAG
            FormToStruct();

            // Invio alla Centrale.
            ToCom();

            // Abilitazione Operazioni
            AbilitaDisabilitaOperazioniCom(0);

            // Cambio cursore
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moving focus to the toolbar ends grid editing, so the pending value reaches its row
        /// before FormToStruct. The print form then works on the updated _ram and is shown modally.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Notifica focus modifiche in corso.
            toolStrip1.Focus();

            // Caricamento dei dati del Form nel TAG
            FormToStruct();

            // Passaggio a form stampe
            Velrovel_Stampe step = new Velrovel_Stampe(
                                            _ram, _datiglob, 106,
                                            _dettaglio, _Cliente,
                                            "", _myMainForm.gModello);
            step.ShowDialog();
        }

        /// <summary>
        /// Closing copies the grid back into _ram, so edits are kept in memory even without a write
        /// to the unit. The close itself is never cancelled.
        /// </summary>
        private void riepilogo_generico_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Caricamento dei dati del Form nel TAG
            FormToStruct();
        }

        /// <summary>
        /// Descriptions are pushed into _ram as soon as a cell commits, keyed by _ID. The
        /// ActiveCell check limits this to updates while a cell is active. Other columns wait for
        /// FormToStruct.
        /// </summary>
        private void ugUscite_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (ugUscite.ActiveCell != null)
            {
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    byte idRow = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                    _ram.Descrizioni.terminali[idRow].descrizione = Convert.ToString(e.Cell.Value);
                }
            }
        }

        /// <summary>
        /// Uses the UI element the mouse last entered, so it only makes sense inside a mouse
        /// handler. It returns true only over a column header whose column resolves to a
        /// CheckEditor in the first row, and it records that column in indiceColonna. Otherwise it
        /// stores -1, and an empty grid always gives false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Infragistics.Win.UIElement element = grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader header = element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            if (header != null)
            {
                if (ugUscite.Rows.Count > 0 && ugUscite.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    indiceColonna = header.Column.Index;
                    return true;
                }
                else
                {
                    indiceColonna = -1;
                    return false;
                }
            }
            else
            {
                indiceColonna = -1;
                return false;
            }
        }

        /// <summary>
        /// Same hit test without the check-box filter. It leaves indiceColonna unchanged.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            Infragistics.Win.UIElement element = grid.DisplayLayout.UIElement.LastElementEntered;
            Infragistics.Win.UltraWinGrid.ColumnHeader header = element.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
            if (header != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the cell in every row of the column picked by the last right-click. The menu opens
        /// only after isColumnCheckHeaderClick returned true, so indiceColonna is a check-box
        /// column when this runs.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugUscite.Rows.Count; i++)
            {
                ugUscite.Rows[i].Cells[indiceColonna].Value = true;
            }
        }

        /// <summary>
        /// Clears the same column in every row, with the same reliance on indiceColonna as
        /// SelectAll.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugUscite.Rows.Count; i++)
            {
                ugUscite.Rows[i].Cells[indiceColonna].Value = false;
            }
        }

        /// <summary>
        /// Flips each row on its own. Convert.ToBoolean turns the stored value back into a bool
        /// first, so an empty cell counts as false and becomes true.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            for (int i = 0; i < ugUscite.Rows.Count; i++)
            {
                ugUscite.Rows[i].Cells[indiceColonna].Value = !Convert.ToBoolean(ugUscite.Rows[i].Cells[indiceColonna].Value);
            }
        }

        /// <summary>
        /// The items are cleared and re-added on every call, which removes the designer's
        /// placeholder item and stops repeated right-clicks from stacking duplicates. Icons 1, 3
        /// and 5 of imageList2 are paired with the select, deselect and invert handlers.
        /// </summary>
        private void ConfiguraContextMenuSelezione(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(
                StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 125, true), imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(
                StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 126, true), imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(
                StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 127, true), imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// Reacts to the right button only. The menu opens at the click point in grid coordinates,
        /// and only when the header under the mouse belongs to a check-box column.
        /// </summary>
        private void ugUscite_MouseClick(object sender, MouseEventArgs e)
        {
            Point point;
            point = new Point();
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                point.X = e.X;
                point.Y = e.Y;
                if (isColumnCheckHeaderClick(sender))
                {
                    ConfiguraContextMenuSelezione(ref menuselezione);
                    menuselezione.Show(ugUscite, point);
                }
            }
        }

        /// <summary>
        /// Saves the grid into _ram first, so the configuration dialog sees pending edits. All rows
        /// are reloaded afterwards because the dialog works on _ram. Any exception is swallowed,
        /// including one from the reselect.
        /// </summary>
        private void ugUscite_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                // Caricamento dei dati del Form nel TAG
                FormToStruct();

                // Row position is kept so the same slot can be reselected after the reload. It
                // points at the same terminal only while the set of shown terminals is unchanged.
                int position = e.Cell.Row.Index;

                Centrale6.Velrovel_ConfiguraTerminali config;
                short tipoCentrale = 0;
                short tipoLed = 0;
                short tipoFunzionale = 0;

                short value = Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);

                // Ids at or above MAX_NUM_ZONE are shifted down by it, so MAX_NUM_ZONE + 3 becomes
                // 3. Smaller ids pass unchanged. Convert.ToByte throws if the difference exceeds
                // 255.
                if (value >= general.MAX_NUM_ZONE)
                    value = Convert.ToByte(value - general.MAX_NUM_ZONE);

                config = new Velrovel_ConfiguraTerminali(ref _ram, ((short)(value)), _datiglob, _Cliente,
                    tipoCentrale, tipoLed, tipoFunzionale, ref _myMainForm);
                config.ShowDialog();

                config.Close();
                config.Dispose();
                config = null;

                // Caricamento dati terminale.
                StructToForm();

                ugUscite.ActiveRow = ugUscite.Rows[position];
            }
            catch { }
        }

        /// <summary>
        /// Fills the floating grid with the events that switch output IDUscita on or off. index and
        /// IDUscita are the grid row and its _ID. Their original values are stored in every row, so
        /// GridListaOggetti_ClickCellButton can rebuild the same list after removing a link.
        /// </summary>
        private void ImpostaPannelloListaEventi(int index, int IDUscita)
        {
            int GruppoEventi = 0;
            int i = 0;

            string DescrizioneGruppo = "";
            string DescrizioneCompleta = "";

            // The events list opens 120 pixels below the grid top; the codes list opens at 170.
            pnlListaOggetti.Left = ugUscite.Left;
            pnlListaOggetti.Top = 120 + ugUscite.Top;
            pnlListaOggetti.Visible = true;
            int indice = index;
            int iduscita = IDUscita;

            ultraDataSource2.Rows.Clear();

            ultraDataSource2.Band.Key = "RIGHE";
            // The codes list reuses this data source with one column, so the nine columns are
            // rebuilt each time. They are positional: 3 is the event index, 4 the converted output
            // id, 5 the on/off tag, and 7 and 8 the original row and id.
            ultraDataSource2.Band.Columns.Clear();

            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Nome descrittivo delle colonne
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 128, true);

            // Dimensioni delle colonne.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 129, true);

            // Visibilità delle colonne.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            // Converts the row's _ID to the numbering passed to the isAltraUscita checks.
            // Non-negative ids move up by one (_ID 4 gives 5), and negative ids map past the zones
            // (-2 gives MAX_NUM_ZONE + 2).
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            else
                IDUscita++;

            bool trovato = false;

            // Events whose group comes back negative are skipped. The others get a group caption
            // from table 21003 at 100 + group, followed by the event's own text when that text is
            // not empty.
            for (i = 0; i < (int)general.MAX_NUM_EVENTI; i++)
            {
                GruppoEventi = general.DeterminaGruppoEvento(i);

                if (GruppoEventi < 0)
                    continue;

                DescrizioneGruppo = StringheFunct.CercaStringa(21003, _datiglob.StringheGlobali, (short)(100 + GruppoEventi), true);

                if (general.CodificaDescrizioneEventi1(_ram, GruppoEventi, i) != "")
                    DescrizioneCompleta = DescrizioneGruppo + " - " + general.CodificaDescrizioneEventi1(_ram, GruppoEventi, i);
                else
                    DescrizioneCompleta = DescrizioneGruppo;

                // One event can produce two rows, one for activation and one for restore, tagged
                // "on_altra" and "off_altra". The removal handler uses the tag to pick which mask
                // to clear.
                if (general.isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.Eventi[i].output_added_on, Convert.ToByte(IDUscita)))
                {
                    trovato = true;
                    ultraDataSource2.Rows.Add(new object[]
                    {
                        StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 130, true),
                        DescrizioneCompleta,
                        "",
                        i,
                        IDUscita,
                        "on_altra",
                        "uscita",
                        indice,
                        iduscita
                    });
                }

                if (general.isAltraUscitaRipristino(_ram.OutAddrOff, _ram.Eventi[i].output_added_off, Convert.ToByte(IDUscita)))
                {
                    trovato = true;
                    ultraDataSource2.Rows.Add(new object[]
                    {
                        StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 131, true),
                        DescrizioneCompleta,
                        "",
                        i,
                        IDUscita,
                        "off_altra",
                        "uscita",
                        indice,
                        iduscita
                    });
                }
            }

            // When no event matches, a single placeholder row is added, and only its first two
            // cells are filled.
            if (!trovato)
            {
                ultraDataSource2.Rows.Add(new object[]
                {
                    "",
                    StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 132, true)
                });
            }
        }

        /// <summary>
        /// Lists the codes whose out_enable mask has this output's bit set. The output id is first
        /// turned into a byte index into out_enable and a bit position within that byte.
        /// </summary>
        private void ImpostaPannelloListaCodici(int index, int IDUscita)
        {
            byte indice = 0;
            byte posizione = 0;

            pnlListaOggetti.Left = ugUscite.Left;
            pnlListaOggetti.Top = 170 + ugUscite.Top;
            pnlListaOggetti.Visible = true;

            ultraDataSource2.Rows.Clear();

            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();

            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Nome descrittivo delle colonne
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(21028,
                _datiglob.StringheGlobali, 134, true);

            // Dimensioni delle colonne.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

            // Negative ids -n use byte 0, bit n - 1; for example, -3 gives bit 2.
            if (IDUscita < 0)
            {
                IDUscita = (IDUscita * (-1)) - 1;

                indice = 0;
                posizione = Convert.ToByte(IDUscita);
            }
            else
            {
                // Non-negative ids work out to byte id / 8, bit id % 8. For example, id 0 becomes
                // 1, giving byte 0, bit 0. Id 7 becomes 8, a multiple of 8, giving byte 0, bit 7.
                // Id 8 becomes 9, giving byte 1, bit 0.
                IDUscita++;

                if (IDUscita % 8 == 0)
                {
                    indice = Convert.ToByte((IDUscita / 8) - 1);
                    posizione = 7;
                }
                else
                {
                    indice = Convert.ToByte(IDUscita / 8);
                    posizione = Convert.ToByte((IDUscita % 8) - 1);
                }
            }

            bool trovato = false;
            // Every code is checked. Matches are listed in code order, one row per code, using its
            // description.
            for (int i = 0; i < (int)general.MAX_NUM_CODICI; i++)
            {
                if (myLib.general.IsBitSet(_ram.Codici[i].out_enable[indice], posizione))
                {
                    trovato = true;
                    ultraDataSource2.Rows.Add(new object[]
                        {
                            _ram.Descrizioni.codici[i].descrizione
                        });
                }
            }

            // When no code enables the output, one placeholder text row is shown instead.
            if (!trovato)
            {
                ultraDataSource2.Rows.Add(new object[]
                {
                    StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 133, true)
                });
            }
        }

        /// <summary>
        /// Column 11 opens the events list and column 12 the codes list, both for the output whose
        /// _ID sits in cell 10. Button clicks in other columns are ignored.
        /// </summary>
        private void ugUscite_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Index == 11)
                ImpostaPannelloListaEventi(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
            else if (e.Cell.Column.Index == 12)
                ImpostaPannelloListaCodici(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
        }

        /// <summary>
        /// Closing only hides the panel; its rows stay until the next list call clears them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlListaOggetti.Visible = false;
        }

        /// <summary>
        /// Handles the button in the _SPUNTA column of an event row. Cell 4 holds the converted
        /// output id, and rows where it is empty are ignored.
        /// </summary>
        private void GridListaOggetti_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value.ToString() != "")
            {
                int IDUscita = Convert.ToInt32(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value);

                byte byteOn = 0;
                byte byteOff = 0;
                byte posizione = 0;
                bool trovatoOn = false;
                bool trovatoOff = false;

                // Looks for the slot of OutAddrOn that holds this output id. That slot's number is
                // the bit to clear in the event's output_added_on. If no slot matches, nothing is
                // cleared.
                for (posizione = 0; posizione < _ram.OutAddrOn.Length; posizione++)
                {
                    if (_ram.OutAddrOn[posizione] == Convert.ToByte(IDUscita))
                    {
                        byteOn = posizione;
                        trovatoOn = true;
                        break;
                    }
                }
                if (trovatoOn && GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on_altra")
                    _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on = myLib.general.SetBit(_ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_on, byteOn, false);

                // Same search in OutAddrOff for the restore mask. A row tagged "off_altra" clears
                // that bit of output_added_off. Because each row carries only one tag, a click
                // clears at most one link.
                posizione = 0;
                for (posizione = 0; posizione < _ram.OutAddrOff.Length; posizione++)
                {
                    if (_ram.OutAddrOff[posizione] == Convert.ToByte(IDUscita))
                    {
                        byteOff = posizione;
                        trovatoOff = true;
                        break;
                    }
                }
                if (trovatoOff && GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off_altra")
                    _ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.Eventi[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].output_added_off, byteOff, false);

                // The list is rebuilt from _ram using the original row index and _ID stored in the
                // clicked row. The removed link disappears, and the id conversion starts again
                // from the unconverted value.
                ImpostaPannelloListaEventi(Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_index"].Value),
                    Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_or_iduscita"].Value));
            }
        }

        #endregion


        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// The designer container owns both image lists and both context menus, so disposing it
        /// releases them before the base form cleanup.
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
        /// Builds the controls and wires the handlers above: the toolbar clicks, the grid's
        /// AfterCellUpdate, ClickCellButton, DoubleClickCell and MouseClick, the list grid's
        /// ClickCellButton, the panel's close picture, and FormClosing. The read and write buttons
        /// and the progress bar start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Riepilogo_Uscite));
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.udUscite = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugUscite = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.udUscite)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugUscite)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.toolStrip1.Size = new System.Drawing.Size(702, 25);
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
            // ugUscite
            // 
            this.ugUscite.DataSource = this.udUscite;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugUscite.DisplayLayout.Appearance = appearance1;
            this.ugUscite.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugUscite.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugUscite.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugUscite.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugUscite.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugUscite.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugUscite.DisplayLayout.MaxColScrollRegions = 1;
            this.ugUscite.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugUscite.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugUscite.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugUscite.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUscite.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugUscite.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUscite.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugUscite.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugUscite.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugUscite.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugUscite.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugUscite.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugUscite.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugUscite.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugUscite.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugUscite.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugUscite.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugUscite.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugUscite.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugUscite.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugUscite.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugUscite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUscite.Location = new System.Drawing.Point(0, 0);
            this.ugUscite.Name = "ugUscite";
            this.ugUscite.Size = new System.Drawing.Size(702, 621);
            this.ugUscite.TabIndex = 57;
            this.ugUscite.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugUscite.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugUscite_AfterCellUpdate);
            this.ugUscite.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugUscite_ClickCellButton);
            this.ugUscite.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugUscite_DoubleClickCell);
            this.ugUscite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugUscite_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.ugUscite);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(702, 621);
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
            // pnlListaOggetti
            // 
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Location = new System.Drawing.Point(1, 160);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(530, 243);
            this.pnlListaOggetti.TabIndex = 60;
            this.pnlListaOggetti.Visible = false;
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance13;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance21;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Left;
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance24;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 18);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(524, 224);
            this.GridListaOggetti.TabIndex = 58;
            this.GridListaOggetti.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(514, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Velrovel_Riepilogo_Uscite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 646);
            this.Controls.Add(this.pnlListaOggetti);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Velrovel_Riepilogo_Uscite";
            this.Text = "_Uscite";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.riepilogo_generico_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.udUscite)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugUscite)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.pnlListaOggetti.ResumeLayout(false);
            this.pnlListaOggetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        #region Classe di Gestione della Visualizzazione in Verticale

        /// <summary>
        /// Draw filter set on the summary grid. It takes over painting of the column header text so
        /// the option columns can show vertical captions from string table 21028.
        /// </summary>
        private class HeaderDrawUscite : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawUscite(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            /// <summary>
            /// Asks for the BeforeDrawForeground phase on column headers and row selectors only;
            /// every other element is drawn by the grid as usual.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if ((drawParams.Element as Infragistics.Win.UltraWinGrid.HeaderUIElement) != null)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                else if ((drawParams.Element as Infragistics.Win.UltraWinGrid.RowSelectorUIElement) != null)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                else return Infragistics.Win.DrawPhase.None;
            }

            /// <summary>
            /// For band 0 columns other than 0 and 1, the caption is cleared and a text is drawn
            /// vertically in its place. Returning true stops the grid from drawing its own header
            /// foreground over it.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = ((Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)));
                    if (column != null)
                    {
                        if (column.Band.Index == 0)
                        {
                            if (column.Index != 0 && column.Index != 1)
                            {
                                // Clearing the caption on every paint overrides the captions set
                                // in CreaRiepilogoUscite for these columns.
                                column.Header.Caption = "";
                                string stringa = "";
                                // Positions 2 to 9 get entries 115 to 122. Positions 10 to 12 fall
                                // through the switch with an empty string, so their headers show
                                // no text.
                                switch (column.Index)
                                {
                                    case 2:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 115, true);
                                        break;
                                    case 3:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 116, true);
                                        break;
                                    case 4:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 117, true);
                                        break;
                                    case 5:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 118, true);
                                        break;
                                    case 6:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 119, true);
                                        break;
                                    case 7:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 120, true);
                                        break;
                                    case 8:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 121, true);
                                        break;
                                    case 9:
                                        stringa = StringheFunct.CercaStringa(21028, _datiglob.StringheGlobali, 122, true);
                                        break;
                                }
                                DisegnaTestoOrizzontale(stringa, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                return true;
                            }
                        }
                        else return false;
                    }
                    else return false;
                }
                // Row selectors, and headers that return nothing above, reach this point and are
                // drawn by the grid normally.
                return false;
            }
        }

        #endregion


    }
}
