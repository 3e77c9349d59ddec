/*
 * Turns the panel image held in _ram into grid rows, and picks per-version event summaries and
 * index ranges for the summary form. StructToFormModiInserimento20 and
 * StructToFormModiInserimento10 rebuild ultraDataSource1 with one row per arming mode, and
 * _Cliente.Modello chooses the column layout. Only the 20 variant appends the output column built
 * by VerificaUscita. CreaRiepilogoEventi reads the first three characters of _Cliente.Firmware and
 * passes dettaglio to one of the versioned summary builders. The three DeterminaLUBound methods
 * turn a detail index into a lower and upper bound through ref parameters. All of them read shared
 * form state, so _Cliente and _ram must be filled before any of them is called.
 */
using DbManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using globaldef;
using Infragistics.Win.Misc;
using System.Drawing.Printing;
using static Centrale5.general;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        //---------------------------------------------
        private void StructToFormModiInserimento20()
        {
            // The grid is cleared first so a second call replaces the rows instead of appending a
            // duplicate set.
            ultraDataSource1.Rows.Clear();
            // Idx is a byte, so MAX_NUM_MODI_INS must stay at 255 or below. Otherwise Idx wraps to
            // 0 and the loop never ends.
            for (byte Idx = 0; Idx < general.MAX_NUM_MODI_INS; Idx++)
            {
                // Only the four models listed add a row. For any other model, no row is added for
                // any arming mode, and the grid stays empty after the Clear above.
                switch (_Cliente.Modello)
                {
                    // Modello is read again on every pass of the loop, but nothing in the loop
                    // changes it, so all rows added in one call share one layout. Model 505 reads
                    // modo[0] to modo[2], so each ModoIns entry needs at least three modo bytes.
                    // Descrizioni.modins and ModoIns both need an entry for every Idx from 0 to
                    // MAX_NUM_MODI_INS - 1, or an index exception is thrown while the array is
                    // being built.
                    case (int)VERS.Modello505:
                        {
                            // Values are matched to ultraDataSource1 columns by position. The
                            // order and count must match the band's columns: description, five
                            // nibbles, icon, output. Each modo byte yields nibble 0 and then
                            // nibble 1. Here three bytes give five values because the high index
                            // of byte 2 is not shown.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                       _ram.Descrizioni.modins[Idx].descrizione,
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                       general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                       general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                       _ram.ModoIns[Idx].icona,
                                       VerificaUscita (_ram.ModoIns[Idx].uscita)
                                });
                            // The break ends only the switch, and the for loop then moves to the
                            // next Idx. A supported model therefore gets exactly one row per
                            // arming mode. For example, if MAX_NUM_MODI_INS were 8, a call would
                            // leave eight rows.
                            break;
                        }
                    // Model 515 builds exactly the same row as model 505. That row holds eight
                    // values: description, five nibbles from modo[0..2], icon and output. The band
                    // shown for a 515 panel therefore needs the same eight columns as for a 505
                    // panel.
                    case (int)VERS.Modello515:
                        {
                            // This layout is the same as the TALMENEX_ALREVAN_24 row: five
                            // nibbles from modo[0..2], then icon and output.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        _ram.ModoIns[Idx].icona,
                                        VerificaUscita (_ram.ModoIns[Idx].uscita)
                            });
                            // C# does not allow a non-empty case to fall through into the next
                            // one, so each model's block must end with this break.
                            break;
                        }
                    // The model 1050 row holds thirteen values: one description, ten nibbles, icon
                    // and output. Each ModoIns entry needs at least five modo bytes for this
                    // model.
                    case (int)VERS.Modello1050:
                        {
                            // Five modo bytes give ten nibble columns, with both nibbles of
                            // modo[0] to modo[4], before icon and output. Adding or removing a
                            // column here needs the same change in the grid layout.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[4]),
                                        _ram.ModoIns[Idx].icona,
                                        VerificaUscita (_ram.ModoIns[Idx].uscita)
                           });
                            break;
                        }
                    // The model 10100 row holds eighteen values: one description, fifteen nibbles,
                    // icon and output. modo[7] is the highest index read in either grid method, so
                    // every ModoIns entry needs at least eight modo bytes on this model, or
                    // Rows.Add is never reached for that Idx.
                    case (int)VERS.Modello10100:
                        {
                            // Eight modo bytes are read, but modo[7] contributes only nibble 0,
                            // giving fifteen nibble columns. The data source must define that many
                            // columns between description and icon.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[5]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[5]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[6]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[6]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[7]),
                                        _ram.ModoIns[Idx].icona,
                                        VerificaUscita (_ram.ModoIns[Idx].uscita)
                               });
                            break;
                        }
                }
            }
        }
        //---------------------------------------------
        private void StructToFormModiInserimento10()
        {
            // The grid is cleared first so a second call replaces the rows instead of appending a
            // duplicate set.
            ultraDataSource1.Rows.Clear();
            // Idx is a byte, so MAX_NUM_MODI_INS must stay at 255 or below. Otherwise Idx wraps to
            // 0 and the loop never ends.
            for (byte Idx = 0; Idx < general.MAX_NUM_MODI_INS; Idx++)
            {
                // Only the four models listed add a row. For any other model, no row is added for
                // any arming mode, and the grid stays empty after the Clear above.
                switch (_Cliente.Modello)
                {
                    // With the output value gone, the 505 row here has seven values: description,
                    // five nibbles and icon. That is one fewer than StructToFormModiInserimento20
                    // builds for the same model, so the two methods need different band layouts
                    // and can't share one column set.
                    case (int)VERS.Modello505:
                        {
                            // Same positional rule as the firmware 2.0 layout, but without the
                            // output column. The row ends at the icon, so the bound band must not
                            // expect a VerificaUscita value.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                       _ram.Descrizioni.modins[Idx].descrizione,
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                       general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                       general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                       general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                       _ram.ModoIns[Idx].icona
                                });
                            break;
                        }
                    // Model 515 again mirrors model 505 exactly, with seven values per row taken
                    // from modo[0..2] and the icon.
                    case (int)VERS.Modello515:
                        {
                            // As in the 505 case, modo[2] gives only nibble 0, so its nibble 1
                            // never reaches the grid for either of these two models.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        _ram.ModoIns[Idx].icona
                            });
                            break;
                        }
                    // Twelve values per row: description, ten nibbles from modo[0..4], and icon.
                    // Each ModoIns entry needs at least five modo bytes.
                    case (int)VERS.Modello1050:
                        {
                            // Ten nibble columns from modo[0..4], with no output column in this
                            // firmware layout.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[4]),
                                        _ram.ModoIns[Idx].icona
                           });
                            break;
                        }
                    // Seventeen values per row: description, fifteen nibbles and icon. This layout
                    // needs the same eight modo bytes per entry as the 10100 row of
                    // StructToFormModiInserimento20.
                    case (int)VERS.Modello10100:
                        {
                            // Fifteen nibble columns from modo[0..7], where modo[7] gives nibble 0
                            // only. There is no output column in this layout.
                            ultraDataSource1.Rows.Add(new object[]
                                {
                                        _ram.Descrizioni.modins[Idx].descrizione,
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[0]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[1]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[2]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[3]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[4]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[5]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[5]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[6]),
                                        general.RestituisciNibble (1, _ram.ModoIns[Idx].modo[6]),
                                        general.RestituisciNibble (0, _ram.ModoIns[Idx].modo[7]),
                                        _ram.ModoIns[Idx].icona
                               });
                            break;
                        }
                }
            }
        }
        //---------------------------------------------
        private void CreaRiepilogoEventi(int dettaglio)
        {
                // Only the first three characters pick the summary, so "2.1" plus any suffix after
                // it maps like "2.1". A Firmware string shorter than three characters makes
                // Substring throw ArgumentOutOfRangeException, and a null one throws before any
                // summary is built.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    // Only prefix "1.0" reaches CreaRiepilogoEventi10. A Firmware value of "1.05"
                    // also gives prefix "1.0" and lands here, because the characters after the
                    // third are ignored. Every branch passes dettaglio on unchanged.
                    case "1.0":
                        CreaRiepilogoEventi10(dettaglio);
                        break;
                    // Firmware 2.0, 2.1 and 3.0 share one summary layout.
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        // CreaRiepilogoEventi20 serves three firmware prefixes, so a change made
                        // for 3.0 panels also alters the 2.0 and 2.1 summaries.
                        CreaRiepilogoEventi20(dettaglio);
                        break;
                    case "4.0":
                        CreaRiepilogoEventi40(dettaglio);
                        break;
                // Firmware 5.0 and 5.1 reuse the 4.0 summary, so changes to CreaRiepilogoEventi40
                // also affect 5.x panels.
                case "5.0":
                case "5.1":
                    CreaRiepilogoEventi40(dettaglio);
                    break;
                // This explicit 6.0 case does the same as default. Removing it would not change
                // which builder runs for a 6.0 panel.
                case "6.0":
                    CreaRiepilogoEventi60(dettaglio);
                    break;
                // Any prefix not listed here, including later firmware, falls back to the 6.0
                // summary.
                default:
                        // For example, a Firmware of "6.2" gives prefix "6.2", which matches no
                        // case, so CreaRiepilogoEventi60 builds the summary. A prefix such as
                        // "0.9" takes the same path.
                        CreaRiepilogoEventi60(dettaglio);
                        break;
                }
        }
        //---------------------------------------------
        private void DeterminaLUBound_1_2(int dettaglio,ref Int16 LBound,ref Int16 UBound)
        {
            // Each test is a separate if rather than an else-if, so all of them run on every call.
            // When dettaglio matches none of the IDX constants, LBound and UBound keep the values
            // the caller passed in, so the caller's starting values act as the default range. If
            // two IDX constants shared a value, the block that comes later would set the final
            // bounds.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // LBound is set to 0 in every matching branch of all three DeterminaLUBound
                // methods, so only UBound changes with dettaglio.
                LBound = 0;
                // Zone events cover the base zones plus the doubled zones. For example, 16 zones
                // and 16 doublings give UBound 32. Convert.ToInt16 throws OverflowException if the
                // sum exceeds 32767.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper counts only the base zones and does not add the doubling, unlike
                // zone alarm and exclusion.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            // Both partition alarm kinds, total arming and perimeter arming, give the same range.
            // For example, if MAX_NUM_PARTIZIONI were 8, UBound would become 8 for either one.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Partition tamper uses the partition count like the partition alarms above. It does
            // not use the zone count that terminal tamper uses.
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Zone exclusion uses the same zone-plus-doubling sum as zone alarm, so changing
            // MAX_NUM_ZONE_DOUBLING widens both ranges together.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // From here down to the chime event, every partition-related detail maps to
            // MAX_NUM_PARTIZIONI. Raising that constant widens all of these ranges at once.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Arming requests, normal and stay, and effective arming, normal and stay, all give
            // the same partition range.
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);

            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Reset and the exit, entry and pre-warning times are counted per partition as well,
            // so they share the bound of the arming events above.
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // The extra-time request and the partition chime also end at MAX_NUM_PARTIZIONI, which
            // closes the run of partition details in this method.
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // User-code recognition is bounded by MAX_NUM_CODICI, the code count. The keypad and
            // partition variants below use other counts for the same kind of event.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            // Valid-key recognition uses MAX_NUM_CHIAVI. The reader variant below uses
            // MAX_NUM_PROXI instead, so the two key events can give different UBound values.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            // Code-on-keypad events are bounded by the keypad count, not by the code count.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            // Key-on-reader events are bounded by the reader count, MAX_NUM_PROXI, not by the key
            // count.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            // Code recognition and key recognition on a partition both use the partition count, so
            // they always share a range.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Failed-call events range over the telephone number slots.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            // Timer events have their own constant, MAX_NUM_TIMERS, separate from every partition
            // or zone limit.
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound= System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            // The super-key range is fixed at 3 and does not come from a general constant, so it
            // does not follow any model limit.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // The int literal 3 can be assigned to an Int16 without a cast because the
                // constant fits its range, so no Convert.ToInt16 call is needed here.
                LBound = 0;
                UBound = 3;
            }

        }
        //---------------------------------------------
        private void DeterminaLUBound_3(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // The same rules as in DeterminaLUBound_1_2 hold here: independent ifs, LBound always
            // 0, and ref values left untouched for an unmatched dettaglio. This method adds
            // real-time zone, forced-arming, keypad-thermostat and scenario details, which
            // DeterminaLUBound_1_2 leaves unset.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper again uses only MAX_NUM_ZONE. For example, 16 zones and 16 doublings
            // give 16 here but 32 for zone alarm and exclusion.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Real-time zone events use the same zone-plus-doubling range as zone alarms.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // The partition details from here to the chime event match those in
            // DeterminaLUBound_1_2 one for one, all bounded by MAX_NUM_PARTIZIONI.
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);

            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Forced arming of a partition is one of the details added in this method, and it
            // takes the partition count.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // The recognition details keep the same constants as in DeterminaLUBound_1_2. A change
            // to one of these bounds has to be made in all three methods for the versions to stay
            // in step.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Failed calls still range over MAX_NUM_TELEFONO, unchanged from DeterminaLUBound_1_2.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            // The keypad thermostat range is the keypad count.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            // Scenarios are bounded by the number of arming modes, the same count the arming-mode
            // grid iterates.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }

            // The super-key stays at the fixed bound of 3 in this method as well.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

        }
        //---------------------------------------------
        private void DeterminaLUBound_4(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Every detail handled in DeterminaLUBound_3 maps to the same bound here. This method
            // adds the failed area arming and programmable details, and the same rules hold:
            // independent ifs, LBound 0, and untouched ref values for an unmatched dettaglio.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // As in the other two methods, terminal tamper uses only the base zone count, without
            // MAX_NUM_ZONE_DOUBLING.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Real-time zone events take the zone-plus-doubling sum here too, as in
            // DeterminaLUBound_3.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);

            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Forced arming and the failed area arming detail that follows both resolve to
            // MAX_NUM_PARTIZIONI, so an area event and a partition event share one range in this
            // method.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // The failed-arming event for an area is bounded by the partition count.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }


            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            // Key-on-reader keeps MAX_NUM_PROXI, as in the earlier methods, and not the key count
            // used for valid-key recognition.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            // Keypad thermostat and code-on-keypad both use MAX_NUM_TASTIERE, so they always give
            // the same UBound.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            // The scenario range and the arming-mode grid row count come from the same constant,
            // so changing MAX_NUM_MODI_INS moves both.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }


            // Programmable events have their own limit, MAX_NUM_PROGRAMMABILE, and do not reuse
            // another item count.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            // The super-key keeps the fixed bound of 3 in all three DeterminaLUBound methods,
            // whatever the model limits are.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

        }
    }
}
