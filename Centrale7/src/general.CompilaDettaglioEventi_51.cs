/*
 * Maps a numeric event code to a readable label by rebuilding the event numbering. For each event
 * group it asks DeterminaLUBound for base values, then walks the group's members and adds the
 * member index to the base until the sum equals the requested code. On a match it joins
 * TrovaCategoria's group text with CodificaDescrizioneEventi's member text as
 * "category(description)". Codes in the trailing range are read from the global string table
 * through StringheFunct.CercaStringa instead. Zone groups consult isZona and isDouble on the RAM
 * image, so only zones those calls accept are counted, and each doubled zone gets a second code.
 */
using System.Windows.Forms;
using System.ServiceModel;
using myLib;

namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Returns "" when no member of any group yields evento. IDGruppoEvento is overwritten on
        /// every pass of the outer loop, so after a match it holds that group's index as text, or
        /// "100" for the trailing range. After no match it holds whatever the last pass wrote.
        /// Firmware must have at least three characters once the loop reaches a version-gated
        /// index, otherwise Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public static string CompilaDettaglioEventi_51(globaldef.globaldatatype _DatiGlobali, string Firmware, general.Tag_RAM_Globale _ram, byte Modello, int evento, ref string IDGruppoEvento)
        {
            // e is the candidate event code computed for the current member, and it is compared
            // with evento after each computation.
            int e;
            // i and p are written by DeterminaLUBound. Member codes of a group are i plus the
            // member index, and the trailing range is numbered from p.
            short i = 0;
            short p = 0;

            // Groups are scanned in index order and the first member whose computed code equals
            // evento is returned, so where two ranges met the lower group index would win.
            for (int x = 0; x < MAX_NUM_INT_EVENTI; x++)
            {
                // Set before the branch so that a match returns with its own group index. The else
                // branch replaces it with "100".
                IDGruppoEvento = x.ToString();

                if (x == IDX_ALLARME_ZONA)
                {
                    // The counter spans both the regular and the doubling ranges. Because & does
                    // not short-circuit, isZona is called for every y, but only indexes below
                    // MAX_NUM_ZONE pass the test.
                    for (byte y = 0; y < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(_ram, Modello, y) & y < MAX_NUM_ZONE)
                        {
                            // Called with the same arguments on each member. Only i is read in
                            // this group.
                            DeterminaLUBound(Firmware, x, ref i, ref p);
                            // Worked example: if DeterminaLUBound set i to 200, zone index 5 maps
                            // to code 205.
                            e = i + y;
                            // TrovaCategoria receives the group constant and
                            // CodificaDescrizioneEventi receives the group and member index. Their
                            // texts are joined as "category(description)".
                            if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                            // A doubled zone owns a second code, offset by MAX_NUM_ZONE_DOUBLING
                            // from its regular code, and is described as index y +
                            // MAX_NUM_ZONE_DOUBLING. With i 200, zone 5 and a doubling count of
                            // 64, the twin code is 269 and the description index is 69.
                            if (isDouble(_ram, y))
                            {
                                // Adds to e instead of recomputing it. The regular code has
                                // already been tested, so a regular match returns before the twin
                                // is considered.
                                e = e + MAX_NUM_ZONE_DOUBLING;
                                // The description index is cast back to byte because the sum of a
                                // byte and the constant is an int.
                                if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, (byte)(y + MAX_NUM_ZONE_DOUBLING)) + ")";
                            }
                        }
                    }
                }
                else if (x == IDX_SABOTAGGIO_TERMINALE)
                {
                    // Unlike the zone alarm group, terminal tamper has no y < MAX_NUM_ZONE filter
                    // and no twin code. Every index isZona accepts, regular or doubling, gets code
                    // i + y directly.
                    for (byte y = 0; y < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(_ram, Modello, y))
                        {
                            DeterminaLUBound(Firmware, x, ref i, ref p);
                            e = i + y;
                            if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                        }
                    }
                }
                else if (x == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups make no configuration check. Every index below
                    // MAX_NUM_PARTIZIONI gets code i + y, whether or not that partition is in use.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    // Same numbering as the previous partition group, taken from this group's own
                    // bounds.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    // Partition tamper codes follow the same rule: i from this group plus the
                    // partition index.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_ESCLUSIONE_ZONA)
                {
                    // Follows the zone alarm rule: regular zones accepted by isZona get i + y, and
                    // doubled ones also get a twin code offset by MAX_NUM_ZONE_DOUBLING.
                    for (byte y = 0; y < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(_ram, Modello, y) & y < MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, x, ref i, ref p);
                            e = i + y;
                            if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                            // The twin is reported with description index y +
                            // MAX_NUM_ZONE_DOUBLING, as in the alarm group.
                            if (isDouble(_ram, y))
                            {
                                e = e + MAX_NUM_ZONE_DOUBLING;
                                if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, (byte)(y + MAX_NUM_ZONE_DOUBLING)) + ")";
                            }
                        }
                    }
                }
                else if (x == IDX_TEMPOREALE_ZONE && Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1")
                {
                    // Reached only when the firmware prefix is not "1.0", "2.0" or "2.1". On those
                    // versions this index matches no earlier condition and falls into the final
                    // else branch.
                    for (byte y = 0; y < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(_ram, Modello, y) & y < MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, x, ref i, ref p);
                            e = i + y;
                            if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                            // Doubled zones get a second code here too, described at the doubling
                            // index.
                            if (isDouble(_ram, y))
                            {
                                e = e + MAX_NUM_ZONE_DOUBLING;
                                if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, (byte)(y + MAX_NUM_ZONE_DOUBLING)) + ")";
                            }
                        }
                    }
                }
                else if (x == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // Each partition index below MAX_NUM_PARTIZIONI gets code i + y.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_INSERIMENTO_EFF_PART)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RESET_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_CAMPANELLO_PARTIZIONE)
                {
                    // Same partition numbering, based on this group's i.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_FORZINS_PARTIZIONE && Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1")
                {
                    // Gated like the real-time zone group: on firmware prefixes "1.0", "2.0" and
                    // "2.1" this index falls into the final else branch.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_MANCATO_INS_AREA && Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1" && Firmware.Substring(0, 3) != "3.0")
                {
                    // The gate also excludes prefix "3.0", so this group exists on fewer firmware
                    // versions than the other gated ones.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // The counter is a ushort here. A byte counter would wrap after 255 and never
                    // reach a limit above that.
                    for (ushort y = 0; y < MAX_NUM_CODICI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        // A ushort member index is passed on to CodificaDescrizioneEventi here,
                        // whereas the other groups pass a byte.
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // One code per index below MAX_NUM_CHIAVI, with no configuration check.
                    for (byte y = 0; y < MAX_NUM_CHIAVI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // One code per index below MAX_NUM_TASTIERE, with no configuration check.
                    for (byte y = 0; y < MAX_NUM_TASTIERE; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // One code per index below MAX_NUM_PROXI.
                    for (byte y = 0; y < MAX_NUM_PROXI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // Partition-indexed again, so this group's code count is MAX_NUM_PARTIZIONI.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    // Partition-indexed, like the group before it.
                    for (byte y = 0; y < MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TELEFONATA_FALLITA)
                {
                    // One code per index below MAX_NUM_TELEFONO.
                    for (byte y = 0; y < MAX_NUM_TELEFONO; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TIMER)
                {
                    // One code per index below MAX_NUM_TIMERS.
                    for (byte y = 0; y < MAX_NUM_TIMERS; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TERMOSTATO_TASTIERA && Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1")
                {
                    // Version-gated like the other groups that exclude "1.0", "2.0" and "2.1". The
                    // group is sized by MAX_NUM_TASTIERE.
                    for (byte y = 0; y < MAX_NUM_TASTIERE; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_SCENARIO && Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1")
                {
                    // Version-gated. The member count comes from MAX_NUM_MODI_INS rather than from
                    // a constant named for this group.
                    for (byte y = 0; y < MAX_NUM_MODI_INS; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_PROGRAMMABILE)
                {
                    // One code per index below MAX_NUM_PROGRAMMABILE.
                    for (byte y = 0; y < MAX_NUM_PROGRAMMABILE; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_SUPERTASTO)
                {
                    // Fixed size: exactly three members, indexes 0 to 2.
                    for (byte y = 0; y < 3; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_PANICO)
                {
                    // Fixed size: 3 + 12, so fifteen members, indexes 0 to 14.
                    for (byte y = 0; y < 3 + 12; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else if (x == IDX_TEST_PERIODICI)
                {
                    // Fixed size: 3 + 1, so four members. The p that DeterminaLUBound gives for
                    // this group also anchors the trailing range below.
                    for (byte y = 0; y < 3 + 1; y++)
                    {
                        DeterminaLUBound(Firmware, x, ref i, ref p);
                        e = i + y;
                        if (e == evento) return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, y) + ")";
                    }
                }
                else 
                {
                    // y1 counts the offset from p separately, because y runs over index constants
                    // rather than starting at zero.
                    byte y1 = 0;
                    // Every code in the trailing range is reported under this group value instead
                    // of the loop index.
                    IDGruppoEvento = "100";

                    // Inclusive range from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to
                    // IDX_CONN_GPRS_PERSA. It does not depend on x, so every pass that lands here
                    // tests the same codes.
                    for (int y = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; y <= IDX_CONN_GPRS_PERSA; y++)
                    {
                        // Reads the bounds of the test group, not of x, so this range is numbered
                        // from that group's p.
                        DeterminaLUBound(Firmware, IDX_TEST_PERIODICI, ref i, ref p);

                        // Worked example: with p 300, the third index of the range (y1 equal to 2)
                        // maps to code 302.
                        e = p + y1;
                        // The text comes from the global string table instead of TrovaCategoria,
                        // using entry 500 + y for index y. No "category(description)" wrapping is
                        // applied.
                        if (e == evento) return StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + y, true);
                        // Incremented after the test, so the first index of the range gets code p
                        // itself.
                        y1++;
                    }

                }


            }
            // No group or trailing index produced evento, so the caller receives an empty string.
            return "";
        }

       

    }
}
