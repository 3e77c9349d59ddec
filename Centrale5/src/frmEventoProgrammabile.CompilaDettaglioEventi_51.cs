/*
 * Turns a numeric event code back into a readable label for the programmable-event form by walking
 * every event group in index order. For each group it gets the group's first code from
 * DeterminaLUBound, adds the item index within the group and compares the sum with the requested
 * code. The first hit returns the category name from TrovaCategoria, followed by the item text
 * from CodificaDescrizioneEventi in parentheses. Group indices that match no branch fall into a
 * general-state search, which numbers its entries from the upper bound of the periodic-test group
 * and takes its text from the global string table. The first three characters of _Cliente.Firmware
 * both choose the bound table and hide some groups, so the same code can resolve to different
 * labels on different firmwares.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Centrale5;
using Microsoft.VisualBasic;
using myLib;
using onvif.services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class frmEventoProgrammabile
    {
        #region GESTIONE OGGETTO - CONNESSIONE E FUNZIONI REVISIONE EVENTI

        /// <summary>
        /// Returns the label for code evento, or an empty string when no group claims it.
        /// IDGruppoEvento is overwritten on every pass of the outer loop. On a hit it holds the
        /// group index x as text, or "100" when the hit comes from the general-state search. On a
        /// miss it keeps whatever the last pass wrote, so its value only means something when the
        /// returned string is not empty.
        /// </summary>
        private string CompilaDettaglioEventi_51(int evento, ref string IDGruppoEvento)
        {
            // Candidate code under test: the group's lower bound plus the current item index,
            // recomputed for each item.
            int Evento;
            // Receives the group's lower bound through the ref parameter of DeterminaLUBound,
            // which is called again before every comparison.
            short i = 0;
            // Receives the upper bound; only the general-state branch reads it, and there it is
            // the first general-state code.
            short p = 0;

            // Visits group indices 0 to MAX_NUM_INT_EVENTI - 1 in order and stops at the first
            // group whose derived code equals evento, so if ranges overlap the lowest index wins.
            var loopTo = general.MAX_NUM_INT_EVENTI;
            for (int x = 0; x < loopTo; x++)
            {
                // Set before the group test so that a return from any branch reports the group
                // just examined; the general-state branch replaces it with "100".
                IDGruppoEvento = x.ToString();
                // ALLARME ZONA
                if (x == general.IDX_ALLARME_ZONA)
                {
                    // The loop range covers the ordinary zones plus the doubled slots.
                    // Conversion.Int rounds MAX_NUM_ZONE_DOUBLING down to a whole number before
                    // the cast to short. Because y is a byte, the total must stay below 256;
                    // otherwise y wraps and the loop never ends.
                    var loopTo1 = general.MAX_NUM_ZONE + (short)Conversion.Int(general.MAX_NUM_ZONE_DOUBLING);
                    for (byte y = 0; y < loopTo1; y++)
                    {
                        // Only indices that isZona accepts and that lie below MAX_NUM_ZONE get a
                        // direct code. The upper part of the range is reached only through the
                        // doubling offset further down. The & evaluates both sides, so isZona runs
                        // for every y.
                        if (isZona(y) & (y < general.MAX_NUM_ZONE))
                        {
                            // Only i is used in this branch; p is ignored.
                            DeterminaLUBound(x, ref i, ref p);
                            // Example: with a lower bound of 40, zone 3 gives code 43.
                            Evento = i + y;
                            if (Evento == evento)
                            {
                                // The label is the category name followed by the item description
                                // in parentheses.
                                return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            }
                            // A doubled zone owns a second code that lies MAX_NUM_ZONE_DOUBLING
                            // above its direct one, and that code is described as item y +
                            // MAX_NUM_ZONE_DOUBLING.
                            if (isDouble(y))
                            {
                                // Example: lower bound 40, zone 3 and a doubling offset of 64 give
                                // 43 for the zone and 107 for its doubled slot.
                                Evento += (int)general.MAX_NUM_ZONE_DOUBLING;
                                if (Evento == evento)
                                {
                                    // The byte cast wraps if y plus the offset exceeds 255.
                                    return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                                }
                            }
                        }
                    }
                }

                // SABOTAGGIO TERMINALE
                else if (x == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Same combined range as the zone-alarm group, ordinary plus doubled slots.
                    var loopTo2 = general.MAX_NUM_ZONE + (short)Conversion.Int(general.MAX_NUM_ZONE_DOUBLING);
                    for (byte y = 0; y < loopTo2; y++)
                    {
                        // Unlike the zone alarm, exclusion and real-time branches, every index
                        // that isZona accepts across the whole range, doubled slots included, gets
                        // its own code i + y here, with no separate doubling offset.
                        if (isZona(y))
                        {
                            DeterminaLUBound(x, ref i, ref p);
                            Evento = i + y;
                            if (Evento == evento)
                            {
                                return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            }
                        }
                    }
                }

                // ALLARME PARTIZIONE
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // One code per partition. Codes run from the lower bound up to lower bound +
                    // MAX_NUM_PARTIZIONI - 1; for example, a bound of 200 with 8 partitions covers
                    // 200 to 207.
                    var loopTo3 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo3; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    // Same one-code-per-partition layout as the branch above, but the bounds come
                    // from this group's index x, so the two ranges are told apart only by
                    // DeterminaLUBound.
                    var loopTo4 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo4; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // SABOTAGGIO PARTIZIONE
                else if (x == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    // One code per partition, numbered from this group's lower bound.
                    var loopTo5 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo5; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // ESCLUSIONE ZONA
                else if (x == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Zone exclusion uses the same direct-plus-doubled numbering as zone alarm, so
                    // a doubled zone answers to two codes.
                    var loopTo6 = general.MAX_NUM_ZONE + (short)Conversion.Int(general.MAX_NUM_ZONE_DOUBLING);
                    for (byte y = 0; y < loopTo6; y++)
                    {
                        if (isZona(y) & (y < general.MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(x, ref i, ref p);
                            Evento = i + y;
                            if (Evento == evento)
                            {
                                return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            }
                            if (isDouble(y))
                            {
                                Evento += (int)general.MAX_NUM_ZONE_DOUBLING;
                                if (Evento == evento)
                                {
                                    return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                                }
                            }
                        }
                    }
                }

                // STATO TEMPO REALE ZONA (escluso per versione oldie)
                else if (x == general.IDX_TEMPOREALE_ZONE && (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1"))
                {
                    // Taken only when the firmware prefix is not 1.0, 2.0 or 2.1. On those
                    // firmwares this index falls through to the general-state branch instead.
                    // Substring(0, 3) throws ArgumentOutOfRangeException if Firmware is shorter
                    // than three characters.
                    var loopTo7 = general.MAX_NUM_ZONE + (short)Conversion.Int(general.MAX_NUM_ZONE_DOUBLING);
                    for (byte y = 0; y < loopTo7; y++)
                    {
                        // As with zone alarm, isDouble adds a second code MAX_NUM_ZONE_DOUBLING
                        // above the direct one.
                        if (isZona(y) & (y < general.MAX_NUM_ZONE))
                        {
                            DeterminaLUBound(x, ref i, ref p);
                            Evento = i + y;
                            if (Evento == evento)
                            {
                                return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            }
                            if (isDouble(y))
                            {
                                Evento += (int)general.MAX_NUM_ZONE_DOUBLING;
                                if (Evento == evento)
                                {
                                    return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, (byte)(y + general.MAX_NUM_ZONE_DOUBLING)) + ")";
                                }
                            }
                        }
                    }
                }

                // PARTIZIONE NON PRONTA
                else if (x == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // One code per partition; the bounds for index x come from DeterminaLUBound on
                    // every item.
                    var loopTo8 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo8; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // RICHIESTA INSERIMENTO PARTIZIONE TOTALE
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    // One code per partition, from lower bound i to i + MAX_NUM_PARTIZIONI - 1.
                    var loopTo9 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo9; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // RICHIESTA INSERIMENTO PARTIZIONE PERIMETRALE
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // Same partition layout, kept apart from the total-arming request group only
                    // by the bounds for x.
                    var loopTo10 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo10; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // PARTIZIONE IN INSERIMENTO TOTALE
                else if (x == general.IDX_INSERIMENTO_EFF_PART)
                {
                    // One code per partition for this group.
                    var loopTo11 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo11; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // PARTIZIONE IN INSERIMENTO PERIMETRALE
                else if (x == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // One code per partition, with its own bounds for x.
                    var loopTo12 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo12; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RESET PARTIZIONE
                else if (x == general.IDX_RESET_PARTIZIONE)
                {
                    // One code per partition; item y is passed as the partition index to
                    // CodificaDescrizioneEventi.
                    var loopTo13 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo13; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // TEMPO DI USCITA PARTIZIONE IN CORSO
                else if (x == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    // One code per partition in this group's range.
                    var loopTo14 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo14; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // TEMPO DI INGRESSO PARTIZIONE IN CORSO
                else if (x == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    // One code per partition in this group's range.
                    var loopTo15 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo15; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // TEMPO DI PREAVVISO PARTIZIONE IN CORSO
                else if (x == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    // One code per partition in this group's range.
                    var loopTo16 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo16; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICHIESTA STRAORDINARIO PARTIZIONE
                else if (x == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    // One code per partition in this group's range.
                    var loopTo17 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo17; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // CAMPANELLO PARTIZIONE
                else if (x == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    // One code per partition in this group's range.
                    var loopTo18 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo18; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // FORZATURA INSERIMENTO PARTIZIONE (escluso per versione oldie)
                else if (x == general.IDX_FORZINS_PARTIZIONE && (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1"))
                {
                    // Hidden on firmware prefixes 1.0, 2.0 and 2.1, where this index drops into
                    // the general-state branch.
                    var loopTo19 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo19; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // MANCATO INS USCITA AREA (escluso per versione oldie e 10)
                else if (x == general.IDX_MANCATO_INS_AREA && (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1" & _Cliente.Firmware.Substring(0, 3) != "3.0"))
                {
                    // Hidden on a wider set of prefixes than the other gated groups: 1.0, 2.0, 2.1
                    // and also 3.0.
                    var loopTo20 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo20; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // RICONOSCIMENTO CODICE
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // One code per user code, MAX_NUM_CODICI in all. The count must stay below 256
                    // because y is a byte.
                    var loopTo21 = general.MAX_NUM_CODICI;
                    for (byte y = 0; y < loopTo21; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICONOSCIMENTO CHIAVE
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // One code per key, MAX_NUM_CHIAVI in all.
                    var loopTo22 = general.MAX_NUM_CHIAVI;
                    for (byte y = 0; y < loopTo22; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICONOSCIMENTO CODICE SU TASTIERA
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // One code per keypad, MAX_NUM_TASTIERE in all.
                    var loopTo23 = general.MAX_NUM_TASTIERE;
                    for (byte y = 0; y < loopTo23; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICONOSCIMENTO CHIAVE SU LETTORE
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // One code per reader, MAX_NUM_PROXI in all.
                    var loopTo24 = general.MAX_NUM_PROXI;
                    for (byte y = 0; y < loopTo24; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICONOSCIMENTO CODICE SU PARTIZIONE
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // One code per partition; same count as the partition groups but a separate
                    // range.
                    var loopTo25 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo25; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // RICONOSCIMENTO CHIAVE SU PARTIZIONE
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    // One code per partition in this group's own range.
                    var loopTo26 = general.MAX_NUM_PARTIZIONI;
                    for (byte y = 0; y < loopTo26; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // TELEFONATA FALLITA
                else if (x == general.IDX_TELEFONATA_FALLITA)
                {
                    // One code per phone entry, MAX_NUM_TELEFONO in all.
                    var loopTo27 = general.MAX_NUM_TELEFONO;
                    for (byte y = 0; y < loopTo27; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }
                // TIMER
                else if (x == general.IDX_TIMER)
                {
                    // One code per timer, MAX_NUM_TIMERS in all.
                    var loopTo28 = general.MAX_NUM_TIMERS;
                    for (byte y = 0; y < loopTo28; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // TERMOSTATO TASTIERA (escluso per versione oldie)
                else if (x == general.IDX_TERMOSTATO_TASTIERA && (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1"))
                {
                    // Hidden on prefixes 1.0, 2.0 and 2.1. Otherwise it gets one code per keypad,
                    // in a range separate from the keypad code-recognition group.
                    var loopTo29 = general.MAX_NUM_TASTIERE;
                    for (byte y = 0; y < loopTo29; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // SCENARI (escluso per versione oldie)
                else if (x == general.IDX_SCENARIO && (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1"))
                {
                    // Hidden on prefixes 1.0, 2.0 and 2.1. The item count is MAX_NUM_MODI_INS, not
                    // a scenario-specific constant.
                    var loopTo30 = general.MAX_NUM_MODI_INS;
                    for (byte y = 0; y < loopTo30; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // PROGRAMMABILE
                else if (x == general.IDX_PROGRAMMABILE)
                {
                    // One code per item, MAX_NUM_PROGRAMMABILE in all.
                    var loopTo31 = general.MAX_NUM_PROGRAMMABILE;
                    for (byte y = 0; y < loopTo31; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // SUPERTASTO
                else if (x == general.IDX_SUPERTASTO)
                {
                    // Fixed count of 3 rather than a constant, so the codes are i, i + 1 and i +
                    // 2.
                    for (byte y = 0; y < 3; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // PANICO
                else if (x == general.IDX_PANICO)
                {
                    // Fixed count of 15: codes i to i + 14.
                    for (byte y = 0; y < 15; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // TEST PERIODICI
                else if (x == general.IDX_TEST_PERIODICI)
                {
                    // Fixed count of 4: codes i to i + 3. This group's upper bound also anchors
                    // the general-state numbering below.
                    for (byte y = 0; y < 4; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);
                        Evento = i + y;
                        if (Evento == evento)
                        {
                            return TrovaCategoria(general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                        }
                    }
                }

                // STATO GENERALE
                else
                {
                    // Reached for any index x that matches no branch, including gated groups on
                    // excluded firmwares, so it may run several times per call. Each run repeats
                    // the same search and gives the same result. y restarts at 0 each time and
                    // counts the general-state entries.
                    byte y = 0;
                    IDGruppoEvento = "100";
                    // Inclusive range of general-state indices from
                    // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to IDX_CONN_GPRS_PERSA.
                    var loopTo32 = (int)general.IDX_CONN_GPRS_PERSA;
                    for (int z = (int)general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; z <= loopTo32; z++)
                    {
                        // Uses the periodic-test group's bounds no matter what x is, so
                        // general-state codes always follow that group's upper bound.
                        DeterminaLUBound((short)general.IDX_TEST_PERIODICI, ref i, ref p);
                        // Example: if the upper bound p were 300, the first general-state index
                        // gets 300, the next 301, and so on.
                        Evento = p + y;
                        // The text comes from the global string table under key 500 + z, so each
                        // general-state index has its own entry; the other arguments are passed to
                        // CercaStringa as they stand.
                        if (Evento == evento)
                            return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + z, true);
                        // y advances with z, keeping code offset and string key in step.
                        y = (byte)(y + 1);
                    }
                }
            }
            // Reached only when no group and no general-state entry produced evento.
            return "";
        }

        /// <summary>
        /// Fills LBound and UBound for event group dettaglio by handing off to the bound table that
        /// matches the first three characters of _Cliente.Firmware. Prefixes 1.0 through 5.0 share
        /// DeterminaLUBound_10_50, 5.1 uses DeterminaLUBound_51, and 6.0 or any other prefix uses
        /// DeterminaLUBound_6. CompilaDettaglioEventi_51 relies on it for every comparison it
        /// makes.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Only the first three characters are compared, exactly and case-sensitively; for
            // example "5.12" is treated as 5.1. Firmware needs at least three characters, or
            // Substring throws ArgumentOutOfRangeException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Stacked case labels share one block, so 1.0, 2.0, 2.1, 3.0, 4.0 and 5.0 all use
                // the same table.
                case "1.0"      //VersioneOldie
                        :
                case "2.0"      //VersioneOldie
                        :
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    {
                        DeterminaLUBound_10_50(dettaglio, ref LBound, ref UBound);
                        break;
                    }

                // Only an exact 5.1 prefix reaches this table.
                case "5.1":
                    {
                        DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                        break;
                    }

                case "6.0":
                    {
                        DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                        break;
                    }
                // Any prefix not listed, including newer or malformed ones, is numbered like 6.0.
                default:
                    {
                        DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                        break;
                    }
            }
        }

        #endregion

    }
}
