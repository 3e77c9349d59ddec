/*
 * Edits the table of 15 holiday entries in _Tag_Ram.Festivita through an UltraGrid, with one grid
 * row per array entry at the same index. On Load the captions are set, Inizializza adds the 15
 * rows with defaults and StructToForm copies the stored entries over them, and on close
 * FormToStruct copies the grid back. The read button checks the panel lock with VerificaBloccoRW,
 * then FromCom fills the array over the link and StructToForm shows it. The write button checks
 * the lock, commits the grid with FormToStruct and sends the array with ToCom, and each link
 * operation builds its own Comm on CommSettings[3], which it opens, initialises and closes before
 * returning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Centrale4
{
    public class FrmFestivita : Form
    {
        /// <summary>
        /// Holds the Festivita array that the grid mirrors, and Centrale.Blocco, the lock that
        /// VerificaBloccoRW compares against the panel.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed by ref to every Comm that is built, and its Modello is handed to init_com_rw.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Shows exactly 15 rows after Inizializza, and row index a always matches
        /// _Tag_Ram.Festivita[a] in every copy loop.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid griglia;
        /// <summary>
        /// Hidden at start, and passed by ref to LeggiFestivita and ScriviFestivita so that they
        /// can report progress on it.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments and builds the controls. The grid has no rows until the Load
        /// handler runs Inizializza, so FormToStruct and StructToForm must not be called before
        /// Load.
        /// </summary>
        public FrmFestivita(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Trasferisco i dati presenti nel form nella struttura dati
        /// </summary>
        public void FormToStruct()
        {
            // Needs at least 15 grid rows and at least 15 Festivita entries, or Rows[a] or
            // Festivita[a] throws. Only the columns listed below are written back, and every other
            // field of each entry keeps its value.
            int a;

            // Moving the active row off the row being edited makes the grid commit any pending
            // cell edit before the values are read. It moves to row 0, or to the last row when row
            // 0 is the active one. Nothing is moved when no row is active.
            if (griglia.ActiveRow != null)
                griglia.ActiveRow = griglia.ActiveRow.Index != 0 ? griglia.Rows[0] : griglia.Rows[griglia.Rows.Count - 1];

            for (a = 0; a < 15; a++)
            {
                // Convert.ToString turns an empty cell into an empty label.
                _Tag_Ram.Festivita[a].Label = System.Convert.ToString(griglia.Rows[a].Cells["Festivita"].Value);
                // A null cell converts to 0, and the "any" value 255 set by Inizializza passes
                // through as 255. A day of 15 is stored as byte 15.
                _Tag_Ram.Festivita[a].Day = System.Convert.ToByte(griglia.Rows[a].Cells["giorno"].Value);
                _Tag_Ram.Festivita[a].Month = System.Convert.ToByte(griglia.Rows[a].Cells["mese"].Value);
                // Example: a cell holding 2031 is stored as 31, and one holding 255 is stored as
                // 255.
                if (System.Convert.ToInt16(griglia.Rows[a].Cells["Anno"].Value) != 255)
                {
                    // Year is stored as an offset from 2000 in one byte, so 2027 goes to the panel
                    // as 27. The value 255 means "any year" and is passed through unchanged. A
                    // year below 2000 or above 2255 makes ToByte throw.
                    _Tag_Ram.Festivita[a].Year = System.Convert.ToByte(System.Convert.ToInt16(griglia.Rows[a].Cells["Anno"].Value) - 2000);
                }
                else
                {
                    _Tag_Ram.Festivita[a].Year = System.Convert.ToByte(System.Convert.ToInt16(griglia.Rows[a].Cells["Anno"].Value));
                }
                // Each weekday checkbox sets or clears its own bit in DayOfWeek. Bits not covered
                // by the seven columns keep their previous value.
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Domenica), System.Convert.ToBoolean(griglia.Rows[a].Cells["Domenica"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Lunedi), System.Convert.ToBoolean(griglia.Rows[a].Cells["Lunedi"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Martedi), System.Convert.ToBoolean(griglia.Rows[a].Cells["Martedi"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Mercoledi), System.Convert.ToBoolean(griglia.Rows[a].Cells["Mercoledi"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Giovedi), System.Convert.ToBoolean(griglia.Rows[a].Cells["Giovedi"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Venerdi), System.Convert.ToBoolean(griglia.Rows[a].Cells["Venerdi"].Value));
                _Tag_Ram.Festivita[a].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Sabato), System.Convert.ToBoolean(griglia.Rows[a].Cells["Sabato"].Value));
                // Endurance is set from Durata only for checked rows, so unchecking a row discards
                // its duration in the structure, though the grid cell still shows it.
                if (System.Convert.ToBoolean(griglia.Rows[a].Cells["Attivo"].Value))
                {
                    // Durata is read through ToChar and then cast to byte, so a stored count of 5
                    // becomes byte 5. The grid caps Durata at 0..99, which keeps it inside a byte.
                    _Tag_Ram.Festivita[a].Endurance = (byte)System.Convert.ToChar(griglia.Rows[a].Cells["Durata"].Value);
                }
                else
                {
                    _Tag_Ram.Festivita[a].Endurance = 0;
                }
                // Attiva follows the duration and not the checkbox. A row that is checked but has
                // a duration of 0 is stored as inactive.
                if (_Tag_Ram.Festivita[a].Endurance > 0) _Tag_Ram.Festivita[a].Attiva = true; else _Tag_Ram.Festivita[a].Attiva = false;
            }
        }

        /// <summary>
        /// Trasferisco i dati presenti nella struttura dati nel form
        /// </summary>
        public void StructToForm()
        {
            // Overwrites every editable cell in rows 0 to 14 from the structure, including the
            // default labels and the 255 values that Inizializza placed there.
            int a;

            for (a = 0; a < 15; a++)
            {
                griglia.Rows[a].Cells["Festivita"].Value = _Tag_Ram.Festivita[a].Label;
                // Day and month are shown as stored, so 255 stays 255 in the cell.
                griglia.Rows[a].Cells["Giorno"].Value = _Tag_Ram.Festivita[a].Day;
                griglia.Rows[a].Cells["Mese"].Value = _Tag_Ram.Festivita[a].Month;
                // Both branches below overwrite this assignment. When Year is 255, the cell ends
                // up holding 255 and not 2255.
                griglia.Rows[a].Cells["Anno"].Value = 2000 + _Tag_Ram.Festivita[a].Year;
                if (_Tag_Ram.Festivita[a].Year != 255)
                {
                    griglia.Rows[a].Cells["Anno"].Value = 2000 + _Tag_Ram.Festivita[a].Year;
                }
                else
                {
                    griglia.Rows[a].Cells["Anno"].Value = _Tag_Ram.Festivita[a].Year;
                }
                // Each weekday cell is true when the matching bit of DayOfWeek is set, the inverse
                // of the SetBit calls in FormToStruct.
                griglia.Rows[a].Cells["Domenica"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Domenica));
                griglia.Rows[a].Cells["Lunedi"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Lunedi));
                griglia.Rows[a].Cells["Martedi"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Martedi));
                griglia.Rows[a].Cells["Mercoledi"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Mercoledi));
                griglia.Rows[a].Cells["Giovedi"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Giovedi));
                griglia.Rows[a].Cells["Venerdi"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Venerdi));
                griglia.Rows[a].Cells["Sabato"].Value = myLib.general.IsBitSet(_Tag_Ram.Festivita[a].DayOfWeek, System.Convert.ToByte(general.DaysOfWeek.Sabato));
                // Durata is shown even when Attiva is false, and FormToStruct then writes it back
                // as 0 unless the row is checked.
                griglia.Rows[a].Cells["Durata"].Value = _Tag_Ram.Festivita[a].Endurance;
                griglia.Rows[a].Cells["Attivo"].Value = _Tag_Ram.Festivita[a].Attiva;
            }
            // This runs in a second pass, after every Attivo cell has been filled, so each row's
            // state is read from final values.
            for (a = 0; a < 15; a++)
            {
                // Each row's enabled state is taken from its Attivo cell.
                AbilitaRiga(a, System.Convert.ToBoolean(griglia.Rows[a].Cells["Attivo"].Value));
            }
        }

        /// <summary>
        /// Eseguo la funzione di caricamento delle label della lingua selezionata
        /// </summary>
        public void CaricaLingua()
        {
            // Every caption is looked up by id in _DatiGlobali.StringheGlobali. The tooltips and
            // most headers pass 0 as the third argument, and Attivo passes 2.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);		// Lettura
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);		// Scrittura
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);		// Printer
            griglia.DisplayLayout.Bands[0].Columns["Attivo"].Header.Caption = myLib.StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali, 2, true);
            griglia.DisplayLayout.Bands[0].Columns["Festivita"].Header.Caption = myLib.StringheFunct.CercaStringa(7021, _DatiGlobali.StringheGlobali, 0, true);
            // The seven weekday headers all use id 7022 and differ only in the third argument,
            // from 100 for Domenica up to 106 for Sabato.
            griglia.DisplayLayout.Bands[0].Columns["Domenica"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 100, true);
            griglia.DisplayLayout.Bands[0].Columns["Lunedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 101, true);
            griglia.DisplayLayout.Bands[0].Columns["Martedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 102, true);
            griglia.DisplayLayout.Bands[0].Columns["Mercoledi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 103, true);
            griglia.DisplayLayout.Bands[0].Columns["Giovedi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 104, true);
            griglia.DisplayLayout.Bands[0].Columns["Venerdi"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 105, true);
            griglia.DisplayLayout.Bands[0].Columns["Sabato"].Header.Caption = myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 106, true);
            griglia.DisplayLayout.Bands[0].Columns["Durata"].Header.Caption = myLib.StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali, 0, true);
            griglia.DisplayLayout.Bands[0].Columns["Giorno"].Header.Caption = myLib.StringheFunct.CercaStringa(7024, _DatiGlobali.StringheGlobali, 0, true);
            griglia.DisplayLayout.Bands[0].Columns["Mese"].Header.Caption = myLib.StringheFunct.CercaStringa(7025, _DatiGlobali.StringheGlobali, 0, true);
            griglia.DisplayLayout.Bands[0].Columns["Anno"].Header.Caption = myLib.StringheFunct.CercaStringa(7026, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Abilita o disabilita la riga specificata a seconda del parametro passato alla funzione
        /// </summary>
        /// <param name="i">Indice della riga</param>
        /// <param name="attiva">Sono o no abilitati tutti i campi della riga</param>
        private void AbilitaRiga(int i, bool attiva)
        {
        }

        /// <summary>
        /// Eseguo l'inizializzazione della grid di festività
        /// </summary>
        public void Inizializza()
        {
            // Meant to run once, from Load. A second call would append rows 15 to 29 while the
            // loop kept writing rows 0 to 14.
            int a;

            for (a = 0; a < 15; a++)
            {
                // Rows are added to the data source first, because griglia.Rows[a] only exists
                // once row a has been added there.
                ultraDataSource1.Rows.Add();
                // 255 is the "any" value for day, month and year, matching the 255 that
                // FormToStruct passes through for the year.
                griglia.Rows[a].Cells["giorno"].Value = 255;
                griglia.Rows[a].Cells["mese"].Value = 255;
                griglia.Rows[a].Cells["anno"].Value = 255;
                // Rows are labelled "Festività 1" to "Festività 15" until StructToForm replaces
                // them with the stored labels.
                griglia.Rows[a].Cells["Festivita"].Value = "Festività " + (a + 1);
                // Every row starts unchecked, and StructToForm then sets the stored state.
                griglia.Rows[a].Cells["Attivo"].Value = false;
                AbilitaRiga(a, false);
            }
            // The day dropdown offers 1 to 31 for every month, so impossible dates such as 31 for
            // month 2 can still be chosen.
            griglia.DisplayLayout.Bands[0].Columns["giorno"].ValueList = Funzioni.GetValueList(1, 31, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["giorno"].Style = ColumnStyle.DropDownList;

            // The month dropdown offers 1 to 12.
            griglia.DisplayLayout.Bands[0].Columns["mese"].ValueList = Funzioni.GetValueList(1, 12, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["mese"].Style = ColumnStyle.DropDownList;

            // The year dropdown offers this year through ten years ahead. A year loaded from the
            // panel that falls outside this range has no entry in the list.
            griglia.DisplayLayout.Bands[0].Columns["anno"].ValueList = Funzioni.GetValueList(DateTime.Now.Year, DateTime.Now.Year + 10, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["anno"].Style = ColumnStyle.DropDownList;

        }

        /// <summary>
        /// Runs once when the form is first shown, before the user can press any button.
        /// </summary>
        private void FrmFestivita_Load(object sender, EventArgs e)
        {
            // Captions are loaded before Inizializza adds the rows, and StructToForm runs last so
            // that the panel data overwrites the defaults set there.
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// Runs after the form has closed, so a failing conversion in FormToStruct surfaces here
        /// and not while the user is editing.
        /// </summary>
        private void FrmFestivita_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The grid is copied back into _Tag_Ram on close, so any edits survive in the shared
            // structure even if they were never written to the panel.
            FormToStruct();
        }

        /// <summary>
        /// Eseguo tutte le azioni collegate allo scatenarsi degli eventi delle celle quando cambiano di valore
        /// </summary>
        private void griglia_CellChange(object sender, CellEventArgs e)
        {
            // Keys are compared in lower case, so a change in the capitalisation of a column key
            // does not stop the match.
            if (e.Cell.Column.Key.ToLower() == "attivo")
            {
                // The negation assumes that Value still holds the state from before the click when
                // CellChange fires.
                AbilitaRiga(e.Cell.Row.Index, !Convert.ToBoolean(e.Cell.Value));
            }
            // Durata is the only other column handled here, and edits to every other column need
            // no action at change time.
            if (e.Cell.Column.Key.ToLower() == "durata")
            {
                // An empty duration, shown only as mask underscores, is replaced by 0 so that
                // FormToStruct can convert it.
                if (e.Cell.Text.Trim('_') == "")		// Non è un numero valido
                {

                    e.Cell.Value = 0;
                }
            }
        }

        /// <summary>
        /// Handles the read button. The panel is read only when the lock check passes, and nothing
        /// in the grid changes otherwise.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the read finishes, which blocks a second click while
            // the link is busy.
            toolStripButton1.Enabled = false;
            // VerificaBloccoRW opens and closes its own link, so a read opens the link twice: once
            // for the lock and once for the data.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                // The grid is refreshed only after a successful lock check, because FromCom fills
                // _Tag_Ram.Festivita directly.
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Handles the write button, and it is disabled for the whole lock check and transfer in
        /// the same way as the read button.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            // When err_manager rejects the lock result, the grid is not committed and nothing is
            // sent.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The grid is committed into _Tag_Ram first, because ToCom sends whatever that
                // structure holds.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Verifico se c'è l'autorizzazione alla lettura / scrittura della centrale fisica
        /// </summary>
        public int VerificaBloccoRW()
        {
            // Returns 0 when the panel lock is accepted, -1 when the link cannot be opened, the
            // code from init_com_rw when err_manager rejects it, and -6 when the lock read from
            // the panel differs from _Tag_Ram.Centrale.Blocco.
            string str;
            int Blocco = -1;

            // Each call builds a new Comm, and no connection is kept between operations.
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            // Slot 3 of CommSettings is the connection used by this method, FromCom and ToCom
            // alike.
            if (com.openComm(_DatiGlobali.CommSettings[ 3], _DatiGlobali.StringheGlobali) != -1)
            {
                int res = com.init_com_rw(1, true, _Cliente.Modello);			// Inizializzo la comunicazione, blocco
                if (!general.err_manager(res, _DatiGlobali))
                {
                    // The link is closed on every exit path once it has been opened, including
                    // early returns.
                    Cursor = Cursors.Default;
                    com.close();
                    return res;
                }
                // The lock is read before the link is closed, and the comparison below works only
                // on the returned string.
                str = com.LeggiBlocco();
                com.close();

                // A lock of "0000" is accepted for any panel, in line with the existing comment
                // about the plugin. Any other value must equal the stored panel lock.
                if (str == "0000") Blocco=0;                            // Installato solo plugin
                else if (str == _Tag_Ram.Centrale.Blocco) Blocco=0 ;    // Blocco Centrale Ok!!!
                else Blocco = -6;                                       // Lettura blocco centrale errato
            }
            // Blocco stays at -1 when openComm returns -1.
            return Blocco;
        }

        /// <summary>
        /// Eseguo la lettura delle festività
        /// </summary>
        private void FromCom()
        {
            // Fills _Tag_Ram.Festivita from the panel and leaves the grid alone, and the caller
            // refreshes the grid afterwards.
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            // The wait cursor is reset both on the early return and at the end of the method.
            Cursor = Cursors.WaitCursor;
            if (com.openComm(_DatiGlobali.CommSettings[ 3], _DatiGlobali.StringheGlobali) != -1)
            {
                int res = com.init_com_rw(1, true, _Cliente.Modello);			// Inizializzo la comunicazione, blocco
                bool tmp2 = false;
                if (!general.err_manager(res, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    com.close();
                    return;
                }
                // The array is passed by ref, so LeggiFestivita writes the entries straight into
                // _Tag_Ram, and it returns false when the read fails.
                tmp2 = com.LeggiFestivita(0, ref _Tag_Ram.Festivita, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);

                com.close();
                // The link is closed before the message box opens, so the panel is free while the
                // user reads the message.
                if (!tmp2) System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Eseguo la scrittura delle festività
        /// </summary>
        private void ToCom()
        {
            // Holds the results of the write-channel commands, which are stored but not checked.
            bool tmp = false;
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            Cursor = Cursors.WaitCursor;
            if (com.openComm(_DatiGlobali.CommSettings[ 3], _DatiGlobali.StringheGlobali) != -1)
            {
                int res = com.init_com_rw(1, true, _Cliente.Modello);			// Inizializzo la comunicazione, blocco
                bool tmp2 = false;
                if (!general.err_manager(res, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    com.close();
                    return;
                }
                // The write channel is opened only when TipoComm is 2, and closed again at line
                // 309 whether or not the write succeeded. The results of these two commands are
                // not checked.
                if (_DatiGlobali.CommSettings[ 3].TipoComm == 2) tmp = com.InviaComando(6, 0, 0);		// In caso di comunicazione TCP/IP diretta, devo aprire il canale in scrittura

                // Sends the 15 entries as _Tag_Ram holds them at this moment, which is why the
                // caller runs FormToStruct first.
                tmp2 = com.ScriviFestivita(0, _Tag_Ram.Festivita, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);

                // The close command is sent whether or not ScriviFestivita succeeded, so the
                // channel opened above is always closed again.
                if (_DatiGlobali.CommSettings[ 3].TipoComm == 2) tmp = com.InviaComando(7, 0, 0);		// In caso di comunicazione TCP/IP diretta, devo chiudere il canale in scrittura

                com.close();
                // Message 174 is shown only when the transfer itself fails. Failures to open or
                // initialise the link are reported elsewhere or not at all.
                if (!tmp2) System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles the print button. The print form is opened for the "festivita" report and
        /// receives _Tag_Ram, _DatiGlobali and _Cliente.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The grid is committed into the structure first, because the print form reads
            // _Tag_Ram and would otherwise print stale values.
            FormToStruct();
            FrmStampe frm = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente , "", "festivita");

            // ShowDialog keeps this form blocked until the print form closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container when it exists and then lets the base Form release the
        /// controls.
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
        /// Builds the toolbar and the grid. The data source defines only the Festivita column, and
        /// the other twelve grid columns are added to the band directly. With row layout on, the
        /// columns run left to right as Attivo, Festivita, Giorno, Mese, Anno, the weekdays and
        /// Durata. Durata takes byte values from 0 to 99, Giorno shows "qualsiasi" for null, and
        /// the three button clicks, Load and FormClosed are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Festivita");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFestivita));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Festivita");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Domenica", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lunedi", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Martedi", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Giovedi", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Venerdi", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sabato", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Durata", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mercoledi", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Giorno", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mese", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Anno", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attivo", 11);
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
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(753, 25);
            this.toolStrip1.TabIndex = 41;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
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
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // griglia
            // 
            this.griglia.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.griglia.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 24);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn2.DataType = typeof(bool);
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 24);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 24);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn4.DataType = typeof(bool);
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 24);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn5.DataType = typeof(bool);
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 24);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn6.DataType = typeof(bool);
            ultraGridColumn6.Header.VisiblePosition = 9;
            ultraGridColumn6.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 24);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn7.DataType = typeof(bool);
            ultraGridColumn7.Header.VisiblePosition = 10;
            ultraGridColumn7.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 24);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn8.DataType = typeof(byte);
            ultraGridColumn8.Header.VisiblePosition = 11;
            ultraGridColumn8.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.MaxValue = ((short)(99));
            ultraGridColumn8.MinValue = ((short)(0));
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 24);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn9.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 24);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn10.DefaultCellValue = "255";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn10.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            ultraGridColumn10.NullText = "qualsiasi";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 24);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegative;
            ultraGridColumn10.Width = 65;
            ultraGridColumn11.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn11.DefaultCellValue = "qualsiasi";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.MinValue = ((short)(1));
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 24);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositiveWithSpin;
            ultraGridColumn11.Width = 63;
            ultraGridColumn12.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn12.DefaultCellValue = "qualsiasi";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 24);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositiveWithSpin;
            ultraGridColumn12.Width = 70;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 24);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand1.UseRowLayout = true;
            this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.griglia.DisplayLayout.MaxColScrollRegions = 1;
            this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.griglia.DisplayLayout.Override.CellAppearance = appearance8;
            this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griglia.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.griglia.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.griglia.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.griglia.DisplayLayout.Override.RowAppearance = appearance11;
            this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griglia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griglia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.griglia.Location = new System.Drawing.Point(0, 25);
            this.griglia.Name = "griglia";
            this.griglia.Size = new System.Drawing.Size(753, 638);
            this.griglia.TabIndex = 42;
            this.griglia.Text = "ultraGrid1";
            // 
            // FrmFestivita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(753, 663);
            this.Controls.Add(this.griglia);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmFestivita";
            this.Text = "FrmFestivita";
            this.Load += new System.EventHandler(this.FrmFestivita_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmFestivita_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
