/*
 * Lists every event entry whose output settings point at one given output, as rows in the
 * object-list panel. The method places and shows pnlListaOggetti, rebuilds the columns of
 * ultraDataSource2 and sets GridListaOggetti's captions, widths and hidden columns for the RIGHE
 * band. It then scans each internal event. DeterminaLUBound and DeterminaLUBound1 decide whether
 * an event is one entry of _ram.evento4 or a range of per-zone entries, and each activation or
 * restore match adds one row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// index and IDUscita are stored unchanged in every row's _or_index and _or_iduscita, while
        /// IDUscita itself is remapped below to the output number kept in evento4. Rows go into a
        /// freshly cleared source, so each call replaces the list shown by the previous one.
        /// </summary>
        private void ImpostaPannelloListaEventi_4(int index, int IDUscita)
        {
            // ievent mirrors the loop counter. iram advances once per single-entry event and once
            // per range position j, whether or not j is a zone, but only single-entry events read
            // evento4 through it.
            int ievent = 0;
            int iram = 0;
            string DescrizioneEvento = "", DescrizioneRiga = "";

            // The panel is aligned to the left edge of ultraGrid1 and placed 170 pixels below its
            // top.
            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;

            // Copies of the arguments taken before IDUscita is remapped; they fill the last two
            // hidden columns of each row.
            int pannello = index;
            int riga = IDUscita;

            // Rows and columns are cleared first so that a repeated call starts from an empty band
            // rather than adding to an earlier list.
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();

            // Nine read-only columns, in the order the row arrays below fill them: operation
            // label, description, button cell, evento4 index, remapped output, match kind, type
            // tag, then the caller's two original arguments.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;

            // The grid settings address the band and columns by the same keys just added to
            // ultraDataSource2.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA is drawn as a button; every row puts an empty string in it.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);

            // The bookkeeping columns stay in each row but are hidden from view.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;


            // Negative ids map past the zone range and others shift by one: -3 becomes
            // MAX_NUM_ZONE + 3, and 0 becomes 1. The result must lie in 0..255, because every
            // comparison below passes it through Convert.ToByte, which throws OverflowException
            // outside that range.
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * (-1));
            else
                IDUscita++;

            // Set by any match; if it is still false after the scan, a single placeholder row is
            // added at the end.
            bool trovato = false;

            for (int ciclo = 0; ciclo < general.MAX_NUM_INT_EVENTI; ciclo++)
            {
                ievent = ciclo;

                // Event name, looked up with the event index offset by 100; it starts every row
                // description for this event.
                DescrizioneEvento = StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + ievent, true);

                short kKey, kend, lKey, lend;

                kKey = 0;
                kend = 0;
                lKey = 0;
                lend = 0;

                // kKey and kend bound the j values of the event, and lKey is added to j to reach
                // the matching evento4 entry.
                DeterminaLUBound(ievent, ref kKey, ref kend);
                DeterminaLUBound1(ievent, ref lKey, ref lend);

                // An empty range marks an event with a single evento4 entry, which is addressed
                // through iram instead of j + lKey.
                if ((kKey == 0) && (kend == 0))
                {
                    DescrizioneRiga = DescrizioneEvento;

                    // Activation and restore are tested separately, so one entry can yield both an
                    // on row and an off row. On each side, an exact match on uscita_on or
                    // uscita_off is checked first, and the additional-output test runs only when
                    // it fails, so a side gives on or on_altra but never both.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[iram].uscita_on)
                    {
                        trovato = true;

                        ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", iram, IDUscita, "on", "uscita", pannello, riga });
                    }
                    else
                    {
                        // isAltraUscitaAttivazione receives the OutAddrOn table and the entry's
                        // output_added_on; a true result is recorded with the kind on_altra.
                        if (this.isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[iram].output_added_on, Convert.ToByte(IDUscita)))
                        {
                            trovato = true;

                            ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", iram, IDUscita, "on_altra", "uscita", pannello, riga });
                        }
                    }

                    // Restore side of the same entry, checked whatever the activation result was.
                    if (Convert.ToByte(IDUscita) == _ram.evento4[iram].uscita_off)
                    {
                        trovato = true;

                        ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", iram, IDUscita, "off", "uscita", pannello, riga });
                    }
                    else
                    {
                        // isAltraUscitaRipristino works from OutAddrOff and output_added_off; a
                        // true result is recorded as off_altra.
                        if(this.isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[iram].output_added_off, Convert.ToByte(IDUscita)))
                        {
                            trovato = true;

                            ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", iram, IDUscita, "off_altra", "uscita", pannello, riga });
                        }
                    }

                    iram++;
                }
                else
                {
                    // Per-zone event: j runs from kKey up to kend - 1. Positions rejected by
                    // isZona add no rows but still advance iram.
                    for (short j = kKey; j < kend; j++)
                    {
                        if (isZona(ievent, j))
                        {
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lKey].uscita_on)
                            {
                                trovato = true;

                                // The row text joins the event name with the item text that
                                // CodificaDescrizioneEventi builds for position j.
                                DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j);

                                ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", j + lKey, IDUscita, "on", "uscita", pannello, riga });
                            }
                            else
                            {
                                if (this.isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lKey].output_added_on, Convert.ToByte(IDUscita)))
                                {
                                    trovato = true;

                                    DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j);

                                    ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", j + lKey, IDUscita, "on_altra", "uscita", pannello, riga });
                                }
                            }

                            // For these three zone events, a j accepted by isDouble also has an
                            // entry MAX_NUM_ZONE slots further on in evento4, checked the same
                            // way. Its description uses j + MAX_NUM_ZONE_DOUBLING. Example: with
                            // lKey 0 and j 5, entries 5 and 5 + MAX_NUM_ZONE are both tested.
                            if ((ievent == general.IDX_ALLARME_ZONA) || (ievent == general.IDX_ESCLUSIONE_ZONA) || (ievent == general.IDX_TEMPOREALE_ZONE))
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lKey + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        trovato = true;

                                        DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j + general.MAX_NUM_ZONE_DOUBLING);

                                        // _CONTA stores the index of the doubled entry, so each
                                        // row keeps the exact evento4 slot that matched.
                                        ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", j + lKey + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", pannello, riga });
                                    }
                                    else
                                    {
                                        if (this.isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.evento4[j + lKey + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                        {
                                            trovato = true;

                                            DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j + general.MAX_NUM_ZONE_DOUBLING);

                                            ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), DescrizioneRiga, "", j + lKey + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", pannello, riga });
                                        }
                                    }
                                }
                            }

                            // Restore side of entry j + lKey, independent of the activation checks
                            // above.
                            if (Convert.ToByte(IDUscita) == _ram.evento4[j + lKey].uscita_off)
                            {
                                trovato = true;

                                DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j);

                                ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", j + lKey, IDUscita, "off", "uscita", pannello, riga });
                            }
                            else
                            {
                                if (this.isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lKey].output_added_off, Convert.ToByte(IDUscita)))
                                {
                                    trovato = true;

                                    DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j);

                                    ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", j + lKey, IDUscita, "off_altra", "uscita", pannello, riga });
                                }
                            }

                            // Restore side of the doubled entry, under the same event and isDouble
                            // conditions as its activation side.
                            if ((ievent == general.IDX_ALLARME_ZONA) || (ievent == general.IDX_ESCLUSIONE_ZONA) || (ievent == general.IDX_TEMPOREALE_ZONE))
                            {
                                if (isDouble(j))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.evento4[j + lKey + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        trovato = true;

                                        DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j + general.MAX_NUM_ZONE_DOUBLING);

                                        ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", j + lKey + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", pannello, riga });
                                    }
                                    else
                                    {
                                        if (this.isAltraUscitaRipristino(_ram.OutAddrOff, _ram.evento4[j + lKey + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                        {
                                            trovato = true;

                                            DescrizioneRiga = DescrizioneEvento + " - " + this.CodificaDescrizioneEventi(ievent, j + general.MAX_NUM_ZONE_DOUBLING);

                                            ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), DescrizioneRiga, "", j + lKey + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", pannello, riga });
                                        }
                                    }
                                }
                            }
                        }

                        // Advances for every j, including positions that isZona rejected.
                        iram++;
                    }
                }
            }

            // The placeholder row fills only the first two columns, leaving the hidden ones empty.
            // Its text comes from index 104 of the same string group that supplies the on and off
            // labels.
            if (!trovato)
            {
                ultraDataSource2.Rows.Add(new object[] { "", StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true) });
            }
        }
    }
}
