/*
 * Turns a numeric event code from the panel into a readable label of the form
 * "category(description)", and maps an event code to a category number according to the firmware's
 * first three characters. CompilaDettaglioEventi_6 walks every event group, asks DeterminaLUBound
 * for that group's first code, and tests the code against that base plus an index for each zone,
 * partition, user code, key, keypad and so on. On the first match it joins TrovaCategoria's text
 * with CodificaDescrizioneEventi's text for that group and index. Through the ref parameter it
 * also reports which group it was looking at. TrovaCategoriaDaEvento chooses one of several
 * version-specific mappers and returns -1 when asked for every event.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Searches group by group and index by index for the group and index whose code equals
        /// evento; nothing is computed in reverse. The result is the text of the first match; if
        /// nothing matches it is an empty string. IDGruppoEvento is overwritten on every pass of
        /// the outer loop, so after a match it holds the matching group index as text, or "100" for
        /// the fixed events. After a miss it holds whatever the last group set. Firmware has to be
        /// at least three characters long once a version-gated group is reached, or Substring
        /// throws.
        /// </summary>
        public static string CompilaDettaglioEventi_6(globaldef.globaldatatype _DatiGlobali, string Firmware, Tag_RAM_Globale _ram, byte Modello, Int32 evento, ref string IDGruppoEvento)
        {
            // Holds the candidate event code under test: the group's lower bound plus the element
            // index, or for fixed events the upper bound plus an offset.
            Int32 LGB;
            // LS and HS are filled by DeterminaLUBound as the lower and upper code bounds of the
            // group passed to it; they are reused across every group, so each branch must refresh
            // them before reading.
            Int16 LS = 0, HS = 0;




            // Each value of x is one event group; groups that have no explicit branch below, or
            // whose version gate fails, go to the closing else and its search over the fixed
            // events.
            for (global::System.Int32 x = 0; x < general.MAX_NUM_INT_EVENTI; x++)
            {
                // Set before any test so that a match in this group leaves its index in the
                // caller's variable; the closing else replaces it with "100".
                IDGruppoEvento = x.ToString();
                // Zone alarms: the loop runs over the whole zone-plus-doubling range, but only
                // indices below MAX_NUM_ZONE are tested directly. Upper indices are reached only
                // as the doubled twin of a real zone.
                if (x == general.IDX_ALLARME_ZONA)
                {
                    // n is a byte, so this bound and the others below must stay within 255 for the
                    // loop to end.
                    for (byte n = 0; (n < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); n++)
                    {
                        // isZona decides from the panel RAM and model whether index n is a zone;
                        // the n < MAX_NUM_ZONE test keeps the doubling slots out of the direct
                        // match.
                        if (isZona(_ram, Modello, n) && ((n < general.MAX_NUM_ZONE)))
                        {
                            // The bounds depend only on Firmware and x, so each index gets the
                            // same LS; the zone's code is its offset from that base.
                            general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                            // Example: if LS were 100, zone 3 would have code 103.
                            LGB = LS + n;
                            if (LGB == evento)
                            {
                                // The category is looked up for the group constant, which equals x
                                // in this branch, and the description is built for group x and
                                // zone n, giving "category(description)".
                                return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";

                            }
                            else if (isDouble(_ram, n))
                            {
                                // A doubled zone also owns the code shifted by
                                // MAX_NUM_ZONE_DOUBLING. With LS 100, zone 3 and a doubling count
                                // of 32, code 135 would match the twin, which is described as
                                // index 35.
                                LGB += general.MAX_NUM_ZONE_DOUBLING;
                                if (LGB == evento)
                                {
                                    return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (x == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Terminal tamper has no n < MAX_NUM_ZONE filter and no doubling offset. Every
                    // index in the full range that isZona accepts is matched directly at LS + n.
                    for (byte n = 0; (n < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); n++)
                    {
                        if (isZona(_ram, Modello, n))
                        {
                            general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                            LGB = LS + n;
                            if (LGB == evento)
                            {
                                return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                            }
                        }
                    }
                }
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition groups map one code per partition: code = LS + partition index,
                    // for indices 0 up to MAX_NUM_PARTIZIONI - 1.
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Zone exclusion follows the same rules as zone alarms: real zones match at LS
                    // + n, and doubled zones also match at LS + n + MAX_NUM_ZONE_DOUBLING.
                    for (byte n = 0; (n < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); n++)
                    {
                        if (isZona(_ram, Modello, n) && ((n < general.MAX_NUM_ZONE)))
                        {
                            general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                            LGB = LS + n;
                            if (LGB == evento)
                            {
                                return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";

                            }
                            else if (isDouble(_ram, n))
                            {
                                LGB += general.MAX_NUM_ZONE_DOUBLING;
                                if (LGB == evento)
                                {
                                    return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (x == general.IDX_TEMPOREALE_ZONE &&
                        ((Firmware.Substring(0, 3) != "1.0") &&
                         (Firmware.Substring(0, 3) != "2.0") &&
                         (Firmware.Substring(0, 3) != "2.1")))

                {
                    // Reached only when the firmware prefix is none of "1.0", "2.0" or "2.1". For
                    // those versions the real-time zone group skips this branch, goes on down the
                    // chain, and unless a later condition holds it ends in the closing else.
                    // Inside, matching follows the zone-alarm rules, doubling offset included.
                    for (byte n = 0; (n < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); n++)
                    {
                        if (isZona(_ram, Modello, n) && ((n < general.MAX_NUM_ZONE)))
                        {
                            general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                            LGB = LS + n;
                            if (LGB == evento)
                            {
                                return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                            }
                            else if (isDouble(_ram, n))
                            {
                                LGB += general.MAX_NUM_ZONE_DOUBLING;
                                if (LGB == evento)
                                {
                                    return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (x == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // Like the other partition groups, no isZona-style check is made here, so
                    // every partition index up to MAX_NUM_PARTIZIONI is tried regardless of the
                    // panel RAM.
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_INSERIMENTO_EFF_PART)
                {
                    for (byte n = 0; ((n < general.MAX_NUM_PARTIZIONI)); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    for (byte n = 0; ((n < general.MAX_NUM_PARTIZIONI)); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_DISARM_AREA)
                {
                    for (byte n = 0; ((n < general.MAX_NUM_PARTIZIONI)); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_DISARM_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RESET_PARTIZIONE)
                {
                    for (byte n = 0; ((n < general.MAX_NUM_PARTIZIONI)); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if ((x == general.IDX_FORZINS_PARTIZIONE) &&
                        ((Firmware.Substring(0, 3) != "1.0") &&
                         (Firmware.Substring(0, 3) != "2.0") &&
                         (Firmware.Substring(0, 3) != "2.1")))
                {
                    // Forced arming of partitions is recognised only when the firmware prefix is
                    // not "1.0", "2.0" or "2.1"; otherwise the group goes on to the later
                    // branches.
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if ((x == general.IDX_MANCATO_INS_AREA) &&
                        ((Firmware.Substring(0, 3) != "1.0") &&
                         (Firmware.Substring(0, 3) != "2.0") &&
                         (Firmware.Substring(0, 3) != "2.1") &&
                         (Firmware.Substring(0, 3) != "3.0")))
                {
                    // This gate also excludes "3.0", so missed arming per area is matched only
                    // from firmware prefixes other than those four.
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // The counter here is a ushort rather than a byte, so MAX_NUM_CODICI may
                    // exceed 255 without the loop wrapping; code = LS + user code index.
                    for (ushort n = 0; (n < general.MAX_NUM_CODICI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // One code per key, from LS up to LS + MAX_NUM_CHIAVI - 1.
                    for (byte n = 0; (n < general.MAX_NUM_CHIAVI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // One code per keypad; the same keypad count also bounds the thermostat group
                    // further down.
                    for (byte n = 0; (n < general.MAX_NUM_TASTIERE); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // One code per reader, bounded by MAX_NUM_PROXI.
                    for (byte n = 0; n < general.MAX_NUM_PROXI; n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte n = 0; (n < general.MAX_NUM_PARTIZIONI); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TELEFONATA_FALLITA)
                {
                    // One code per phone number slot, bounded by MAX_NUM_TELEFONO.
                    for (byte n = 0; (n < general.MAX_NUM_TELEFONO); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TIMER)
                {
                    // One code per timer, bounded by MAX_NUM_TIMERS.
                    for (byte n = 0; (n < general.MAX_NUM_TIMERS); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if ((x == general.IDX_TERMOSTATO_TASTIERA) &&
                        ((Firmware.Substring(0, 3) != "1.0") &&
                         (Firmware.Substring(0, 3) != "2.0") &&
                         (Firmware.Substring(0, 3) != "2.1")))
                {
                    // Keypad thermostat events share the version gate that excludes "1.0", "2.0"
                    // and "2.1", and use one code per keypad.
                    for (byte n = 0; (n < general.MAX_NUM_TASTIERE); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if ((x == general.IDX_SCENARIO) &&
                        ((Firmware.Substring(0, 3) != "1.0") &&
                         (Firmware.Substring(0, 3) != "2.0") &&
                         (Firmware.Substring(0, 3) != "2.1")))
                {
                    // Scenario events are gated the same way and get one code per arming mode,
                    // bounded by MAX_NUM_MODI_INS.
                    for (byte n = 0; (n < general.MAX_NUM_MODI_INS); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_PROGRAMMABILE)
                {
                    // One code per programmable item, bounded by MAX_NUM_PROGRAMMABILE.
                    for (byte n = 0; (n < general.MAX_NUM_PROGRAMMABILE); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_SUPERTASTO)
                {
                    // The index count is fixed at 3 here rather than taken from a constant, so
                    // only codes LS to LS + 2 belong to this group.
                    for (byte n = 0; (n < 3); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_PANICO)
                {
                    // Fixed count of 15, so codes LS to LS + 14 are tried.
                    for (byte n = 0; (n < 15); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else if (x == general.IDX_TEST_PERIODICI)
                {
                    // Fixed count of 4, covering codes LS to LS + 3. The closing else takes the
                    // upper bound of this group as the start of the fixed events.
                    for (byte n = 0; (n < 4); n++)
                    {
                        general.DeterminaLUBound(Firmware, x, ref LS, ref HS);
                        LGB = LS + n;
                        if (LGB == evento)
                        {
                            return general.TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, x, n) + ")";
                        }
                    }
                }
                else
                {
                    // a counts how far past the base the candidate is, and advances in step with
                    // k1.
                    byte a = 0;
                    // Fixed events are reported under group "100" rather than a numeric group
                    // index.
                    IDGruppoEvento = "100";
                    // The range runs from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA through
                    // IDX_CONN_GPRS_PERSA + 5 inclusive, so five indices beyond that constant are
                    // also covered. Because this else is hit by every group without its own
                    // branch, the same search may run more than once per call.
                    for (int k1 = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; k1 <= (general.IDX_CONN_GPRS_PERSA + 5); k1++)
                    {
                        // The bounds are always taken for the periodic-test group, not for x. The
                        // fixed events therefore sit right after that group whatever group is
                        // being visited.
                        general.DeterminaLUBound(Firmware, general.IDX_TEST_PERIODICI, ref LS, ref HS);
                        // The first fixed event takes the code equal to HS itself, since a starts
                        // at 0. Example: evento = HS + 2 matches when k1 =
                        // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 2.
                        LGB = HS + a;
                        if (LGB == evento)
                        {
                            // Fixed events have no category prefix or parentheses; the label is
                            // the global string whose identifier is 500 + k1, taken from
                            // _DatiGlobali.StringheGlobali.
                            return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + k1, true);
                        }
                        a++;
                    }
                }
            }
            // Reached only when no group and no fixed event yields evento; the caller gets an
            // empty label.
            return "";
        }

        #region CategoriaDaEvento


        /// <summary>
        /// Maps an event code to a category number by handing it to the mapper for the firmware
        /// version given by the first three characters of Firmware.
        /// </summary>
        public static int TrovaCategoriaDaEvento(UInt16 IDEvento, string Firmware)
        {
            // Stays -1 when IDEvento is LEGGI_TUTTI, so callers can tell that request apart from a
            // real category.
            var IDCategoria = -1;

            // Firmware is read only inside this test, so with LEGGI_TUTTI even a firmware string
            // shorter than three characters causes no exception.
            if (IDEvento != LEGGI_TUTTI)
            {
                // Substring(0, 3) throws if Firmware is shorter than three characters, and a null
                // Firmware throws before any case is chosen.
                switch (Firmware.Substring(0, 3))
                {
                    // Versions 1.0, 2.0 and 2.1 share one mapping.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        IDCategoria = TrovaCategoriaDaEvento10_21(IDEvento);
                        break;
                    // Version 3.0 has a mapping of its own.
                    case "3.0":
                        IDCategoria = TrovaCategoriaDaEvento30(IDEvento);
                        break;
                    // Versions 4.0 and 5.0 share one mapping.
                    case "4.0":
                    case "5.0":
                        IDCategoria = TrovaCategoriaDaEvento40_50(IDEvento);
                        break;
                    // Version 5.1 has a mapping separate from 5.0.
                    case "5.1":
                        IDCategoria = TrovaCategoriaDaEvento51(IDEvento);
                        break;
                    // Any prefix not listed above, including unknown ones, uses the 6.0 mapping
                    // rather than leaving the result at -1.
                    case "6.0":
                    default:
                        IDCategoria = TrovaCategoriaDaEvento60(IDEvento);
                        break;
                }
            }
            // Whatever the chosen mapper returned, or -1 for LEGGI_TUTTI.
            return IDCategoria;
        }
        #endregion
    }
}
