/*
 * Builds the pop-up list in pnlListaOggetti, just below ultraGrid1, that shows which programmed
 * events or which access codes drive a given output. ImpostaPannelloListaEventi picks the event
 * scanner from the first three characters of the panel firmware string. Firmware 5.1, 6.0 and any
 * unlisted value go to ImpostaPannelloListaEventi_51. The event list and the code list share
 * ultraDataSource2 and its "RIGHE" band, which the GridListaOggetti layout refers to by key. For
 * that reason each builder clears the rows and columns and re-adds its own columns before it
 * touches the grid layout. Event and code data are read from _ram, and captions come from the
 * StringheFunct string table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using Talmenex.LinearLR;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Scans every event type and adds one grid row for each activation or restore entry that
        /// drives the output. Rows are tagged on/off when the output is the entry's main output,
        /// and on_altra/off_altra when it is found in the entry's added-output list.
        /// </summary>
        private void ImpostaPannelloListaEventi_51(int index, int IDUscita)
        {
            // i_evento and o_evento both take the loop index k. i is a running slot counter, and
            // only the single-slot branch uses it as an evento4 index.
            int i_evento = 0, o_evento = 0;
            int i = 0;
            string label = "", label2 = "";
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;

            // Keeps the caller's values before IDUscita is remapped, so every row can carry them
            // in _or_index and _or_iduscita.
            int from_i = index;
            int from_o = IDUscita;

            // The schema is rebuilt on every call because ImpostaPannelloListaCodici leaves a
            // one-column schema on the same data source. The column order here must match the
            // positional values passed to Rows.Add below.
            ultraDataSource2.Rows.Clear();
            // Utilizza la key nella collection Band di un'origine dati.
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // provo a mettere le ultime due colonne per essere usata dal doppioclick sulla disposizione
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // The layout lines look up columns by key, so they must run after the Columns.Add
            // calls above.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA shows as a button cell, and every row fills it with an empty string.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            // The hidden columns carry the evento4 slot, the remapped output, the match kind, the
            // type and the caller's original arguments, so a later handler can read them from the
            // selected row.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            // 2015-06-01 corretto errore ciclo for per uscite >=32
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            else
                IDUscita++;
            // From here on, IDUscita is compared against the numbering stored in evento4. Negative
            // id -n becomes MAX_NUM_ZONE + n, while id 0 becomes 1 and id 5 becomes 6.
            // Convert.ToByte below throws OverflowException if the remapped value is above 255.
            // trovato records whether any row was added.
            bool trovato = false;
            for (int k = 0; k < general.MAX_NUM_INT_EVENTI; k++)
            {
                i_evento = k;
                o_evento = k;
                // The event-type name is entry 500 + k of string group 9830, and it prefixes every
                // label for this type.
                label2 = StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, (500 + i_evento), true);
                short lbound, Lbound, l_bound_out, L_bound_out;
                lbound = Lbound = l_bound_out = L_bound_out = 0;
                // DeterminaLUBound returns the object range for this event type. DeterminaLUBound1
                // returns l_bound_out, the evento4 slot where that range starts.
                DeterminaLUBound(i_evento, ref lbound, ref Lbound);
                DeterminaLUBound1(o_evento, ref l_bound_out, ref L_bound_out);
                // When both bounds are zero, the event type has one slot, addressed by the running
                // counter i rather than by k.
                if (lbound == 0 && Lbound == 0)
                {
                    label = label2;
                    // Activation and restore are checked independently, so one slot can produce
                    // both an on row and an off row. The added-output list is searched only when
                    // the main output doesn't match, so each slot gives at most one row per side.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_on)
                    {
                        trovato = true;
                        ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", i, IDUscita, "on", "uscita",from_i,from_o);
                    }
                    else
                    {
                        // Checks the slot's output_added_on entry against the shared OutAddrOn
                        // table for this output.
                        if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i].output_added_on, Convert.ToByte(IDUscita)))
                        {
                            trovato = true;
                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", i, IDUscita, "on_altra", "uscita",from_i,from_o);
                        }
                    }
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_off)
                    {
                        trovato = true;
                        ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", i, IDUscita, "off", "uscita",from_i,from_o);
                    }
                    else
                    {
                        if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i].output_added_off, Convert.ToByte(IDUscita)))
                        {
                            trovato = true;
                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", i, IDUscita, "off_altra", "uscita",from_i,from_o);
                        }
                    }
                    // i advances by one for each single-slot event type.
                    i++;
                }
                else
                {
                    // Each object h in [lbound, Lbound) uses slot h + l_bound_out. For example,
                    // with lbound 0 and l_bound_out 40, h = 3 reads evento4[43].
                    for (int h = lbound; h < Lbound; h++)
                    {
                        // Only objects accepted by isZona for this event type are examined. The
                        // label appends CodificaDescrizioneEventi for the object.
                        if (isZona(i_evento, h))
                        {
                            if (Convert.ToByte(IDUscita) == _ram.evento4[h + l_bound_out].uscita_on)
                            {
                                trovato = true;
                                label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h);
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", h + l_bound_out, IDUscita, "on", "uscita",from_i,from_o);
                            }
                            else
                            {
                                if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[h + l_bound_out].output_added_on, Convert.ToByte(IDUscita)))
                                {
                                    trovato = true;
                                    label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h);
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", h + l_bound_out, IDUscita, "on_altra", "uscita",from_i,from_o);
                                }
                            }

                            // For zone alarm, zone exclusion and real-time zone events, a zone
                            // that isDouble reports has a second slot MAX_NUM_ZONE further on.
                            // That slot is labeled as object h + MAX_NUM_ZONE_DOUBLING.
                            if (i_evento == general.IDX_ALLARME_ZONA || i_evento == general.IDX_ESCLUSIONE_ZONA || i_evento == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(h))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[h + l_bound_out + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        trovato = true;
                                        label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", h + l_bound_out + general.MAX_NUM_ZONE, IDUscita, "on", "uscita",from_i,from_o);
                                    }
                                    else
                                    {
                                        if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[h + l_bound_out + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                        {
                                            trovato = true;
                                            label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), label, "", h + l_bound_out + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita",from_i,from_o);
                                        }
                                    }
                                }
                            }
                            // The restore side repeats the activation logic, using uscita_off,
                            // output_added_off and the OutAddrOff table.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[h + l_bound_out].uscita_off)
                            {
                                trovato = true;
                                label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h);
                                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", h + l_bound_out, IDUscita, "off", "uscita",from_i,from_o);
                            }
                            else
                            {
                                if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[h + l_bound_out].output_added_off, Convert.ToByte(IDUscita)))
                                {
                                    trovato = true;
                                    label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h);
                                    ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", h + l_bound_out, IDUscita, "off_altra", "uscita",from_i,from_o);
                                }
                            }

                            if (i_evento == general.IDX_ALLARME_ZONA || i_evento == general.IDX_ESCLUSIONE_ZONA || i_evento == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(h))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[h + l_bound_out + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        trovato = true;
                                        label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", h + l_bound_out + general.MAX_NUM_ZONE, IDUscita, "off", "uscita",from_i,from_o);
                                    }
                                    else
                                    {
                                        if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[h + l_bound_out + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                        {
                                            trovato = true;
                                            label = label2 + " - " + CodificaDescrizioneEventi(o_evento, h + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), label, "", h + l_bound_out + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita",from_i,from_o);
                                        }
                                    }
                                }
                            }
                        }
                        // i advances for every h in the range, whether or not isZona accepted it.
                        i++;
                    }
                }
            }
            // When nothing matched, one message row fills only the first two columns, so the
            // hidden columns stay empty.
            if (!trovato)
            {
                ultraDataSource2.Rows.Add("", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
            }
        }

        /// <summary>
        /// Substring(0, 3) throws ArgumentOutOfRangeException if the firmware string is shorter
        /// than three characters.
        /// </summary>
        private void ImpostaPannelloListaEventi(int index, int IDUscita)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ImpostaPannelloListaEventi_1_2(index, IDUscita);
                    break;
                case "3.0":
                    ImpostaPannelloListaEventi_3(index, IDUscita);
                    break;
                case "4.0":
                case "5.0":
                    ImpostaPannelloListaEventi_4(index, IDUscita);
                    break;
                case "5.1":
                case "6.0":
                    ImpostaPannelloListaEventi_51(index, IDUscita);
                    break;
                // Firmware strings that match no case fall back to the newest scanner.
                default:
                    ImpostaPannelloListaEventi_51(index, IDUscita);
                    break;
            }
        }

        /// <summary>
        /// Lists the description of every access code whose out_enable bitmask includes the output.
        /// It reuses the same panel and data source with a single description column.
        /// </summary>
        private void ImpostaPannelloListaCodici(int index, int IDUscita)
        {
            byte codiceByte = 0, codiceBit = 0;
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;
            ultraDataSource2.Rows.Clear();
            // Utilizza la key nella collection Band di un'origine dati.
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9765, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

            // Converts the output id into a byte index and a bit index in out_enable. A negative
            // id -n uses byte 0, bit n - 1, so -1 gives bit 0 and -8 gives bit 7.
            if (IDUscita < 0)
            {
                IDUscita = (IDUscita * -1) - 1;
                codiceByte = 0;
                codiceBit = Convert.ToByte(IDUscita);
            }
            else
            {
                // Non-negative outputs start at byte 1, eight per byte. For example, id 0 becomes
                // 1, giving byte 1, bit 0.
                IDUscita++;
                // Id 7 becomes 8, a multiple of 8, giving byte 1, bit 7. Id 8 becomes 9, giving
                // byte 2, bit 0.
                if (IDUscita % 8 == 0)
                {
                    codiceByte = Convert.ToByte(IDUscita / 8);
                    codiceBit = 7;
                }
                else
                {
                    codiceByte = Convert.ToByte(IDUscita / 8 + 1);
                    codiceBit = Convert.ToByte(IDUscita % 8 - 1);
                }
            }

            bool trovato = false;
            // Every one of the MAX_NUM_CODICI codes is tested, and each match adds its description
            // as its own row.
            for (int k = 0; k < general.MAX_NUM_CODICI; k++)
            {
                if (myLib.general.IsBitSet(_ram.Codici[k].out_enable[codiceByte], codiceBit))
                {
                    trovato = true;
                    ultraDataSource2.Rows.Add(_ram.Descrizioni.codici[k].descrizione);
                }
            }
            // If no code enables the output, a single message row taken from string 105 of group
            // 9395 is shown instead.
            if (!trovato)
            {
                ultraDataSource2.Rows.Add(StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 105, true));
            }
        }
    }
}
