/*
 * Builds, for one output number, the list of every event slot that drives that output, and shows
 * it in the panel pnlListaOggetti via the data source ultraDataSource2 and the grid
 * GridListaOggetti. Each of the two methods first rebuilds the nine-column schema and grid layout.
 * It then shifts the output number, walks every event type in _ram.evento4 within the bounds the
 * DeterminaLUBound pair gives, and adds one row for each way a slot references the output. The _60
 * variant checks the same slots as _51 and also matches dimmer and macro references. Both methods
 * add a single placeholder row when nothing matches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {

        /// <summary>
        /// Fills the panel list with every activation and restore reference to one output across
        /// all event types. index and the raw IDUscita are echoed into two hidden columns of each
        /// row, so a later handler can tell which key opened the list. IDUscita must come out of
        /// the shift below inside 0..255, or Convert.ToByte throws OverflowException on the first
        /// comparison.
        /// </summary>
        private void ImpostaPannelloListaEventi_51(int index, int IDUscita)
        {
            // i is a running slot counter shared by both branches of the type loop; it is only
            // read as an evento4 index in the branch without bounds.
            int tipo_funz = 0, i = 0;
            // descrizione_evento_with_titolo is used only in the branch without bounds; the
            // indexed branch appends the suffix to descrizione_evento itself.
            string s_titolo, descrizione_evento = "", descrizione_evento_with_titolo = "";

            // The panel is placed flush with ultraGrid1's left edge and a fixed 170 units below
            // its top, and it is made visible before any rows exist.
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;  //TAB_SINOTTICO_Y_MAX_PER_PANNELLO
            pnlListaOggetti.Visible = true;

            // The caller's values are kept before IDUscita is shifted, because the hidden
            // _or_index and _or_iduscita columns must carry the untranslated pair.
            int index_tasto = index;
            int IDUscita_tasto = IDUscita;

            // Annulla i conteggi oggetti effettuati in precedenza
            ultraDataSource2.Rows.Clear();
            // The key "RIGHE" and the column keys below are the same strings the layout lookups
            // use, so a rename here must be matched there. Columns are added in the order that
            // every Rows.Add in this method fills positionally: operation label, description,
            // tick, slot index, output, on/off tag, kind, original index, original output.
            ultraDataSource2.Band.Key = "RIGHE";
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

            // The layout is reapplied on every call because the columns were just recreated; only
            // the operation, description and tick columns stay visible.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA is drawn as a checkbox, but every row below puts an empty string into it, so
            // each list opens with no ticks.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            // The five hidden columns carry the data a row needs to point back to its event slot
            // and its output without showing it to the user.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            //se arrivi da tastiera di amianto, recalcola l'uscita da cercare (la logica è diversa)
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            else IDUscita++;


            // IDUscita now holds the shifted number. For example, -3 becomes MAX_NUM_ZONE + 3 and
            // 4 becomes 5. found turns true at the first row added and is tested only once, after
            // all types have been scanned.
            bool found = false;
            // Every event type from 0 to MAX_NUM_INT_EVENTI - 1 is visited, and matching stops
            // nowhere early. One output can therefore collect rows from many types, and from
            // several references within one slot.
            for (int k = 0; k < general.MAX_NUM_INT_EVENTI; k++)
            {
                // Seleziona il corrente argomento del Database eventi
                tipo_funz = k;
                // Preleva la stringa di default del corrente tipo evento
                s_titolo = myLib.StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + tipo_funz, true);

                // lb and ub are reset for each type so a type for which DeterminaLUBound writes
                // nothing falls into the single-slot branch.
                short lb = 0, ub = 0;
                short lbX = 0, ubX = 0;
                // Stabilisce lower e upper bound per indentificare, all'interno dell'array evento[], gli eventi che riguardano il tipo evento corrente
                DeterminaLUBound(tipo_funz, ref lb, ref ub);
                // lbX is the offset added to j to reach the slot in evento4; ubX is filled but not
                // read here. For example, with lb = 0, ub = 3 and lbX = 10, j runs 0..2 and reads
                // evento4[10], [11] and [12].
                DeterminaLUBound1(tipo_funz, ref lbX, ref ubX);
                // Only the exact pair 0/0 selects the single-slot branch. If lb equals ub with a
                // non-zero value, the inner loop runs zero times and the type adds no rows.
                if (lb == 0 && ub == 0)
                {
                      // se non ho indici (non ho zone, per esempio) carico 1 sola riga, toccherà contare con i + di ($$OR_INDEX.I$$)
                    descrizione_evento = s_titolo;
                    // The single slot is evento4[i], where i is the number of single-slot types
                    // plus the j steps counted so far. A match on uscita_on adds a row tagged "on"
                    // with the label looked up with 102.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_on)
                    {
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", i, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // Besides the main output, a slot can name extra outputs.
                    // isAltraUscitaAttivazione checks the output against them using OutAddrOn and
                    // the slot's output_added_on, and a hit adds an "on_altra" row whose
                    // description carries the 9655 suffix in brackets.
                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i].output_added_on, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo, "", i, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // The restore side is checked on its own, not as an else. A slot whose
                    // uscita_on and uscita_off both equal the output yields two rows, the second
                    // labelled with 103 and tagged "off".
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_off)
                    {
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", i, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // This mirrors the extra-output check for restore, using OutAddrOff and
                    // output_added_off, and tags the row "off_altra".
                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i].output_added_off, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo, "", i, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // i advances once per single-slot type, whether or not it matched, so the next
                    // such type reads the following evento4 entry.
                    i++;
                }
                else
                {//se ho indici
                    // ub is exclusive: a range lb = 2, ub = 5 visits j = 2, 3 and 4.
                    for (int j = lb; j < ub; j++)
                    {
                        // isZona decides per j whether the slot takes part. Skipped j still
                        // advance i, because the i++ at the end of the loop sits outside this
                        // test.
                        if (isZona(tipo_funz, j))
                        {
                            // Indexed slots are read at evento4[j + lbX]. The description is built
                            // only on a match, as the type title, " - " and
                            // CodificaDescrizioneEventi(tipo_funz, j).
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX].uscita_on)
                            {
                                found = true;
                                // Each matching branch rebuilds descrizione_evento from scratch,
                                // so a suffix added by an earlier branch for the same j does not
                                // leak into this row.
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lbX].output_added_on, Convert.ToByte(IDUscita)))
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento += " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                            }

                            // Only for the three zone types is a second slot checked. This happens
                            // when isDouble(j) holds, and it is the activation side of that second
                            // slot.
                            if (tipo_funz == general.IDX_ALLARME_ZONA || tipo_funz == general.IDX_ESCLUSIONE_ZONA || tipo_funz == general.IDX_TEMPOREALE_ZONE)
                                if (isDouble(j))
                                {
                                    // The second slot lies MAX_NUM_ZONE entries past the first.
                                    // For example, j = 1 with lbX = 10 reads evento4[11 +
                                    // MAX_NUM_ZONE], and that index goes into the _CONTA column.
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        found = true;
                                        // The description of the second slot is encoded with j +
                                        // MAX_NUM_ZONE_DOUBLING, a different offset from the one
                                        // used for the array index.
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // The extra-output activation check is repeated on the second
                                    // slot, with the same suffix and the "on_altra" tag.
                                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento += " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                }

                            // The restore checks for slot j + lbX come after every activation row
                            // for j, including those of the second slot. In the grid, each j
                            // therefore lists all its activation rows before its restore rows.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX].uscita_off)
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // This is the extra-output restore check for the first slot;
                            // OutAddrOff is passed as the table to search.
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lbX].output_added_off, Convert.ToByte(IDUscita)))
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento += " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                            }

                            // The zone-type and isDouble tests are repeated here for the restore
                            // side, so both sides of the second slot follow the same rule.
                            if (tipo_funz == general.IDX_ALLARME_ZONA || tipo_funz == general.IDX_ESCLUSIONE_ZONA || tipo_funz == general.IDX_TEMPOREALE_ZONE)
                                if (isDouble(j))
                                {
                                    // This is the main restore output of the second slot, tagged
                                    // "off", with the array index and description offsets as on
                                    // the activation side.
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // This is the extra-output restore check of the second slot,
                                    // tagged "off_altra".
                                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento += " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                }
                        }
                        // i also counts every j visited here, so the number of indexed slots
                        // walked earlier shifts which evento4 entry a later single-slot type
                        // reads.
                        i++;
                    }
                }
            }
            // When no slot matched, one row is added with only two values, an empty operation and
            // the text looked up with 104. The hidden columns of that row stay unset, so handlers
            // reading them must allow for it.
            if (!found) ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
        }

        /// <summary>
        /// Does the same as ImpostaPannelloListaEventi_51 but also lists dimmer references on both
        /// sides and macro references on the activation side. Titles come from the 9864 group
        /// instead of 9830. The layout, the output shift, the slot indexing and the placeholder row
        /// are unchanged.
        /// </summary>
        private void ImpostaPannelloListaEventi_60(int index, int IDUscita)
        {
            int tipo_funz = 0, i = 0;
            // The dimmer and macro texts get their own variables; each is rebuilt before use in
            // every matching branch.
            string s_titolo, descrizione_evento = "", descrizione_evento_with_titolo = "", descrizione_evento_with_titolo_dimm = "", descrizione_evento_with_titolo_macro = "";

            // The panel placement matches the _51 variant, so both lists open in the same spot
            // over ultraGrid1.
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;  //TAB_SINOTTICO_Y_MAX_PER_PANNELLO
            pnlListaOggetti.Visible = true;

            // The untranslated pair is kept for the hidden _or_index and _or_iduscita columns, as
            // in the _51 variant.
            int index_tasto = index;
            int IDUscita_tasto = IDUscita;

            // Annulla i conteggi oggetti effettuati in precedenza
            ultraDataSource2.Rows.Clear();
            // The schema is identical to the _51 variant, so a handler reading rows does not need
            // to know which variant filled them.
            ultraDataSource2.Band.Key = "RIGHE";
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

            // The captions, widths, checkbox style and hidden columns repeat the _51 layout; a
            // change to one method's layout should be made in both to keep the two lists alike.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

            //se arrivi da tastiera di amianto, recalcola l'uscita da cercare (la logica è diversa)
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            else IDUscita++;


            // The shift just above is the same as in the _51 variant: a negative number n maps to
            // MAX_NUM_ZONE - n, and any other number is increased by one. The result must fit a
            // byte for the comparisons below.
            bool found = false;
            for (int k = 0; k < general.MAX_NUM_INT_EVENTI; k++)
            {
                // Seleziona il corrente argomento del Database eventi
                tipo_funz = k;
                // Preleva la stringa di default del corrente tipo evento
                s_titolo = myLib.StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + tipo_funz, true);

                short lb = 0, ub = 0;
                short lbX = 0, ubX = 0;
                // Stabilisce lower e upper bound per indentificare, all'interno dell'array evento[], gli eventi che riguardano il tipo evento corrente
                DeterminaLUBound(tipo_funz, ref lb, ref ub);
                // As in _51, only lbX is used, and it offsets j into evento4.
                DeterminaLUBound1(tipo_funz, ref lbX, ref ubX);
                if (lb == 0 && ub == 0)
                {
                    // se non ho indici (non ho zone, per esempio) carico 1 sola riga, toccherà contare con i + di ($$OR_INDEX.I$$)
                    descrizione_evento = s_titolo;
                    // The single slot is again evento4[i], and i is shared with the indexed
                    // branch.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_on)
                    {
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", i, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                    }
                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i].output_added_on, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo, "", i, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // isUscitaDimmingAttivazione checks the output against uscite_dimmer_eventi
                    // and the slot's uscita_on_dimmer. A hit adds an "on_dimmer" row with the
                    // suffix looked up with 124 in group 9866.
                    if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[i].uscita_on_dimmer, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo_dimm, "", i, IDUscita, "on_dimmer", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // A macro reference is decided from macro_param and macro_type together. Its
                    // row puts CodificaDescrizioneMacro(macro_type) in the operation column in
                    // place of the label used for on/off, and is tagged "on_macro".
                    if (isUscitaMacro(_ram.evento4[i].macro_param, _ram.evento4[i].macro_type, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo_macro = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 100, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[i].macro_type), descrizione_evento_with_titolo_macro, "", i, IDUscita, "on_macro", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // The restore checks follow all four activation checks for this slot and are
                    // independent of them. One slot can yield up to seven rows here: four on the
                    // activation side and three on the restore side.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_off)
                    {
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", i, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                    }
                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i].output_added_off, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo, "", i, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // The dimmer restore check uses uscita_off_dimmer with the same table as
                    // activation. No macro check exists on the restore side.
                    if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[i].uscita_off_dimmer, Convert.ToByte(IDUscita)))
                    {
                        descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                        found = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo_dimm, "", i, IDUscita, "off_dimmer", "uscita", index_tasto, IDUscita_tasto);
                    }
                    // This advances the shared counter exactly as in the _51 variant.
                    i++;
                }
                else
                {//se ho indici
                    // The ub bound is exclusive, as in the _51 variant, and j runs over the type's
                    // own numbering.
                    for (int j = lb; j < ub; j++)
                    {
                        if (isZona(tipo_funz, j))
                        {
                            // The first slot of j is at evento4[j + lbX], and all its
                            // activation-side checks run before the second slot is looked at.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX].uscita_on)
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lbX].output_added_on, Convert.ToByte(IDUscita)))
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo, "", j + lbX, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // The dimmer activation check is on the first slot; the description
                            // keeps the zone text and adds the 124 suffix.
                            if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[j + lbX].uscita_on_dimmer, Convert.ToByte(IDUscita)))
                            {
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                                found = true;
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo_dimm, "", j + lbX, IDUscita, "on_dimmer", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // The macro check is on the first slot; the operation column again
                            // comes from CodificaDescrizioneMacro for this slot's macro_type.
                            if (isUscitaMacro(_ram.evento4[j + lbX].macro_param, _ram.evento4[j + lbX].macro_type, Convert.ToByte(IDUscita)))
                            {
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento_with_titolo_macro = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 100, true) + ")";
                                found = true;
                                ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[j + lbX].macro_type), descrizione_evento_with_titolo_macro, "", j + lbX, IDUscita, "on_macro", "uscita", index_tasto, IDUscita_tasto);
                            }

                            // The second slot is checked only for the three zone types when
                            // isDouble(j) holds. On this activation side it goes through all four
                            // checks: main, extra, dimmer and macro.
                            if (tipo_funz == general.IDX_ALLARME_ZONA || tipo_funz == general.IDX_ESCLUSIONE_ZONA || tipo_funz == general.IDX_TEMPOREALE_ZONE)
                                if (isDouble(j))
                                {
                                    // The second slot is at j + lbX + MAX_NUM_ZONE, while its
                                    // description uses j + MAX_NUM_ZONE_DOUBLING, as in the _51
                                    // variant.
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // The dimmer activation check on the second slot reads that
                                    // slot's uscita_on_dimmer.
                                    if (isUscitaDimmingAttivazione(_ram.uscite_dimmer_eventi, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_on_dimmer, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), descrizione_evento_with_titolo_dimm, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on_dimmer", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // The macro check on the second slot reads both macro fields
                                    // from that slot, not from the first one.
                                    if (isUscitaMacro(_ram.evento4[j + lbX + general.MAX_NUM_ZONE].macro_param, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].macro_type, Convert.ToByte(IDUscita)))
                                    {
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento_with_titolo_macro = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 100, true) + ")";
                                        found = true;
                                        ultraDataSource2.Rows.Add(CodificaDescrizioneMacro(_ram.evento4[j + lbX + general.MAX_NUM_ZONE].macro_type), descrizione_evento_with_titolo_macro, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "on_macro", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                }

                            // The restore side of the first slot begins here, after the second
                            // slot's activation rows.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX].uscita_off)
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // The extra-output restore check of the first slot searches OutAddrOff
                            // with output_added_off.
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lbX].output_added_off, Convert.ToByte(IDUscita)))
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo, "", j + lbX, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // The dimmer restore check of the first slot uses the 124 suffix and
                            // the "off_dimmer" tag.
                            if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[j + lbX].uscita_off_dimmer, Convert.ToByte(IDUscita)))
                            {
                                found = true;
                                descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j);
                                descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo_dimm, "", j + lbX, IDUscita, "off_dimmer", "uscita", index_tasto, IDUscita_tasto);
                            }
                            // The restore side of the second slot has three checks (main, extra
                            // and dimmer) and, like the first slot, no macro check.
                            if (tipo_funz == general.IDX_ALLARME_ZONA || tipo_funz == general.IDX_ESCLUSIONE_ZONA || tipo_funz == general.IDX_TEMPOREALE_ZONE)
                                if (isDouble(j))
                                {
                                    // The main restore output of the second slot is compared at
                                    // the same shifted index as on its activation side.
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // This is the extra-output restore check of the second slot.
                                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento_with_titolo = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                    // This is the dimmer restore check of the second slot, reading
                                    // its uscita_off_dimmer.
                                    if (isUscitaDimmingRipristino(_ram.uscite_dimmer_eventi, _ram.evento4[j + lbX + general.MAX_NUM_ZONE].uscita_off_dimmer, Convert.ToByte(IDUscita)))
                                    {
                                        found = true;
                                        descrizione_evento = s_titolo + " - " + CodificaDescrizioneEventi(tipo_funz, j + general.MAX_NUM_ZONE_DOUBLING);
                                        descrizione_evento_with_titolo_dimm = descrizione_evento + " (" + myLib.StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), descrizione_evento_with_titolo_dimm, "", j + lbX + general.MAX_NUM_ZONE, IDUscita, "off_dimmer", "uscita", index_tasto, IDUscita_tasto);
                                    }
                                }
                        }
                        // Every j advances the shared counter, including j values rejected by
                        // isZona.
                        i++;
                    }
                }
            }
            // The same two-value placeholder row as in the _51 variant is added when no check
            // matched for any type.
            if (!found) ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
        }
    }
}
