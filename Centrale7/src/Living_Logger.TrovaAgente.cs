using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using general = myLib.general;
using globaldatatype = globaldef.globaldatatype;
using StringheFunct = myLib.StringheFunct;

namespace Centrale7
{
    public partial class Living_Logger : Form
    {
        /// <summary>
        /// Returns the description of the agent (user code, key, logical item and so on) behind a
        /// logger event, or an empty string when none applies. The first four event types are
        /// decoded from the agente/locazione pair. Every other event uses column 0 of TabellaLogger
        /// to pick the description table. Within a branch the checks are independent ifs, not
        /// else-ifs, so when ranges overlap the last matching check wins.
        /// </summary>
        private string TrovaAgente(byte evento, byte agente, byte locazione)
        {
            // Starts empty, so any combination no check matches comes back as "".
            string descrizione = "";
            string result;
            try
            {
                // For area insertion requests, locazione says where the request came from. 255
                // paired with an agent means a logical source, the keypad range means a code, the
                // range from MAX_NUM_TASTIERE upward means a key, and 254 means a code.
                bool flag = (int)evento == (int)this.LOG_RICH_INS_AREA;
                if (flag)
                {
                    bool flag2 = (int)agente == 255 && (int)locazione == 255;
                    if (flag2)
                    {
                        descrizione = "";
                    }
                    // An agent with locazione 255 is looked up in the logici table rather than
                    // codici.
                    bool flag3 = (int)locazione == 255 && (int)agente != 255;
                    if (flag3)
                    {
                        descrizione = this._ram.Descrizioni.logici[(int)agente].descrizione;
                    }
                    // Agent number within the codes and locazione within the keypad range, for
                    // example agente 3 at keypad 0, reads codici[3].
                    bool flag4 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CODICI - 1 && (int)locazione >= 0 && (int)locazione <= general.MAX_NUM_TASTIERE - 1;
                    if (flag4)
                    {
                        descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                    }
                    // This upper bound reaches MAX_NUM_TASTIERE + MAX_NUM_TASTIERE + MAX_NUM_PROXI
                    // - 1, wider than the bound the STAY branch uses for the same key case.
                    bool flag5 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CHIAVI - 1 && (int)locazione >= general.MAX_NUM_TASTIERE && (int)locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1));
                    if (flag5)
                    {
                        descrizione = this._ram.Descrizioni.chiavi[(int)agente].descrizione;
                    }
                    // Locazione 254 reads codici with whatever agent value came in. An index past
                    // the table end throws and is turned into "" by the catch.
                    bool flag17 = (int)locazione == 254;
                    if (flag17)
                    {
                        descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                    }
                    // Agent 255 at the location just past the last proximity slot gives no
                    // description.
                    bool flag18 = (int)agente == 255 && (int)locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI;
                    if (flag18)
                    {
                        descrizione = "";
                    }
                    // Checked after the code lookup, so agent 255 from a keypad ends as "" even if
                    // the code check also matched.
                    bool flag19 = (int)agente == 255 && (int)locazione >= 0 && (int)locazione <= general.MAX_NUM_TASTIERE - 1;
                    if (flag19)
                    {
                        descrizione = "";
                    }
                }
                else
                {
                    // Same decoding as above for the STAY variant of the insertion request,
                    // without the logici case for locazione 255.
                    bool flag20 = (int)evento == (int)this.LOG_RICH_INS_AREA_STAY;
                    if (flag20)
                    {
                        bool flag21 = (int)agente == 255 && (int)locazione == 255;
                        if (flag21)
                        {
                            descrizione = "";
                        }
                        // Here the keypad bound is written as < MAX_NUM_TASTIERE, which is the
                        // same range as <= MAX_NUM_TASTIERE - 1.
                        bool flag22 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CODICI - 1 && (int)locazione >= 0 && (int)locazione < general.MAX_NUM_TASTIERE;
                        if (flag22)
                        {
                            descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                        }
                        // Key range covers the proximity slots only: MAX_NUM_TASTIERE through
                        // MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1.
                        bool flag23 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CHIAVI - 1 && (int)locazione >= general.MAX_NUM_TASTIERE && (int)locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1);
                        if (flag23)
                        {
                            descrizione = this._ram.Descrizioni.chiavi[(int)agente].descrizione;
                        }
                        bool flag24 = (int)locazione == 254;
                        if (flag24)
                        {
                            descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                        }
                        bool flag25 = (int)agente == 255 && (int)locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI;
                        if (flag25)
                        {
                            descrizione = "";
                        }
                        bool flag26 = (int)agente == 255 && (int)locazione >= 0 && (int)locazione <= general.MAX_NUM_TASTIERE - 1;
                        if (flag26)
                        {
                            descrizione = "";
                        }
                    }
                    else
                    {
                        // Reset of all partitions: a code entered at a keypad, a key at a
                        // proximity reader, or locazione 255 with an agent in the code range,
                        // which also resolves to codici.
                        bool flag27 = (int)evento == (int)this.LOG_RESET_ALL_PART;
                        if (flag27)
                        {
                            bool flag28 = (int)agente == 255 && (int)locazione == 255;
                            if (flag28)
                            {
                                descrizione = "";
                            }
                            bool flag29 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CODICI - 1 && (int)locazione >= 0 && (int)locazione <= general.MAX_NUM_TASTIERE - 1;
                            if (flag29)
                            {
                                descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                            }
                            // This agent bound is strict (< MAX_NUM_CHIAVI - 1), so the last key
                            // index does not match here. Every other branch in this method uses <=
                            // for the same limit.
                            bool flag30 = (int)agente >= 0 && (int)agente < general.MAX_NUM_CHIAVI - 1 && (int)locazione >= general.MAX_NUM_TASTIERE && (int)locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1);
                            if (flag30)
                            {
                                descrizione = this._ram.Descrizioni.chiavi[(int)agente].descrizione;
                            }
                            // Placed last, so locazione 255 with a valid code number overrides the
                            // earlier results of this branch.
                            bool flag31 = (int)locazione == 255 && (int)agente >= 0 && (int)agente <= general.MAX_NUM_CODICI - 1;
                            if (flag31)
                            {
                                descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                            }
                        }
                        else
                        {
                            // For a code recognised at a keypad, only the key case yields text.
                            // The keypad case sets "".
                            bool flag32 = (int)evento == (int)this.LOG_RIC_COD_SU_TAST;
                            if (flag32)
                            {
                                // This upper bound is MAX_NUM_CODICI inclusive, and the key check
                                // below uses MAX_NUM_CHIAVI inclusive. Both are one more than the
                                // bounds used in the other branches.
                                bool flag33 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CODICI && (int)locazione >= 0 && (int)locazione <= general.MAX_NUM_TASTIERE - 1;
                                if (flag33)
                                {
                                    descrizione = "";
                                }
                                bool flag34 = (int)agente >= 0 && (int)agente <= general.MAX_NUM_CHIAVI && (int)locazione >= general.MAX_NUM_TASTIERE && (int)locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1);
                                if (flag34)
                                {
                                    descrizione = this._ram.Descrizioni.chiavi[(int)agente].descrizione;
                                }
                            }
                            else
                            {
                                // Column 0 of the row for this event gives the agent category.
                                // Categories 1 and 3 to 10 are mapped. Category 2 and any other
                                // value leave the description empty. A value of agente outside the
                                // chosen table throws and ends in the catch.
                                switch (this.TabellaLogger[(int)evento, 0])
                                {
                                    case 1:
                                        {
                                            descrizione = this._ram.Descrizioni.logici[(int)agente].descrizione;
                                            break;
                                        }
                                    case 3:
                                        {
                                            descrizione = this._ram.Descrizioni.codici[(int)agente].descrizione;
                                            break;
                                        }
                                    case 4:
                                        {
                                            descrizione = this._ram.Descrizioni.chiavi[(int)agente].descrizione;
                                            break;
                                        }
                                    case 5:
                                        {
                                            descrizione = this._ram.Descrizioni.telefono[(int)agente].descrizione;
                                            break;
                                        }
                                    case 6:
                                        {
                                            descrizione = this._ram.Descrizioni.timers[(int)agente].descrizione;
                                            break;
                                        }
                                    case 7:
                                        {
                                            // Category 7 ignores agente and returns a fixed
                                            // localised text from the global string table.
                                            descrizione = StringheFunct.CercaStringa(9150, this._DatiGlobali.StringheGlobali, 125, true);
                                            break;
                                        }
                                    case 8:
                                        {
                                            descrizione = this._ram.Descrizioni.expander[(int)agente].descrizione;
                                            break;
                                        }
                                    case 9:
                                        {
                                            descrizione = this._ram.Descrizioni.tastiere[(int)agente].descrizione;
                                            break;
                                        }
                                    case 10:
                                        {
                                            descrizione = this._ram.Descrizioni.proxi[(int)agente].descrizione;
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                descrizione = "";
            }
            result = descrizione;
            return result;
        }

        /// <summary>
        /// Applies the current language to the toolbar tooltips and the seven column headers of the
        /// grid's first band. The captions are bound to column positions 0 to 6, so reordering the
        /// grid columns means changing these indices too.
        /// </summary>
        private void ImpostaLingua()
        {
            this.toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, this._DatiGlobali.StringheGlobali, 0, true);
            // Save, load and delete share text group 9436 and differ only in the index (101, 100,
            // 102).
            this.tbSave.ToolTipText = StringheFunct.CercaStringa(9436, this._DatiGlobali.StringheGlobali, 101, true);
            this.tbLoad.ToolTipText = StringheFunct.CercaStringa(9436, this._DatiGlobali.StringheGlobali, 100, true);
            this.tbElimina.ToolTipText = StringheFunct.CercaStringa(9436, this._DatiGlobali.StringheGlobali, 102, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[0].Header.Caption = StringheFunct.CercaStringa(9189, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9191, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[2].Header.Caption = StringheFunct.CercaStringa(9192, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[3].Header.Caption = StringheFunct.CercaStringa(9193, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[4].Header.Caption = StringheFunct.CercaStringa(9194, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[5].Header.Caption = StringheFunct.CercaStringa(9195, this._DatiGlobali.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns[6].Header.Caption = StringheFunct.CercaStringa(9375, this._DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Locks or unlocks the UI while a long operation runs. 1 disables this form's toolbar and
        /// the main form's tree and tab control, and 0 enables them again. Any other value changes
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            byte b = Op;
            if (b != 0)
            {
                if (b == 1)
                {
                    this.toolStrip1.Enabled = false;
                    this._myMainForm.ultraTree1.Enabled = false;
                    this._myMainForm.tabControl1.Enabled = false;
                }
            }
            else
            {
                this.toolStrip1.Enabled = true;
                this._myMainForm.ultraTree1.Enabled = true;
                this._myMainForm.tabControl1.Enabled = true;
            }
        }

        /// <summary>
        /// Downloads the event log from the control panel over a Comm link. The firmware revision
        /// is read first, and the log is read only when that succeeds. The UI is locked for the
        /// whole exchange, and every path that returns normally closes the connection and unlocks
        /// it again.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true);
            this.AbilitaDisabilitaOperazioni(1);
            this.Cursor = Cursors.WaitCursor;
            // LeggiRevisioneFirmware returns false on failure, so flag true means the download is
            // abandoned.
            bool flag = !comm.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore, true, ref this._myMainForm._ActiveTab);
            if (flag)
            {
                comm.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            else
            {
                // Replaces the in-memory log with a fresh array of MAX_NUM_LOGGER entries, so no
                // events from an earlier read or load remain.
                this._ram.logger = new general.t_logger[general.MAX_NUM_LOGGER];
                int ii = 0;
                while ((long)ii < (long)((ulong)general.MAX_NUM_LOGGER))
                {
                    this._ram.logger[ii] = default(general.t_logger);
                    ii++;
                }
                ii = 0;
                // Each entry's type is set to 255 before reading, so any slot the read does not
                // fill still carries that value.
                while ((long)ii < (long)((ulong)general.MAX_NUM_LOGGER))
                {
                    this._ram.logger[ii].logger_type.data = 255;
                    ii++;
                }
                // LeggiLogger fills _ram.logger and advances the toolbar progress bar. The grid is
                // rebuilt only if the read reports success.
                bool flag2 = comm.LeggiLogger(ref this._ram, ref this.toolStripProgressBar1);
                if (flag2)
                {
                    this.StructToForm();
                }
                comm.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stores the logger entries now in _ram in the local Firebird database file INIMDATA.FDB
        /// under path_data, keyed by the client serial. Nothing is saved if the connection cannot
        /// be opened.
        /// </summary>
        private void tbSave_Click(object sender, EventArgs e)
        {
            Database database = new Database(this._myMainForm, this._DatiGlobali.StringheGlobali);
            FbConnection fbConnection = new FbConnection();
            bool flag = general.ApriChiudiConnessione(ref fbConnection, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true);
            if (flag)
            {
                // The client serial is passed as both the first and the second argument.
                database.SaveLogger(this._Cliente.Seriale, this._Cliente.Seriale, fbConnection, this._ram);
            }
        }

        /// <summary>
        /// Loads stored log entries for this client into _ram after the user confirms a date range
        /// dialog. Cancelling the dialog leaves the log and the grid untouched.
        /// </summary>
        private void tbLoad_Click(object sender, EventArgs e)
        {
            Database database = new Database(this._myMainForm, this._DatiGlobali.StringheGlobali);
            FormLimitiDate formLimitiDate = new FormLimitiDate(ref this._DatiGlobali);
            formLimitiDate.Text = StringheFunct.CercaStringa(9001, this._DatiGlobali.StringheGlobali, 110, true);
            DialogResult dialogResult = formLimitiDate.ShowDialog();
            bool flag = dialogResult == DialogResult.OK;
            if (flag)
            {
                // With both date editors empty the whole stored log is loaded. Otherwise the range
                // overload is used.
                bool flag2 = formLimitiDate.ultraDateTimeEditor1.Value == null && formLimitiDate.ultraDateTimeEditor2.Value == null;
                if (flag2)
                {
                    FbConnection fbConnection = new FbConnection();
                    bool flag3 = general.ApriChiudiConnessione(ref fbConnection, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true);
                    if (flag3)
                    {
                        database.LoadLogger(this._Cliente.Seriale, fbConnection, ref this._ram);
                    }
                }
                else
                {
                    FbConnection fbConnection2 = new FbConnection();
                    bool flag4 = general.ApriChiudiConnessione(ref fbConnection2, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true);
                    if (flag4)
                    {
                        // One day less one second is added to the end date, so the chosen last day
                        // is included in full. An end value at midnight of a given day becomes
                        // 23:59:59 of that same day.
                        database.LoadLogger(this._Cliente.Seriale, fbConnection2, ref this._ram, formLimitiDate.ultraDateTimeEditor1.DateTime, formLimitiDate.ultraDateTimeEditor2.DateTime.Add(new TimeSpan(0, 23, 59, 59)));
                    }
                }
                // The grid is refreshed after any confirmed dialog, even if the database
                // connection could not be opened.
                this.StructToForm();
            }
        }

        /// <summary>
        /// Deletes stored log entries for this client using the same date-range dialog and rules as
        /// loading. Both editors empty means all entries, and a set range is extended to the end of
        /// the last day.
        /// </summary>
        private void tbElimina_Click(object sender, EventArgs e)
        {
            Database database = new Database(this._myMainForm, this._DatiGlobali.StringheGlobali);
            FormLimitiDate formLimitiDate = new FormLimitiDate(ref this._DatiGlobali);
            formLimitiDate.Text = StringheFunct.CercaStringa(9001, this._DatiGlobali.StringheGlobali, 110, true);
            DialogResult dialogResult = formLimitiDate.ShowDialog();
            bool flag = dialogResult == DialogResult.OK;
            if (flag)
            {
                bool flag2 = formLimitiDate.ultraDateTimeEditor1.Value == null && formLimitiDate.ultraDateTimeEditor2.Value == null;
                if (flag2)
                {
                    FbConnection fbConnection = new FbConnection();
                    bool flag3 = general.ApriChiudiConnessione(ref fbConnection, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true);
                    if (flag3)
                    {
                        // _ram is passed by reference, so the delete can change the in-memory log
                        // that StructToForm then shows.
                        database.EliminaLogger(this._Cliente.Seriale, fbConnection, ref this._ram);
                    }
                }
                else
                {
                    FbConnection fbConnection2 = new FbConnection();
                    bool flag4 = general.ApriChiudiConnessione(ref fbConnection2, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true);
                    if (flag4)
                    {
                        database.EliminaLogger(this._Cliente.Seriale, fbConnection2, ref this._ram, formLimitiDate.ultraDateTimeEditor1.DateTime, formLimitiDate.ultraDateTimeEditor2.DateTime.Add(new TimeSpan(0, 23, 59, 59)));
                    }
                }
                this.StructToForm();
            }
        }

        /// <summary>
        /// Opens the print dialog for the log. The values 10 and 0 are passed through to
        /// Living_Stampe unchanged.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Living_Stampe living_Stampe = new Living_Stampe(this._ram, this._DatiGlobali, 10, 0, this._Cliente);
            living_Stampe.ShowDialog();
        }

        /// <summary>
        /// Releases the designer-created components container before the base form cleanup.
        /// components is null when no component needed it, hence the check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
