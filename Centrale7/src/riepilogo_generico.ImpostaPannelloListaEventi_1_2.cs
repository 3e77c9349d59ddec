/*
 * Fills a small panel grid with the events whose on or off action drives one output.
 * ImpostaPannelloListaEventi_1_2 shows pnlListaOggetti under ultraGrid1, rebuilds the columns of
 * ultraDataSource2 and formats them in GridListaOggetti. It then walks each event type below
 * general.MAX_NUM_INT_EVENTI and, through DeterminaLUBound and DeterminaLUBound1, the slots of
 * _ram.eventi that belong to that type. Each slot whose direct output or added output list matches
 * the requested output adds a row for its on side and a row for its off side. Hidden columns tie
 * each row back to its event slot and to the caller's original arguments, and a single message row
 * is added when nothing matches.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7 
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// index is only carried into the hidden _or_index column of each row, while IDUscita
        /// selects the output and is also stored unchanged in _or_iduscita.
        /// </summary>
        void ImpostaPannelloListaEventi_1_2(int index, int IDUscita)
        {
            // e mirrors the loop counter k. i is a running slot counter that advances once per
            // single-slot event type and once per range position, but it is used as the event
            // index only for single-slot types. done becomes true once any row has been added.
            int e = 0;
            int i = 0;
            int i1 = 0;
            string s = "";
            string s1 = "";
            bool done = false;
            // pannellino destinato alla visualizzazione degli eventi di una uscita

            pnlListaOggetti.Left = ultraGrid1.Left;
            pnlListaOggetti.Top = 170 + ultraGrid1.Top;
            pnlListaOggetti.Visible = true;

            // These copies are taken before IDUscita is remapped below, so each row still carries
            // the caller's original values in _or_index and _or_iduscita.
            int index1 = index;
            int IDUscita1 = IDUscita;


            // Rows and columns are cleared first, so a repeated call rebuilds the list instead of
            // adding to the previous output's rows and columns. The layout lookups below find the
            // band by the key RIGHE set here.
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            // Column order matters because Rows.Add below passes values by position: operation
            // caption, description, checkbox, event slot, mapped output id, on/off tag, type,
            // original index, original output id.
            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;   // true
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;

            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;

            // Only the operation, description and checkbox columns stay visible, and the
            // description and checkbox captions come from the global string table.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // _SPUNTA is drawn as a checkbox, but it was made read-only above and the rows added
            // here pass an empty string for it.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);

            // The hidden columns hold what is needed to identify the event slot and output behind
            // each visible row.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

        
            // Maps the caller's output id to the value compared with uscita_on and uscita_off. A
            // negative id -n becomes MAX_NUM_ZONE + n and any other id is shifted up by one, so 0
            // becomes 1 and -2 becomes MAX_NUM_ZONE + 2. The result is converted with
            // Convert.ToByte, which throws OverflowException outside 0 to 255.
            if (IDUscita < 0)
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            else
                IDUscita = IDUscita + 1;

            for (int k = 0; k < general.MAX_NUM_INT_EVENTI; k++)
            {
                e = k;
                // s is the event type name, looked up in string group 9150 at position 100 plus
                // the event type.
                s = myLib.StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + e, true);

                // determina il lbound e ubound dell'elemento della struttura
                short LBnd = 0;
                short UBnd = 0;
                short LBnd1 = 0;
                short UBnd1 = 0;

                // LBnd and UBnd bound the instance numbers of event type e. The slot for instance
                // i1 is read at i1 + LBnd1 in _ram.eventi.
                DeterminaLUBound(e, ref LBnd, ref UBnd);
                DeterminaLUBound1(e, ref LBnd1, ref UBnd1);

                // A 0..0 range marks an event type with a single slot, which is read at the
                // running counter i rather than through LBnd1.
                if (LBnd == 0 && UBnd == 0)
                {
                    s1 = s;
                    // On side: a direct match on uscita_on gives an "on" row. Only when that fails
                    // is the added output list checked with isAltraUscitaAttivazione and
                    // OutAddrOn, so one slot yields at most one on row.
                    if (Convert.ToByte(IDUscita) == _ram.eventi[i].uscita_on)
                    {
                        done = true;
                        // Caption 102 of group 9395 labels on rows and 103 labels off rows, and
                        // the event slot goes into _CONTA.
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i, IDUscita, "on", "uscita", index1, IDUscita1);
                    }
                    else
                    {
                        if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[i].output_added_on, Convert.ToByte(IDUscita)))
                        {
                            done = true;
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i, IDUscita, "on_altra", "uscita", index1, IDUscita1);
                        }

                    }

                    // The off side is checked independently of the on side, so a slot that
                    // switches the output both on and off produces two rows.
                    if (Convert.ToByte(IDUscita) == _ram.eventi[i].uscita_off)
                    {
                        done = true;
                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i, IDUscita, "off", "uscita", index1, IDUscita1);
                    }
                    else
                    {
                        if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[i].output_added_off, Convert.ToByte(IDUscita)))
                        {
                            done = true;
                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i, IDUscita, "off_altra", "uscita", index1, IDUscita1);
                        }
                    }

                    i++;
                }
                else
                {

                    // UBnd is exclusive: with LBnd 0 and UBnd 8, instances 0 to 7 are visited.
                    for (i1 = LBnd; i1 < UBnd; i1++)
                    {

                        // Instances rejected by isZona add no rows but still advance i at the end
                        // of the loop body.
                        if (isZona(e, i1))
                        {

                            if (Convert.ToByte(IDUscita) == _ram.eventi[i1 + LBnd1].uscita_on)
                            {
                                done = true;

                                // The description appends the instance text from
                                // CodificaDescrizioneEventi and is built only when a row is
                                // actually added.
                                s1 = s + " - " + CodificaDescrizioneEventi(e, i1);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i1 + LBnd1, IDUscita, "on", "uscita", index1, IDUscita1);
                            }
                            else
                            {
                                if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[i1 + LBnd1].output_added_on, Convert.ToByte(IDUscita)))
                                {
                                    done = true;

                                    s1 = s + " - " + CodificaDescrizioneEventi(e, i1);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i1 + LBnd1, IDUscita, "on_altra", "uscita", index1, IDUscita1);
                                }
                            }

                            // For zone alarm and zone exclusion events, an instance for which
                            // isDouble holds also has a slot MAX_NUM_ZONE further on, described as
                            // instance i1 + MAX_NUM_ZONE_DOUBLING and checked with the same on
                            // rules. The single | evaluates both comparisons but gives the same
                            // result as ||.
                            if ((e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA))
                            {
                                if (isDouble(i1))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.eventi[i1 + LBnd1 + general.MAX_NUM_ZONE].uscita_on)
                                    {
                                        done = true;
                                        s1 = s + " - " + CodificaDescrizioneEventi(e, i1 + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i1 + LBnd1 + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", index1, IDUscita1);
                                    }
                                    else
                                    {
                                        if (isAltraUscitaAttivazione(_ram.OutAddrOn, _ram.eventi[i1 + LBnd1 + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte(IDUscita)))
                                        {
                                            done = true;
                                            s1 = s + " - " + CodificaDescrizioneEventi(e, i1 + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true), s1, "", i1 + LBnd1 + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", index1, IDUscita1);
                                        }
                                    }
                                }
                            }

                            // Off side of the primary slot: a direct match comes first, and
                            // isAltraUscitaRipristino with OutAddrOff is used only as a fallback.
                            if (Convert.ToByte(IDUscita) == _ram.eventi[i1 + LBnd1].uscita_off)
                            {
                                done = true;
                                s1 = s + " - " + CodificaDescrizioneEventi(e, i1);
                                ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i1 + LBnd1, IDUscita, "off", "uscita", index1, IDUscita1);
                            }
                            else
                            {
                                if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[i1 + LBnd1].output_added_off, Convert.ToByte(IDUscita)))
                                {
                                    done = true;

                                    s1 = s + " - " + CodificaDescrizioneEventi(e, i1);
                                    ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i1 + LBnd1, IDUscita, "off_altra", "uscita", index1, IDUscita1);
                                }
                            }
                            // Off side of the second slot of a doubled zone, read at the same
                            // MAX_NUM_ZONE offset as its on side.
                            if ((e == general.IDX_ALLARME_ZONA | e == general.IDX_ESCLUSIONE_ZONA))
                            {
                                if (isDouble(i1))
                                {
                                    if (Convert.ToByte(IDUscita) == _ram.eventi[i1 + LBnd1 + general.MAX_NUM_ZONE].uscita_off)
                                    {
                                        done = true;

                                        s1 = s + " - " + CodificaDescrizioneEventi(e, i1 + general.MAX_NUM_ZONE_DOUBLING);
                                        ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i1 + LBnd1 + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", index1, IDUscita1);
                                    }
                                    else
                                    {
                                        if (isAltraUscitaRipristino(_ram.OutAddrOff, _ram.eventi[i1 + LBnd1 + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte(IDUscita)))
                                        {
                                            done = true;

                                            s1 = s + " - " + CodificaDescrizioneEventi(e, i1 + general.MAX_NUM_ZONE_DOUBLING);
                                            ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), s1, "", i1 + LBnd1 + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", index1, IDUscita1);
                                        }
                                    }
                                }
                            }
                        }
                        // i counts every visited range position, including those rejected by
                        // isZona.
                        i++;

                    }
                }

            }
            // When no slot matched, one row with an empty operation and message 104 of group 9395
            // is added, and only its first two columns get values.
            if (done == false)
                ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true));
        } 

    }
}
