/*
 * Builds a pop-up list of the events that notify one telephone, routes grid cell-button clicks to
 * the panel builders, and copies and pastes zone, output, output-event and telephone-event
 * settings inside the _ram structure. Copy handlers store the source key in sKeyCopy and clear
 * sKeyPaste. Paste handlers act only when sKeyPaste is set and differs from sKeyCopy. They parse
 * both keys, call the matching Copia method that edits _ram, and for zones and outputs redraw the
 * form. The first three characters of _Cliente.Firmware choose between the _ram.evento4 layout
 * (4.0, 5.0, 5.1, 6.0) and the older _ram.eventi layout.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Shared;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the pop-up list with one row for each event whose on or off telephone mask has bit
        /// IDTelefono set, so the panel shows each event that reaches that telephone slot.
        /// IDTelefono is used directly as a bit position; the caller passes the grid row index.
        /// </summary>
        private void ImpostaPannelloListaEventiTelefono(byte IDTelefono)
        {
            int codice = 0;
            // j counts event slots walked across all groups. It is the event index read for groups
            // that have no range, so it must advance with every slot, not only with listed ones.
            int j = 0;
            // If the firmware prefix matches none of the branches below, sGruppo is never assigned
            // and stays empty for every group.
            string sGruppo = "";
            string Descrizione = "";

            // Places the panel on ultraGrid1's left edge, 170 pixels below its top, over the main
            // grid.
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = ultraGrid1.Top + 170;
            pnlListaOggetti.Visible = true;

            // The data source is cleared and its schema rebuilt on each call, so repeated clicks
            // don't stack rows or columns. Column order matters: Rows.Add below passes values by
            // position as operation text, description, check, event index, telephone id,
            // "on"/"off" and kind.
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Bands["RIGHE"] must exist on GridListaOggetti; "RIGHE" is the key just given to
            // ultraDataSource2's band, so renaming one side makes these indexers fail.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali);

            // The four trailing columns hold the event index, telephone id, on/off flag and kind
            // for each row; they are hidden from view but remain in the row data.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;

            // Set to true as soon as any row is added; checked after the loop to decide whether a
            // placeholder row is needed.
            bool bContaVuota = false;
            // One pass per event group; codice is the group number handed to the bound, zone and
            // description helpers.
            for (int conta = 0; conta < general.MAX_NUM_INT_EVENTI; conta++)
            {
                codice = conta;

                #region Lista Gruppi
                // The string table and offset for the group name depend on the firmware prefix.
                // For example, group 3 reads entry 503 of table 9830 on "5.1" and entry 103 of
                // table 9150 on "2.0". Firmware needs at least three characters or Substring
                // throws.
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                    sGruppo = myLib.StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + codice);
                else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                    sGruppo = myLib.StringheFunct.CercaStringa(9500, _datiglob.StringheGlobali, 100 + codice);
                else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                    sGruppo = myLib.StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + codice);
                else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
                    sGruppo = myLib.StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + codice);
                else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
                    sGruppo = myLib.StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + codice);
                else if (_Cliente.Firmware.Substring(0, 3) == "6.0") sGruppo = myLib.StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + codice);
                #endregion

                #region Determina LUBound
                short lBound = 0;
                short uBound = 0;
                short lBound1 = 0;
                short uBound1 = 0;
                // The code below treats lBound == uBound == 0 as a group made of a single event.
                // Otherwise it reads slot i + lBound1 for each i from lBound up to uBound - 1.
                DeterminaLUBound(codice, ref lBound, ref uBound);
                DeterminaLUBound1(codice, ref lBound1, ref uBound1);
                #endregion

                #region se zona attivazione o disattivazione o tacitazione o anti allagamento
                // From firmware 4.0 onward the masks are read from _ram.evento4. Any other prefix,
                // including unlisted ones, falls through to the _ram.eventi branch.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // Single-event group: its slot is j, the count of slots used by earlier
                    // groups. For example, if the first two groups are single events they read
                    // slots 0 and 1, and j is 2 when the third group starts.
                    if (lBound == 0 && uBound == 0)
                    {
                        Descrizione = sGruppo;
                        // IsBitSet16 tests bit IDTelefono of the 16-bit on mask. Because the on
                        // and off tests are independent, one event can produce both an "on" row
                        // and an "off" row.
                        if (myLib.general.IsBitSet16(_ram.evento4[j].numtel_on.num, IDTelefono))
                        {
                            bContaVuota = true;
                            // Entry 102 of table 9395 labels on rows and 103 labels off rows; the
                            // empty string leaves the check column blank.
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", j, IDTelefono, "on", "telefono");
                        }
                        if (myLib.general.IsBitSet16(_ram.evento4[j].numtel_off.num, IDTelefono))
                        {
                            bContaVuota = true;
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", j, IDTelefono, "off", "telefono");
                        }
                        // Moves past this group's only slot whether or not a row was added.
                        j = j + 1;
                    }
                    else
                    {
                        // Range group: item i maps to slot i + lBound1. For example, lBound1 = 10
                        // and i = 3 reads slot 13.
                        for (int i = lBound; i < uBound; i++)
                        {
                            // isZona decides which items of the group are listed; items it rejects
                            // still advance j below.
                            if (isZona(codice, i))
                            {
                                if (myLib.general.IsBitSet16(_ram.evento4[i + lBound1].numtel_on.num, IDTelefono))
                                {
                                    bContaVuota = true;

                                    // The description is rebuilt for each row from the group name
                                    // plus the item's own text.
                                    Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", i + lBound1, IDTelefono, "on", "telefono");
                                }
                                // 20/10/2022 aggiunta della doppia zona
                                if (codice == general.IDX_ALLARME_ZONA || codice == general.IDX_ESCLUSIONE_ZONA)
                                {
                                    // For alarm-zone and zone-exclusion groups, a doubled zone has
                                    // a second event slot MAX_NUM_ZONE further on. Its description
                                    // is built from the item index plus MAX_NUM_ZONE_DOUBLING.
                                    if (isDouble(i))
                                    {
                                        if (myLib.general.IsBitSet16(_ram.evento4[i + lBound1 + general.MAX_NUM_ZONE].numtel_on.num, IDTelefono))
                                        {
                                            bContaVuota = true;
                                            Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i + general.MAX_NUM_ZONE_DOUBLING);
                                            // The hidden index column stores the doubled slot, so
                                            // this row refers to that event rather than the base
                                            // one.
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", i + lBound1 + general.MAX_NUM_ZONE, IDTelefono, "on", "telefono");
                                        }
                                    }
                                }

                                // The off masks are checked after the on ones, so one item's rows
                                // come out in this order: on, doubled on, off, doubled off.
                                if (myLib.general.IsBitSet16(_ram.evento4[i + lBound1].numtel_off.num, IDTelefono))
                                {
                                    bContaVuota = true;
                                    Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", i + lBound1, IDTelefono, "off", "telefono");
                                }

                                // 20/10/2022 aggiunta della doppia zona
                                if (codice == general.IDX_ALLARME_ZONA || codice == general.IDX_ESCLUSIONE_ZONA)
                                {
                                    if (isDouble(i))
                                    {
                                        if (myLib.general.IsBitSet16(_ram.evento4[i + lBound1 + general.MAX_NUM_ZONE].numtel_off.num, IDTelefono))
                                        {
                                            bContaVuota = true;
                                            Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", i + lBound1 + general.MAX_NUM_ZONE, IDTelefono, "off", "telefono");
                                        }
                                    }
                                }
                            }
                            // j advances once per item in the range, listed or not, so it stays
                            // equal to the total slots walked. For example, a range with lBound 0
                            // and uBound 8 adds 8 to j.
                            j = j + 1;
                        }
                    }
                    // negli anteriori alla 4.xx
                }
                else
                {
                    // Pre-4.0 layout: the same walk as above, with numtelOn_classCode and
                    // numtelOff_loggable of _ram.eventi used as the on and off masks.
                    if (lBound == 0 && uBound == 0)
                    {
                        Descrizione = sGruppo;
                        if (myLib.general.IsBitSet16(_ram.eventi[j].numtelOn_classCode, IDTelefono))
                        {
                            bContaVuota = true;
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", j, IDTelefono, "on", "telefono");
                        }
                        if (myLib.general.IsBitSet16(_ram.eventi[j].numtelOff_loggable, IDTelefono))
                        {
                            bContaVuota = true;
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", j, IDTelefono, "off", "telefono");
                        }
                        j = j + 1;
                    }
                    else
                    {
                        for (int i = lBound; i < uBound; i++)
                        {
                            if (isZona(codice, i))
                            {
                                if (myLib.general.IsBitSet16(_ram.eventi[i + lBound1].numtelOn_classCode, IDTelefono))
                                {
                                    bContaVuota = true;

                                    Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", i + lBound1, IDTelefono, "on", "telefono");
                                }
                                // 20/10/2022 aggiunta della doppia zona
                                if (codice == general.IDX_ALLARME_ZONA || codice == general.IDX_ESCLUSIONE_ZONA)
                                {
                                    if (isDouble(i))
                                    {
                                        // Doubled-zone slot in the older layout, offset by
                                        // MAX_NUM_ZONE as in the evento4 branch.
                                        if (myLib.general.IsBitSet16(_ram.eventi[i + lBound1 + general.MAX_NUM_ZONE].numtelOn_classCode, IDTelefono))
                                        {
                                            bContaVuota = true;
                                            Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), Descrizione, "", i + lBound1 + general.MAX_NUM_ZONE, IDTelefono, "on", "telefono");
                                        }
                                    }
                                }

                                if (myLib.general.IsBitSet16(_ram.eventi[i + lBound1].numtelOff_loggable, IDTelefono))
                                {
                                    bContaVuota = true;
                                    Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", i + lBound1, IDTelefono, "off", "telefono");
                                }
                                // 20/10/2022 aggiunta della doppia zona
                                if (codice == general.IDX_ALLARME_ZONA || codice == general.IDX_ESCLUSIONE_ZONA)
                                {
                                    if (isDouble(i))
                                    {
                                        if (myLib.general.IsBitSet16(_ram.eventi[i + lBound1 + general.MAX_NUM_ZONE].numtelOff_loggable, IDTelefono))
                                        {
                                            bContaVuota = true;
                                            Descrizione = sGruppo + " - " + CodificaDescrizioneEventi(codice, i + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), Descrizione, "", i + lBound1 + general.MAX_NUM_ZONE, IDTelefono, "off", "telefono");
                                        }
                                    }
                                }
                            }
                            // Keeps j in step with the slots walked, as in the evento4 branch.
                            j = j + 1;
                        }
                    }
                }
                #endregion
            }

            // When no event uses this telephone, one row is added holding only an empty operation
            // and message 104 of table 9395; the other five columns are left unset.
            if (!bContaVuota) ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104));
        }    // 27/04/2009 aggiunta per settare Centrale7_SX1 per PAR
        /// <summary>
        /// Routes a cell-button click by page and column. On page 13, column 11 opens the event
        /// list and column 12 the code list, both given the row index and the integer in cell 10.
        /// On page 9, the telephone button is column 7 for firmware up to 4.0 and column 8 for the
        /// rest.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (_pagina == 13)        // codici utente
            {
                if (e.Cell.Column.Index == 11) ImpostaPannelloListaEventi(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
                else if (e.Cell.Column.Index == 12) ImpostaPannelloListaCodici(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
            }
            else if (_pagina == 9)       // telefonia
            {
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" ||
                        _Cliente.Firmware.Substring(0, 3) == "2.0" ||
                        _Cliente.Firmware.Substring(0, 3) == "2.1" ||
                        _Cliente.Firmware.Substring(0, 3) == "3.0" ||
                        _Cliente.Firmware.Substring(0, 3) == "4.0")
                {
                    // The row index becomes the telephone id; Convert.ToByte throws
                    // OverflowException for indexes above 255.
                    if (e.Cell.Column.Index == 7) ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
                }
                else
                {
                    if (e.Cell.Column.Index == 8) ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
                }
            }
        }
        /// <summary>
        /// Hides the pop-up list; its rows stay in ultraDataSource2 until the next rebuild.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlListaOggetti.Visible = false;
        }
        /// <summary>
        /// Copy for zones. formToStructZone runs first so pending form edits are written into _ram,
        /// which means a later paste copies the current values.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)   // copia
        {
            formToStructZone();

            // Needs an active row in ultraGrid1; the key is that row's _ID value, later parsed as
            // a zone index by DoCopy. Clearing sKeyPaste stops a paste from acting until a
            // destination is set again.
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)   // copia
        {
            // Same as the zone copy, but the output form is flushed to _ram first. The _ID here
            // may be negative, which CopiaUscite decodes as an entry of _ram.Uscite.
            formToStructUscite();

            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }
        /// <summary>
        /// Tells whether a physical terminal number is the last channel of an expander. 2, 3 and 4
        /// always are. Otherwise the number must be above 9, below a model limit (40, 60, 110, 210
        /// for models 3, 0, 1, 2) and a multiple of 5 past 9: 14 and 19 qualify, 15 doesn't.
        /// Unknown models return false.
        /// </summary>
        private bool isUltimoTermExpander(byte TermFisicoDest)
        {
            if (TermFisicoDest == 2 || TermFisicoDest == 3 || TermFisicoDest == 4) return true;

            switch (_Cliente.Modello)
            {
                case 3:
                    // Model 3 example: 39 gives (39 - 9) % 5 == 0 and is accepted, while 44 is
                    // past the limit and rejected.
                    if (TermFisicoDest > 9 && TermFisicoDest < 40) if ((TermFisicoDest - 9) % 5 == 0) return true;
                    break;
                case 0:
                    if (TermFisicoDest > 9 && TermFisicoDest < 60) if ((TermFisicoDest - 9) % 5 == 0) return true;
                    break;
                case 1:
                    if (TermFisicoDest > 9 && TermFisicoDest < 110) if ((TermFisicoDest - 9) % 5 == 0) return true;
                    break;
                case 2:
                    if (TermFisicoDest > 9 && TermFisicoDest < 210) if ((TermFisicoDest - 9) % 5 == 0) return true;
                    break;
                default:
                    return false;
            }

            return false;
        }
        /// <summary>
        /// Copies one zone's settings from Sorg to Dest, both indexes into _ram.Zone and
        /// _ram.Terminali. The physical terminal is looked up from Dest's own mapping before any
        /// field is copied.
        /// </summary>
        private void CopiaZone(int Sorg, int Dest)
        {
            byte FisDest = general.getFisico(_ram, Dest);
            bool UltTerminale = isUltimoTermExpander(FisDest);
            
            _ram.Zone[Dest].Aree = _ram.Zone[Sorg].Aree;
            _ram.Zone[Dest].opzioni = _ram.Zone[Sorg].opzioni;
            _ram.Zone[Dest].opzioni1 = _ram.Zone[Sorg].opzioni1;
            _ram.Zone[Dest].tipo_zona = _ram.Zone[Sorg].tipo_zona;
            _ram.Terminali[Dest].bilanciamento = _ram.Terminali[Sorg].bilanciamento;
            _ram.Zone[Dest].cicli = _ram.Zone[Sorg].cicli;
            _ram.Terminali[Dest].livelli_1 = _ram.Terminali[Sorg].livelli_1;

            // Runs after livelli_1 and bilanciamento have been copied, so it corrects the copied
            // values; placed earlier, the copy would undo it. If the source had bit 6 or 7 set,
            // that bit is cleared on the destination and bilanciamento is forced to 1.
            if (UltTerminale)      // ultimo canale del terminale x-pander, salta i 2 canali inutilizzabili, aggiorna bilanciamento
            {
                if (myLib.general.IsBitSet(_ram.Terminali[Dest].livelli_1, 6))
                {
                    _ram.Terminali[Dest].livelli_1 = myLib.general.SetBit(_ram.Terminali[Dest].livelli_1, 6, false);
                    _ram.Terminali[Dest].bilanciamento = 1;
                }
                if (myLib.general.IsBitSet(_ram.Terminali[Dest].livelli_1, 7))
                {
                    _ram.Terminali[Dest].livelli_1 = myLib.general.SetBit(_ram.Terminali[Dest].livelli_1, 7, false);
                    _ram.Terminali[Dest].bilanciamento = 1;
                }
            }

            _ram.Zone[Dest].sensibilita = _ram.Zone[Sorg].sensibilita;
            _ram.Zone[Dest].impulsi = _ram.Zone[Sorg].impulsi;
            _ram.Zone[Dest].durata = _ram.Zone[Sorg].durata;
            // Exactly five thresholds are copied, indexes 0 to 4, so both arrays must hold at
            // least five entries.
            _ram.Terminali[Dest].soglie[0] = _ram.Terminali[Sorg].soglie[0];
            _ram.Terminali[Dest].soglie[1] = _ram.Terminali[Sorg].soglie[1];
            _ram.Terminali[Dest].soglie[2] = _ram.Terminali[Sorg].soglie[2];
            _ram.Terminali[Dest].soglie[3] = _ram.Terminali[Sorg].soglie[3];
            _ram.Terminali[Dest].soglie[4] = _ram.Terminali[Sorg].soglie[4];
        }
        /// <summary>
        /// Copies output options and tempo_mono. A negative id selects _ram.Uscite at index -id -
        /// 1, so -1 is Uscite[0] and -3 is Uscite[2]; zero and positive ids index _ram.Terminali
        /// directly.
        /// </summary>
        private void CopiaUscite(int Sorg, int Dest)
        {
            if (Sorg < 0)  // da uscita
                if (Dest < 0)     // a uscita
                {
                    _ram.Uscite[(Dest * -1) - 1].opt_out.opzioni = _ram.Uscite[(Sorg * -1) - 1].opt_out.opzioni;
                    _ram.Uscite[(Dest * -1) - 1].tempo_mono = _ram.Uscite[(Sorg * -1) - 1].tempo_mono;
                }
                else              // a terminale di espansione
                {
                    _ram.Terminali[Dest].opt_out.opzioni = _ram.Uscite[(Sorg * -1) - 1].opt_out.opzioni;
                    _ram.Terminali[Dest].tempo_mono = _ram.Uscite[(Sorg * -1) - 1].tempo_mono;
                }
            else         // da terminale di espansione
                if (Dest < 0)     // a uscita
            {
                // The else above belongs to "if (Sorg < 0)", because the inner if already has its
                // own else. This block runs for a terminal source with an output destination.
                _ram.Uscite[(Dest * -1) - 1].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
                _ram.Uscite[(Dest * -1) - 1].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
            }
            else              // a terminale di espansione
            {
                _ram.Terminali[Dest].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
                _ram.Terminali[Dest].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
            }
        }
        /// <summary>
        /// All the work happens in CercaListaEventiUscitaAtt. It gets an empty ListaOld and the
        /// destination's OutAddrOn slot found by ControllaUscitaAttivazioneDestinazione.
        /// </summary>
        private void CopiaEventiUsciteAtt(int Sorg, int Dest, int IndiceAltreUsciteAttD)
        {
            string ListaOld = "";
            // trova gruppo di eventi di Sorg
            CercaListaEventiUscitaAtt(Sorg, Dest, ref ListaOld, IndiceAltreUsciteAttD);
        }
        /// <summary>
        /// Same as the activation copy, for restore events, using the OutAddrOff slot.
        /// </summary>
        private void CopiaEventiUsciteRip(int Sorg, int Dest, int IndiceAltreUsciteRipD)
        {
            string ListaOld = "";
            // trova gruppo di eventi di Sorg
            CercaListaEventiUscitaRip(Sorg, Dest, ref ListaOld, IndiceAltreUsciteRipD);
        }
        /// <summary>
        /// Adds telephone Dest to every event whose on mask has Sorg's bit set. Bits are only set,
        /// never cleared, so Dest ends with the union of its own events and Sorg's. For example,
        /// with Sorg 1 and Dest 3, mask 0b0010 becomes 0b1010. Both values must fit a byte or
        /// Convert.ToByte throws.
        /// </summary>
        private void CopiaEventiTelefonoAtt(int Sorg, int Dest)
        {
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {

                // The firmware test is repeated for every event but gives the same answer each
                // time.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_on.num, Convert.ToByte(Sorg)))
                        _ram.evento4[i].numtel_on.num = myLib.general.SetBit16(_ram.evento4[i].numtel_on.num, Convert.ToByte(Dest), true);
                }
                else
                {
                    if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOn_classCode, Convert.ToByte(Sorg)))
                        _ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, Convert.ToByte(Dest), true);
                }
            }
        }
        /// <summary>
        /// Same merge as CopiaEventiTelefonoAtt, applied to the off (restore) masks.
        /// </summary>
        private void CopiaEventiTelefonoRip(int Sorg, int Dest)
        {
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_off.num, Convert.ToByte(Sorg)))
                        _ram.evento4[i].numtel_off.num = myLib.general.SetBit16(_ram.evento4[i].numtel_off.num, Convert.ToByte(Dest), true);
                }
                else
                {
                    if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOff_loggable, Convert.ToByte(Sorg)))
                        _ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, Convert.ToByte(Dest), true);
                }
            }
        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException on a non-numeric key; every paste handler rules
        /// out empty keys before reaching these wrappers.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaZone(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }
        private void DoCopyUscite(string Sorg, string Dest)
        {
            CopiaUscite(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }
        private void DoCopyEventiUsciteAtt(string Sorg, string Dest, int IndiceAltreUsciteAttD)
        {
            CopiaEventiUsciteAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAltreUsciteAttD);
        }
        private void DoCopyEventiUsciteRip(string Sorg, string Dest, int IndiceAltreUsciteRipD)
        {
            CopiaEventiUsciteRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAltreUsciteRipD);
        }
        private void DoCopyEventiTelefonoAtt(string Sorg, string Dest)
        {
            CopiaEventiTelefonoAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }
        private void DoCopyEventiTelefonoRip(string Sorg, string Dest)
        {
            CopiaEventiTelefonoRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }
        /// <summary>
        /// Paste for zones: runs only when both keys are set and different. StructToFormZone then
        /// redraws the form from _ram so the copied values appear.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)  // incolla
        {
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopy(sKeyCopy, sKeyPaste);
                StructToFormZone();
            }
        }
        /// <summary>
        /// Paste for outputs, guarded the same way; StructToFormUscite redraws the output form
        /// afterwards.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)  // incolla
        {
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopyUscite(sKeyCopy, sKeyPaste);
                StructToFormUscite();
            }
        }
        /// <summary>
        /// Copy for activation output events; unlike zones and outputs, no form flush runs first.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)   // copia
        {
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Maps an output key to its address and finds it in _ram.OutAddrOn, returning the first
        /// matching slot through IndiceAltreUsciteAttD. The ref value is left unchanged when
        /// nothing matches or the array is empty.
        /// </summary>
        private bool ControllaUscitaAttivazioneDestinazione(string UscitaD, ref int IndiceAltreUsciteAttD)
        {
            bool trovata = false;
            // Callers skip this check while sKeyPaste is empty, because Convert.ToInt32 on an
            // empty string throws.
            int Zona = Convert.ToInt32(UscitaD);

            // Addresses start at 1: terminal key 0 becomes 1 and key 5 becomes 6, while output key
            // -2 becomes MAX_NUM_ZONE + 2, which places outputs after all zones.
            if (Zona < 0) Zona = general.MAX_NUM_ZONE + (Zona * -1);
            else Zona++; // per iniziare da 1 e non da 0

            for (int j = 0; j < _ram.OutAddrOn.Length; j++)
            {
                // Convert.ToByte throws OverflowException if the address exceeds 255.
                if (_ram.OutAddrOn[j] == Convert.ToByte(Zona))
                {
                    IndiceAltreUsciteAttD = j;
                    trovata = true;
                    break;
                }
            }

            return trovata;
        }
        /// <summary>
        /// Paste for activation events. An empty sKeyPaste skips the check and then fails the inner
        /// test, so nothing happens and no message appears. A set destination that is missing from
        /// OutAddrOn shows the message captioned 0x0730 and copies nothing.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e) // incolla_usc_att
        {
            int IndiceAltreUsciteAttD = -1;

            if (sKeyPaste == "" || ControllaUscitaAttivazioneDestinazione(sKeyPaste, ref IndiceAltreUsciteAttD))
            {
                if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
                {
                    DoCopyEventiUsciteAtt(sKeyCopy, sKeyPaste, IndiceAltreUsciteAttD);
                }
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 105), "0x0730");
            }
        }
        /// <summary>
        /// Copy for restore output events, keyed by _ID like the activation copy.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)   // copia
        {
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
            sKeyPaste = "";
        }
        /// <summary>
        /// Same key-to-address mapping as the activation check, searched in _ram.OutAddrOff
        /// instead.
        /// </summary>
        private bool ControllaUscitaRipristinoDestinazione(string UscitaD, ref int IndiceAltreUsciteRipD)
        {
            bool trovata = false;
            int Zona = Convert.ToInt32(UscitaD);

            if (Zona < 0) Zona = general.MAX_NUM_ZONE + (Zona * -1);
            else Zona++; // per iniziare da 1 e non da 0

            for (int j = 0; j < _ram.OutAddrOff.Length; j++)
            {
                if (_ram.OutAddrOff[j] == Convert.ToByte(Zona))
                {
                    IndiceAltreUsciteRipD = j;
                    trovata = true;
                    break;
                }
            }

            return trovata;
        }
        /// <summary>
        /// Same flow as the activation paste, using the OutAddrOff check and the 0x0731 caption.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)  // incolla_usc_rip
        {
            int IndiceAltreUsciteRipD = -1;

            if (sKeyPaste == "" || ControllaUscitaRipristinoDestinazione(sKeyPaste, ref IndiceAltreUsciteRipD))
            {
                if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
                {
                    DoCopyEventiUsciteRip(sKeyCopy, sKeyPaste, IndiceAltreUsciteRipD);
                }
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 104), "0x0731");
            }
        }
        /// <summary>
        /// For telephones the key is the row index rather than an _ID cell, because
        /// CopiaEventiTelefonoAtt uses it as a bit number.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)   // copia
        {
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }
        /// <summary>
        /// Paste for telephone on masks; no form redraw follows.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)  // incolla_usc_att
        {
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopyEventiTelefonoAtt(sKeyCopy, sKeyPaste);
            }
        }
        /// <summary>
        /// Copy for telephone off masks, keyed by row index as for the on masks.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)   // copia
        {
            sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Index);
            sKeyPaste = "";
        }
        /// <summary>
        /// Paste for telephone off masks, with the same guard and no redraw.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)  // incolla_usc_rip
        {
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopyEventiTelefonoRip(sKeyCopy, sKeyPaste);
            }
        }
        /// <summary>
        /// Rebuilds the zone context menu with a copy item (entry 102 of table 9319) and a paste
        /// item (entry 100). Clearing first keeps repeated calls from stacking duplicate items.
        /// </summary>
        private void ConfiguraContextMenuZone(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();

            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102),
                                    pbCopy.Image,
                                    new System.EventHandler(this.toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100),
                                    pbPaste.Image,
                                    new System.EventHandler(this.toolStripMenuItem2_Click));
        }
    }
}
