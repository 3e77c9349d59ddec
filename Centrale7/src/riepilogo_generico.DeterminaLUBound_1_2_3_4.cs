/*
 * Loads the per-mode rows of the form's grid data source and picks bound ranges for event
 * summaries. The two StructToFormModiInserimento methods clear ultraDataSource1 and add one row
 * per mode from _ram. How many values are unpacked from each mode's modo bytes depends on
 * _Cliente.Modello. CreaRiepilogoEventi picks one of three summary builders from the first three
 * characters of _Cliente.Firmware. The three DeterminaLUBound variants turn an event detail index
 * from general into a LBound/UBound pair through ref parameters, and each variant recognises a
 * larger set of indices than the one before it.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinTree;
using System.ServiceModel.Discovery;

namespace Centrale7
{
	public partial class riepilogo_generico : Form
	{
        /// <summary>
        /// Rebuilds the grid from _ram.ModoIns and _ram.Descrizioni.modins, adding a final output
        /// column that StructToFormModiInserimento10 does not have. A row's width depends on the
        /// model: SP48 and IPZERO320 give 8 cells (description, 5 mode values, icona, output),
        /// IPZERO640 gives 13 and IPZERO1280 gives 18. The columns of ultraDataSource1 must match
        /// the width the current model produces.
        /// </summary>
        private void StructToFormModiInserimento20()
        {
            // Clearing first means a repeated call replaces the rows instead of appending a second
            // set after the first.
            ultraDataSource1.Rows.Clear();

            // Index i serves both _ram.ModoIns and _ram.Descrizioni.modins, so both arrays must
            // hold at least MAX_NUM_MODI_INS entries. Because i is a byte, the bound must stay at
            // or below 255 or the counter wraps and the loop never ends.
            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                // The switch runs once per mode, even though the model does not change inside the
                // loop. For a model that matches none of the four cases, nothing is added, so the
                // grid is left empty after the Clear above.
                switch (_Cliente.Modello)
                {
                    // SP48 and IPZERO320 produce identical rows. Changing the layout for one of
                    // them needs the same change in the other case, and in the matching case of
                    // StructToFormModiInserimento10.
                    case (byte)CTIPO.CTIPO_SP48:
                        // RestituisciNibble is called with 0 and then 1 on modo[0] and on modo[1],
                        // then with 0 only on modo[2]. That gives five mode values, read from
                        // three bytes, between the description and icona.
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                        );
                        break;

                    // Same row layout as the SP48 case.
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                        );
                        break;

                    // This model reads modo[0] through modo[4], taking both indices 0 and 1 from
                    // each of the five bytes, for ten mode values.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        // The 13 cells are the description, ten values in byte order with index 0
                        // before index 1, icona, and the VerificaUscita result for uscita.
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                        );
                        break;

                    // The widest layout. Bytes modo[0] to modo[6] each give indices 0 and 1, and
                    // modo[7] gives only index 0, for 15 mode values. The modo array must
                    // therefore have at least 8 elements for this model.
                    case (byte)CTIPO.CTIPO_IPZERO1280:
                        // For example, mode 2 becomes description, then the pairs from
                        // modo[0]..modo[6], then the single value from modo[7], then icona and the
                        // output, which is 18 cells.
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[7]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                        );
                        break;
                }
            }
        }

        /// <summary>
        /// Same traversal as StructToFormModiInserimento20, but each row ends at icona with no
        /// VerificaUscita column. The widths are 7 cells for SP48 and IPZERO320, 12 for IPZERO640
        /// and 17 for IPZERO1280. The grid's column set must be the shorter one when this method
        /// fills it.
        /// </summary>
        private void StructToFormModiInserimento10()
        {
            // Same reset as in the 20 variant: existing rows are dropped before the new set is
            // added.
            ultraDataSource1.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                // As in the 20 variant, an unlisted model adds no rows at all.
                switch (_Cliente.Modello)
                {
                    case (byte)CTIPO.CTIPO_SP48:
                        // Five mode values from modo[0], modo[1] and the low-index call on
                        // modo[2], followed directly by icona.
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            _ram.ModoIns[i].icona
                        );
                        break;

                    case (byte)CTIPO.CTIPO_IPZERO320:
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            _ram.ModoIns[i].icona
                        );
                        break;

                    // Ten mode values from modo[0] to modo[4], with index 0 before index 1 for
                    // each byte, then icona.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            _ram.ModoIns[i].icona
                        );
                        break;

                    case (byte)CTIPO.CTIPO_IPZERO1280:
                        // Fifteen mode values from modo[0] to modo[7], with modo[7] read only at
                        // index 0, then icona. There is no output cell here.
                        ultraDataSource1.Rows.Add((object)_ram.Descrizioni.modins[i].descrizione,
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[7]),
                            _ram.ModoIns[i].icona
                        );
                        break;
                }
            }
        }

        /// <summary>
        /// The dettaglio argument goes unchanged to the chosen builder. The builders differ only in
        /// which firmware family they serve.
        /// </summary>
        private void CreaRiepilogoEventi(int dettaglio)
        {
            // Only the first three characters are compared, so "5.1.2" matches "5.1" and "1.05"
            // matches "1.0". Substring(0, 3) throws if Firmware is shorter than three characters,
            // and a null Firmware throws as well, so the value must be set before this runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only the "1.0" prefix reaches the oldest builder.
                case "1.0":
                    CreaRiepilogoEventi10(dettaglio);
                    break;

                // Three prefixes share CreaRiepilogoEventi20.
                case "2.0":
                case "2.1":
                case "3.0":
                    CreaRiepilogoEventi20(dettaglio);
                    break;

                // This case, the 5.0/5.1/6.0 group and the default all call CreaRiepilogoEventi40.
                // Any prefix not listed, such as "7.0" or "10.", is therefore treated like 4.0.
                case "4.0":
                    CreaRiepilogoEventi40(dettaglio);
                    break;

                case "5.0":
                case "5.1":
                case "6.0":
                    CreaRiepilogoEventi40(dettaglio);
                    break;

                // Unknown and future firmware strings fall back to the newest builder rather than
                // failing.
                default:
                    CreaRiepilogoEventi40(dettaglio);
                    break;
            }
        }

        /// <summary>
        /// Sets LBound to 0 and UBound to a count from general whenever dettaglio equals one of the
        /// indices tested below. If no index matches, both ref values keep whatever the caller
        /// passed in, so the caller's initial values act as the result for an unrecognised detail.
        /// This variant has no branch for the zone-realtime, forced-arming, keypad-thermostat,
        /// scenario, missed-area-arming or programmable indices.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // These are independent if statements, not else-if, so every test runs. If two IDX
            // constants ever had the same value, the later block would overwrite the earlier
            // result.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone events span the normal zones plus the doubled ones. For example, with 32
                // zones and 32 doubled zones UBound becomes 64. Convert.ToInt16 throws an
                // OverflowException if the sum exceeds 32767.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Terminal tamper uses only MAX_NUM_ZONE, without the doubled zones that alarm and
            // exclusion events include.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            // Every partition-related index from here on uses the same range, 0 to
            // MAX_NUM_PARTIZIONI.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // User-code recognition is bounded by the number of codes, and key recognition by the
            // number of keys. These are separate counts from general, so the two ranges can
            // differ.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // Key recognition on a reader uses the reader count MAX_NUM_PROXI, whereas code
            // recognition on a keypad uses MAX_NUM_TASTIERE.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // Failed-call events range over the configured phone entries.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // The super-key range is fixed in code rather than taken from general.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // A literal 3, so unlike the other branches no conversion or overflow check is
                // involved.
                UBound = 3;
            }
        }

        /// <summary>
        /// Same matching rule as DeterminaLUBound_1_2, and it also leaves the ref values untouched
        /// when nothing matches. It recognises four more indices: zone realtime, forced partition
        /// arming, keypad thermostat and scenario.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Uses the same zone-plus-doubling range as zone alarm and exclusion.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // Forced arming is handled per partition, like the other partition events.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // The thermostat index reuses the keypad count, so there is one entry per keypad.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // The scenario range equals MAX_NUM_MODI_INS, the same count the
            // StructToFormModiInserimento loops walk, so scenarios and grid rows line up one to
            // one.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            // Kept last here as in the other variants. Since no other index shares its value, its
            // position does not change the result.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
        }

        /// <summary>
        /// A superset of DeterminaLUBound_3 that adds the missed-area-arming and programmable
        /// indices. Bounds for every index shared with the other variants are identical, so a
        /// change to a shared range must be copied into all three methods.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // Missed arming of an area is bounded by the partition count, the same as the other
            // partition events.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            // The programmable index has its own count in general and exists only in this variant.
            // The other two variants leave the caller's values unchanged for it.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            // The fixed super-key range of 0 to 3 is the same in all three variants.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
        }
	}
}
