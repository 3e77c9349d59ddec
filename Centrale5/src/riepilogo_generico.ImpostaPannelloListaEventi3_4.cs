/*
 * Lists every event whose activation or restore settings point at one chosen output, for two event
 * tables, and shows the list in pnlListaOggetti. ImpostaPannelloListaEventi_3 reads _ram.eventi
 * and takes type descriptions from string set 9500; ImpostaPannelloListaEventi_4 reads
 * _ram.evento4 and uses set 9709. Each call rebuilds the columns of ultraDataSource2, lays out the
 * matching band of GridListaOggetti and converts the output id to the numbering stored in the
 * events. It then walks every event type, expanding ranged types into per-item events through
 * DeterminaLUBound, DeterminaLUBound1 and isZona. Each match adds one row carrying hidden data,
 * and one placeholder row is added when nothing matches. Both methods fill the same
 * ultraDataSource2, so each call replaces whatever the previous call of either one showed.
 */
using FirebirdSql.Data.FirebirdClient;
using Talmenex.Display;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Fills the panel from the eventi table. index is never used for lookups: it is only
        /// copied, together with the unconverted IDUscita, into the hidden _or_index and
        /// _or_iduscita columns of each row.
        /// </summary>
        private void ImpostaPannelloListaEventi_3(int index, int IDUscita)
        {
            // e holds the current event type. i is a running position in _ram.eventi and is read
            // only by types that have a single event.
            int e = 0;
            int i = 0;
            string s = "";
            string stringa = "";
            // Aligns the panel with the grid's left edge, 170 pixels below its top, and shows it
            // before it is filled.
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;
            // Keeps the caller's values, because IDUscita is rewritten below and every row must
            // carry the originals.
            int indiceOrig=index;
            int idUscitaOrig=IDUscita;
            // Rows and columns are dropped on every call, so earlier content never survives. The
            // band key and column names added here are the ones the GridListaOggetti lookups below
            // rely on, so renaming one side requires renaming the other.
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            // Every column is read-only, _SPUNTA included, even though the grid shows it as a
            // check box.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Only the operation, description and check columns stay visible. The other six
            // columns are hidden and only carry per-row data.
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
            // Converts the caller's output id to the value compared with uscita_on and uscita_off.
            // A negative id -n becomes MAX_NUM_ZONE + n, and a non-negative id n becomes n + 1.
            // For example, 0 gives 1 and -3 gives MAX_NUM_ZONE + 3. Each comparison below passes
            // the result through Convert.ToByte, which throws OverflowException for values above
            // 255.
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + IDUscita * (-1);
            else
                IDUscita = IDUscita + 1;
            // Set by every row added below. If it is still false after the loop, a single
            // placeholder row is added instead.
            bool trovato=false;
            for (int indice = 0; indice < general.MAX_NUM_INT_EVENTI; indice++)
            {
                e = indice;
                // Description of event type e, read from string set 9500 at position 100 + e.
                stringa = myLib.StringheFunct.CercaStringa(9500, _datiglob.StringheGlobali, 100 + e, true);
                short bel_i = 0;
                short bel_f = 0;
                short bel_i1 = 0;
                short bel_f1 = 0;
                // DeterminaLUBound gives the range of item numbers j for type e, with bel_f
                // excluded by the loop. DeterminaLUBound1 gives the offset added to j to reach
                // that item's event in _ram.eventi. When both range bounds are zero, the type has
                // a single event.
                DeterminaLUBound(e, ref bel_i, ref bel_f);
                DeterminaLUBound1(e, ref bel_i1, ref bel_f1);

                // Single-event type: the event is _ram.eventi[i], and up to four rows come from
                // it, for direct activation, other activation, direct restore and other restore.
                if (bel_i == 0 && bel_f == 0)
                {
                    s = stringa;
                    if (Convert.ToByte(IDUscita) == _ram.eventi[i].uscita_on)
                    {
                        trovato=true;
                        // Row values in column order: operation caption (string 9395, position 102
                        // for activation and 103 for restore), description, empty check, event
                        // index for _CONTA, converted output for _IDTEL, kind for _ONOFF, the
                        // fixed type "uscita", then the caller's original index and output.
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", i, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                    }

                    // A match found through the additional activation outputs, checked against
                    // _ram.OutAddrOn, gives an "on_altra" row whose description gets string 9655
                    // in parentheses.
                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[i].output_added_on, Convert.ToByte(IDUscita)))
                    {
                        s = s + " ("+myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        trovato=true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", i, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                    }
                    
                    // Direct restore match on uscita_off gives an "off" row with caption 103.
                    if (Convert.ToByte(IDUscita) == _ram.eventi[i].uscita_off)
                    {
                        trovato=true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", i, IDUscita, "off", "uscita",indiceOrig, idUscitaOrig);
                    }
                    
                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[i].output_added_off, Convert.ToByte(IDUscita)))
                    {
                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        trovato = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", i, IDUscita, "off_altra", "uscita",indiceOrig, idUscitaOrig);
                    }
                    // i advances by one for each single-event type here and by one for each item j
                    // of a ranged type below. So if the first type covers items 0 to 3 and the
                    // second type has a single event, that event is read at i = 4.
                    i++;
                }
                else
                {
                    // Ranged type: each item j from bel_i to bel_f - 1 maps to event j + bel_i1.
                    // For example, with bel_i 0, bel_f 4 and bel_i1 10, events 10 to 13 are
                    // checked. Items rejected by isZona add no rows but still advance i.
                    for (int j = bel_i; j < bel_f; j++)
                    {
                        if (isZona(e, j))
                        {
                            if (Convert.ToByte(IDUscita) == _ram.eventi[j + bel_i1].uscita_on)
                            {
                                trovato=true;
                                // The description is rebuilt from stringa for each row, so item
                                // text from CodificaDescrizioneEventi(e, j) never carries over
                                // from one row to the next.
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[j + bel_i1].output_added_on, Convert.ToByte(IDUscita)))
                            {
                                trovato=true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                            }
                            // For the zone alarm, zone exclusion and zone real-time types, an item
                            // for which isDouble(j) holds also has a second event MAX_NUM_ZONE
                            // places further on. Its activation is checked here. The description
                            // uses item number j + MAX_NUM_ZONE_DOUBLING, and the rows store the
                            // shifted event index.
                            if (e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA | e == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.eventi[j + bel_i1 + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        trovato=true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[j + bel_i1 + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                    {
                                        trovato=true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                }
                            }
                            // Restore checks mirror the activation checks above. They compare
                            // uscita_off and the additional outputs in _ram.OutAddrOff, and use
                            // caption 103.
                            if (Convert.ToByte(IDUscita) == _ram.eventi[j + bel_i1].uscita_off)
                            {
                                trovato=true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1, IDUscita, "off", "uscita",indiceOrig, idUscitaOrig);
                            }
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[j + bel_i1].output_added_off, Convert.ToByte(IDUscita)))
                            {
                                trovato=true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1, IDUscita, "off_altra", "uscita", indiceOrig, idUscitaOrig);
                            }
                            // Restore side of a doubled zone's second event, at the same shifted
                            // index as the activation check above.
                            if (e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA | e == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.eventi[j + bel_i1 + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        trovato=true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[j + bel_i1 + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                    {
                                        trovato=true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                }
                            }
                        }
                        // Incremented for every j, whether or not the item passed isZona or
                        // matched.
                        i++;
                    }
                }
            }
            // Placeholder row: an empty operation and message 104 from set 9395. The remaining
            // columns, the hidden ones included, get no values, so code reading rows must allow
            // for a row without an event index or output.
            if(!trovato)
                ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
        }
        /// <summary>
        /// Same procedure as ImpostaPannelloListaEventi_3, but over the _ram.evento4 table, with
        /// type descriptions from string set 9709. Rows have the same columns and the same "uscita"
        /// type in both methods, so nothing in a row records which table it came from.
        /// </summary>
        private void ImpostaPannelloListaEventi_4(int index, int IDUscita)
        {
            // e is the current event type, and i is the running position in _ram.evento4 used by
            // single-event types.
            int e = 0;
            int i = 0;
            string s = "";
            string stringa = "";
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;
            // The caller's values are kept for the hidden _or_index and _or_iduscita columns,
            // since IDUscita is converted below.
            int indiceOrig = index;
            int idUscitaOrig = IDUscita;
            // Columns are rebuilt on each call with the same key and names the GridListaOggetti
            // lookups below expect.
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
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
            // Same conversion as in the other method: -n becomes MAX_NUM_ZONE + n, n becomes n +
            // 1, and each later Convert.ToByte throws for results above 255.
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + IDUscita * (-1);
            else
                IDUscita = IDUscita + 1;
            bool trovato = false;
            for (int indice = 0; indice < general.MAX_NUM_INT_EVENTI; indice++)
            {
                e = indice;
                // Type descriptions come from set 9709 here instead of 9500, still at position 100
                // + e.
                stringa = myLib.StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + e, true);
                short bel_i = 0;
                short bel_f = 0;
                short bel_i1 = 0;
                short bel_f1 = 0;
                // The same range helpers as for eventi also index evento4, so both tables must
                // share the same layout of types and items.
                DeterminaLUBound(e, ref bel_i, ref bel_f);
                DeterminaLUBound1(e, ref bel_i1, ref bel_f1);

                if (bel_i == 0 && bel_f == 0)
                {
                    s = stringa;
                    // Single-event type: up to four rows come from _ram.evento4[i], for direct and
                    // other activation, then direct and other restore.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_on)
                    {
                        trovato = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", i, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                    }

                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[i].output_added_on, Convert.ToByte(IDUscita)))
                    {
                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        trovato = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", i, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                    }

                    if (Convert.ToByte(IDUscita) == _ram.evento4[i].uscita_off)
                    {
                        trovato = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", i, IDUscita, "off", "uscita", indiceOrig, idUscitaOrig);
                    }

                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[i].output_added_off, Convert.ToByte(IDUscita)))
                    {
                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                        trovato = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", i, IDUscita, "off_altra", "uscita", indiceOrig, idUscitaOrig);
                    }
                    // Advances the shared position, which ranged types also advance once per item
                    // below.
                    i++;
                }
                else
                {
                    // Each item j maps to event j + bel_i1 in evento4. Items failing isZona add no
                    // rows but still advance i.
                    for (int j = bel_i; j < bel_f; j++)
                    {
                        if (isZona(e, j))
                        {
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + bel_i1].uscita_on)
                            {
                                trovato = true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                            }
                            if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + bel_i1].output_added_on, Convert.ToByte(IDUscita)))
                            {
                                trovato = true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                            }
                            // The second event of a doubled zone sits MAX_NUM_ZONE places after
                            // the item's own event, and is described with item number j +
                            // MAX_NUM_ZONE_DOUBLING.
                            if (e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA | e == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + bel_i1 + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        trovato = true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                    if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + bel_i1 + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                    {
                                        trovato = true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                }
                            }
                            // Restore checks use uscita_off, _ram.OutAddrOff and caption 103, in
                            // the same order as the activation checks.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + bel_i1].uscita_off)
                            {
                                trovato = true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1, IDUscita, "off", "uscita", indiceOrig, idUscitaOrig);
                            }
                            if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + bel_i1].output_added_off, Convert.ToByte(IDUscita)))
                            {
                                trovato = true;
                                s = stringa + " - " + CodificaDescrizioneEventi(e, j);
                                s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1, IDUscita, "off_altra", "uscita", indiceOrig, idUscitaOrig);
                            }
                            // Restore side of the doubled zone's second event.
                            if (e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA | e == general.IDX_TEMPOREALE_ZONE)
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + bel_i1 + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        trovato = true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                    if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + bel_i1 + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                    {
                                        trovato = true;
                                        s = stringa + " - " + CodificaDescrizioneEventi(e, j + general.MAX_NUM_ZONE_DOUBLING);
                                        s = s + " (" + myLib.StringheFunct.CercaStringa(9655, _datiglob.StringheGlobali, 0, true) + ")";
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s, "", j + bel_i1 + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", indiceOrig, idUscitaOrig);
                                    }
                                }
                            }
                        }
                        i++;
                    }
                }
            }
            // With no match, the placeholder row sets only the operation and description columns.
            if (!trovato)
                ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
        }
    }
}
