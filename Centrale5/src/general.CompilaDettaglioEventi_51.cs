/*
 * Turns a numeric event code into readable text: a category name followed by a detail in
 * parentheses. CompilaDettaglioEventi_51 walks the event group indices in order and asks
 * DeterminaLUBound for each group's base number under the given Firmware. It then tests that base
 * plus each member index (zone, partition, code, key, keypad, reader, phone number, timer and so
 * on) against the code. On the first equal value it returns TrovaCategoria's group name joined
 * with CodificaDescrizioneEventi's description. Zone groups also consult isZona and isDouble on
 * the RAM image. Group indices that no branch takes are scanned as one block of single events
 * anchored at the periodic-test group's upper bound, and the ref IDGruppoEvento reports which
 * group matched.
 */
namespace Centrale5
{
    #region NAMESPACE
    using System.Windows.Forms;
    using myLib;
    #endregion
    public partial class general // classe che permette una migliore gestione della struttura delle segnalazioni centrali
    {
        #region ------------------- FUNZIONI CATEGORIA EVENTI -------------------------------------------------

        // compila dettaglio eventi
        public static string CompilaDettaglioEventi_51(globaldef.globaldatatype _DatiGlobali
                                                                    , string Firmware
                                                                    , Tag_RAM_Globale _ram
                                                                                         , byte Modello
                                                                                         , int evento, ref string IDGruppoEvento)
        {
            // Candidate event code built as a group's base number plus a member index; every
            // branch compares it with evento.
            int ComposizioneBLOCCO;
            // Both bounds are handed by ref to DeterminaLUBound before the code here reads them.
            // The zero start only satisfies C#'s definite-assignment rule for ref arguments.
            short lbound = 0;
            short ubound = 0;

            // Groups are tried in ascending index order and the method returns on the first match.
            // If two groups' code ranges overlapped for some Firmware, the lower group index would
            // win.
            for (int i = 0; i < MAX_NUM_INT_EVENTI; i++)
            {
                // Set before the group is tested, so a return inside the branch leaves the caller
                // with the matching group index as text, for example "0" for group 0. The fallback
                // branch overwrites it with "100". When nothing matches, the caller gets whatever
                // the last iteration stored.
                IDGruppoEvento = i.ToString();
                // Zone groups are the only ones that check zone presence and add a second code for
                // doubled zones. Partition, code and device groups map every index in range.
                if (i == IDX_ALLARME_ZONA)
                {
                    // a spans MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING. The test below admits only a
                    // below MAX_NUM_ZONE, so higher description indices are reached through the
                    // doubled offset instead.
                    for (byte a = 0; a < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; a++)
                    {
                        // A zone takes part only if isZona accepts it for this RAM image and
                        // Modello. An absent zone is never matched, even when evento equals its
                        // slot.
                        if (isZona(_ram, Modello, a) && (a < MAX_NUM_ZONE)) 
                        {
                            // Called with the same arguments on each pass of the loop, so the
                            // bounds depend only on Firmware and the group index i, not on a.
                            DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                            // Example: with lbound L and zone a = 3, the direct code is L + 3.
                            ComposizioneBLOCCO = lbound + a;
                            // The direct code is tested first, and the doubled code is tried only
                            // when this comparison fails.
                            if (ComposizioneBLOCCO == evento)
                            {
                                // Result shape is category text then the description in
                                // parentheses, "<category>(<description>)", with the description
                                // built for group i and member a.
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                            }
                            else if (isDouble(_ram,a))
                            {
                                // A doubled zone owns a second code MAX_NUM_ZONE_DOUBLING further
                                // on. With lbound L, zone 3 and offset D, the second code is L + 3
                                // + D. It applies only when isDouble is true for a.
                                ComposizioneBLOCCO += MAX_NUM_ZONE_DOUBLING;
                                if (ComposizioneBLOCCO == evento)
                                {
                                    // The description index shifts by the same offset, so
                                    // CodificaDescrizioneEventi receives a + MAX_NUM_ZONE_DOUBLING
                                    // rather than a, and the doubled half is described separately
                                    // from its base zone.
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (i == IDX_SABOTAGGIO_TERMINALE)
                {
                    // Terminal tamper scans the same zone range but has no a < MAX_NUM_ZONE limit
                    // and no doubled step. Every index isZona accepts, including those at or past
                    // MAX_NUM_ZONE, maps straight to lbound + a.
                    for (byte a = 0; a < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; a++)
                    {
                        if (isZona(_ram, Modello, a))
                        {
                            DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                            ComposizioneBLOCCO = lbound + a;
                            if (ComposizioneBLOCCO == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                            }
                        }
                    }
                }
                else if (i == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups have no presence check. Every partition index from 0 to
                    // MAX_NUM_PARTIZIONI - 1 gets code lbound + a, so partition 2 with lbound L
                    // matches L + 2.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    // Same partition mapping as the total-arming alarm, but with this group's own
                    // lbound.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    // Partition tamper uses the plain partition mapping, unlike terminal tamper,
                    // which is filtered through isZona.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_ESCLUSIONE_ZONA)
                {
                    // Zone exclusion copies the zone-alarm layout: a direct code for accepted
                    // zones below MAX_NUM_ZONE, plus the doubled code when isDouble holds.
                    for (byte a = 0; a < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; a++)
                    {
                        if (isZona(_ram, Modello, a) && (a < MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                            ComposizioneBLOCCO = lbound + a;
                            if (ComposizioneBLOCCO == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                            }
                            else if (isDouble(_ram, a))
                            {
                                // Second code for a doubled zone. As in the zone-alarm branch, the
                                // description index passed on is shifted by the same offset.
                                ComposizioneBLOCCO += MAX_NUM_ZONE_DOUBLING;
                                if (ComposizioneBLOCCO == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }

                        }
                    }
                }
                else if (i == IDX_TEMPOREALE_ZONE && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Reached only when Firmware's first three characters are not "1.0", "2.0" or
                    // "2.1". For those prefixes this group index falls through to the final else
                    // branch. Firmware needs at least three characters here, or Substring throws
                    // ArgumentOutOfRangeException. The test is evaluated only when i equals this
                    // group index, thanks to short-circuit &&.
                    for (byte a = 0; a < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; a++)
                    {
                        // Real-time zone events use the zone-alarm layout, including the
                        // doubled-zone second code.
                        if (isZona(_ram, Modello, a) && (a < MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                            ComposizioneBLOCCO = lbound + a;
                            if (ComposizioneBLOCCO == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                            }
                            else if (isDouble(_ram, a))
                            {
                                ComposizioneBLOCCO += MAX_NUM_ZONE_DOUBLING;
                                if (ComposizioneBLOCCO == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (i == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // Partition not ready for arming: one code per partition index, offset from
                    // this group's lbound.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    // Arming request per partition, mapped as lbound + partition index.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // Stay-arming request, kept as a separate group with its own bounds from the
                    // plain arming request.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_INSERIMENTO_EFF_PART) // Inserimento Effettuato Partizione
                {
                    // Arming completed per partition, with one code for each partition index.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // Stay-arming completed, mapped like the plain arming-completed group.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RESET_PARTIZIONE)
                {
                    // Partition reset, with codes running from lbound through lbound +
                    // MAX_NUM_PARTIZIONI - 1.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    // Exit time per partition, with the partition index passed as the description
                    // member.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    // Entry time per partition, using the same mapping.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    // Warning time per partition, using the same mapping.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    // Overtime request per partition, using the same mapping.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_CAMPANELLO_PARTIZIONE)
                {
                    // Chime per partition, using the same mapping.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_FORZINS_PARTIZIONE && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Forced arming is gated on Firmware like real-time zones. For prefixes "1.0",
                    // "2.0" and "2.1" this index goes to the final else branch.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_MANCATO_INS_AREA && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1" && Firmware.Substring(0, 3) != "3.0"))
                {
                    // Failed arming is gated more strictly and also excludes the "3.0" prefix, so
                    // only later firmware decodes it here.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }

                }
                else if (i == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // The member index here is a user code slot from 0 to MAX_NUM_CODICI - 1, not
                    // a partition.
                    for (byte a = 0; a < MAX_NUM_CODICI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // The member index is a key slot, bounded by MAX_NUM_CHIAVI.
                    for (byte a = 0; a < MAX_NUM_CHIAVI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // The member index is a keypad number, bounded by MAX_NUM_TASTIERE.
                    for (byte a = 0; a < MAX_NUM_TASTIERE; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // The member index is a reader number, bounded by MAX_NUM_PROXI.
                    for (byte a = 0; a < MAX_NUM_PROXI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // Code recognised on a partition, indexed by partition rather than by code
                    // slot.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    // Key recognised on a partition, also indexed by partition.
                    for (byte a = 0; a < MAX_NUM_PARTIZIONI; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TELEFONATA_FALLITA)
                {
                    // The member index is a phone number slot, bounded by MAX_NUM_TELEFONO.
                    for (byte a = 0; a < MAX_NUM_TELEFONO; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TIMER)
                {
                    // The member index is a timer, bounded by MAX_NUM_TIMERS.
                    for (byte a = 0; a < MAX_NUM_TIMERS; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }
                }
                else if (i == IDX_TERMOSTATO_TASTIERA && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Keypad thermostat uses one code per keypad and is gated out for the "1.0",
                    // "2.0" and "2.1" firmware prefixes.
                    for (byte a = 0; a < MAX_NUM_TASTIERE; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                        }
                    }

                }
                else if (i == IDX_SCENARIO && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Scenario codes run over MAX_NUM_MODI_INS members and carry the same firmware
                    // gate as the thermostat group.
                    for (byte a = 0; a < MAX_NUM_MODI_INS; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                    }
                }
                else if (i == IDX_PROGRAMMABILE)
                {
                    // Programmable events are bounded by MAX_NUM_PROGRAMMABILE.
                    for (byte a = 0; a < MAX_NUM_PROGRAMMABILE; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                    }
                    
                }
                else if (i == IDX_SUPERTASTO)
                {
                    // A fixed count of three members, so the codes are lbound, lbound + 1 and
                    // lbound + 2.
                    for (byte a = 0; a < 3; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                    }
                }
                else if (i == IDX_PANICO)
                {
                    // A fixed count of fifteen members, covering codes lbound through lbound + 14.
                    for (byte a = 0; a < 15; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                    }
                }
                else if (i == IDX_TEST_PERIODICI)
                {
                    // Four members, lbound through lbound + 3. This group's bounds also anchor the
                    // fallback block below.
                    for (byte a = 0; a < 4; a++)
                    {
                        DeterminaLUBound(Firmware, i, ref lbound, ref ubound);
                        ComposizioneBLOCCO = lbound + a;
                        if (ComposizioneBLOCCO == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, a) + ")";
                    }
                }
                else
                {
                    // Runs for every group index i that no branch above takes, including gated
                    // groups skipped for the older firmware prefixes, and rescans the same block
                    // each time. b is the position inside the block and restarts at zero on each
                    // run.
                    byte b = 0;
                    // Group id reported for any single event found in the block below.
                    IDGruppoEvento = "100";
                    // Walks the contiguous group indices from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA
                    // to IDX_CONN_GPRS_PERSA inclusive. Each one is a single event with no member
                    // index.
                    for (int a = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; a <= IDX_CONN_GPRS_PERSA; a++)
                    {
                        // Always asks for IDX_TEST_PERIODICI's bounds rather than a's, because the
                        // block's codes start at that group's ubound.
                        DeterminaLUBound(Firmware, IDX_TEST_PERIODICI, ref lbound, ref ubound);
                        // Example: if that ubound is U, the first index in the block maps to U,
                        // the next to U + 1, and so on. b tracks a minus the block's first index.
                        ComposizioneBLOCCO = ubound + b;
                        // On a match the text comes straight from StringheFunct.CercaStringa,
                        // looked up by 500 + a in the global strings, without the category prefix
                        // or parentheses that every other branch adds.
                        if (ComposizioneBLOCCO == evento)
                            return StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + a, true);
                        // Advanced after each comparison so codes stay consecutive across the
                        // block.
                        b++;
                    }
                }
            }
            // Empty string when no group yields evento, for example a code outside every range or
            // a zone code whose zone isZona rejects.
            return "";
        }

        #endregion
    }
}
