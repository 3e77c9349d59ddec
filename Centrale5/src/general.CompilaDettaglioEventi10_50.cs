/*
 * Turns a numeric event code into a display string and a group id, using the panel's firmware
 * version and the terminal setup held in Tag_RAM_Globale. CompilaDettaglioEventi picks a decoder
 * from the first three characters of the firmware. The 1.0 to 5.0 decoder walks every category
 * index, asks DeterminaLUBound for that category's range, and adds each item index to the lower
 * bound until the sum equals the event. A match joins TrovaCategoria's label with
 * CodificaDescrizioneEventi's item text, while isZona and isDouble decide which terminals own
 * event numbers. The group id is written through a ref parameter during the scan, so its final
 * value depends on where the scan stopped.
 */
using Talmenex;
using myLib;

namespace Centrale5
{
    public partial class general
    {

        #region Costanti
        #endregion

        /// <summary>
        /// Picks the event-group table for the firmware family, using the first three characters,
        /// for example "5.1" from "5.1.02". Firmware must have at least three characters, or
        /// Substring throws. Unknown versions are treated as 6.0.
        /// </summary>
        public static void DeterminaGruppoEvento(string Firmware, int IDEvento)
        {
            // Each version switch in this file groups the versions its own way. Here 5.0 shares
            // the 5.1 table, while CompilaDettaglioEventi sends 5.0 to the 1.0 to 5.0 decoder and
            // TrovaCategoria gives 5.0 the same string table as 4.0. A new family has to be added
            // to all three.
            switch (Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 fall through to one shared handler, because C# allows
                // stacked case labels with no code between them.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaGruppoEvento_1_2(IDEvento);
                    break;
                case "3.0":
                    DeterminaGruppoEvento_3(IDEvento);
                    break;
                case "4.0":
                    DeterminaGruppoEvento_4(IDEvento);
                    break;
                case "5.0":
                case "5.1":
                    DeterminaGruppoEvento_51(IDEvento);
                    break;
                case "6.0":
                    DeterminaGruppoEvento_6(IDEvento);
                    break;
                // A version with no case of its own lands here with no error or warning.
                default:
                    DeterminaGruppoEvento_6(IDEvento);
                    break;
            }

        }

        /// <summary>
        /// Tells whether a terminal counts as a zone for event decoding. A physical id of 255 means
        /// the terminal is not assigned.
        /// </summary>
        public static bool isZona(general.Tag_RAM_Globale _ram, byte Modello, int term)
        {
            // getFisico gives the physical id for the logical terminal index term. 255 is the only
            // value treated as unassigned, and in that case neither the model nor the terminal
            // type is checked.
            byte IDFisico = getFisico(_ram, term);    
            if (IDFisico != 255) // non associato                        
            {
                // On these keypad models, physical ids 5 to 9 are virtual multifunction terminals,
                // so they are never counted as zones.
                if ((Modello == (byte)VERS.Modello515 || Modello == (byte)VERS.Modello505) & (IDFisico > 4 & IDFisico < 10))
                    return false; // multifunzione virtuale
                else
                {
                    // Only the RIDONDANTE, RIPETITORE and DOPPIO types count as zones, so any
                    // other tipo_term gives false even when the terminal has a physical id. term
                    // indexes _ram.Terminali directly, so it must lie inside that array.
                    if (_ram.Terminali[term].tipo_term == (byte)general.TERMINALI.RIDONDANTE ||
                    _ram.Terminali[term].tipo_term == (byte)general.TERMINALI.RIPETITORE || _ram.Terminali[term].tipo_term == (byte)general.TERMINALI.DOPPIO)
                        return true; // zona reale
                    else
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Shows that the terminal carries a second zone, whose events are offset by
        /// MAX_NUM_ZONE_DOUBLING.
        /// </summary>
        public static bool isDouble(general.Tag_RAM_Globale _ram, int term)
        {
            // Only the terminal type is read here, not the physical assignment, so an unassigned
            // DOPPIO terminal still returns true. The decoder calls this only after isZona has
            // passed.
            if (_ram.Terminali[term].tipo_term == (byte)general.TERMINALI.DOPPIO) // doppino
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the category label from the firmware's string table. The entry number is the
        /// category index plus 100, or plus 500 from 5.1 onward. Categories outside the range each
        /// version supports, and unknown versions, give "".
        /// </summary>
        public static string TrovaCategoria(globaldef.globaldatatype _DatiGlobali, string Firmware, int cat)
        {
            // Each test works out Firmware.Substring(0, 3) again and uses the non-short-circuit |,
            // so all three comparisons run, with the same result as ||. Example: firmware "2.1"
            // and cat 3 look up entry 103 of table 9150, provided 3 lies between IDX_ALLARME_ZONA
            // and IDX_SUPERTASTO.
            if (Firmware.Substring(0, 3) == "1.0" | Firmware.Substring(0, 3) == "2.0" | Firmware.Substring(0, 3) == "2.1")
            {
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if (Firmware.Substring(0, 3) == "3.0")
            {
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if (Firmware.Substring(0, 3) == "4.0")
            {
                // Both this branch and the 5.0 branch below read table 9709, so the two versions
                // show the same category labels.
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if (Firmware.Substring(0, 3) == "5.0")
            {
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if (Firmware.Substring(0, 3) == "5.1")
            {
                // From 5.1 onward the allowed range stops at IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA,
                // not at IDX_SUPERTASTO.
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    return StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true);
                else
                    return "";
            }
            else if (Firmware.Substring(0, 3) == "6.0")
            {
                // Example: firmware "6.0" and cat 2 look up entry 502 of table 9864. Versions 5.1
                // and 6.0 share the offset and the range but read different tables.
                if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    return StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat, true);
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Builds the event text, shaped as "category(item description)". IDGruppoEvento is
        /// returned through the ref parameter. Unknown firmware is decoded as 6.0.
        /// </summary>
        public static string CompilaDettaglioEventi(general.Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, byte Modello, int evento, ref string IDGruppoEvento, string Firmware)
        {
            // The full version string is passed on, because each decoder, and the helpers it
            // calls, repeats its own three-character tests on it.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    return CompilaDettaglioEventi10_50(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                case "5.1":
                    return CompilaDettaglioEventi_51(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                case "6.0":
                    return CompilaDettaglioEventi_6(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                default:
                    return CompilaDettaglioEventi_6(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
            }
        }
        /// <summary>
        /// Decoder for firmware 1.0 to 5.0. The result is "" when no category or item matches the
        /// event number.
        /// </summary>
        public static string CompilaDettaglioEventi10_50(globaldef.globaldatatype _DatiGlobali, string Firmware, general.Tag_RAM_Globale _ram, byte Modello, int evento, ref string IDGruppoEvento)
        {
            // idx is assigned on every path before it is read, so it needs no starting value.
            int idx;
            // These start at zero because C# requires ref arguments to be definitely assigned. The
            // code reads them only right after passing them to DeterminaLUBound in the same
            // branch, and they carry over from one category to the next.
            short lowBound = 0;
            short upperBound = 0;

            // Tries every category in order and, for each one, every item it holds. It returns the
            // text for the first event number that matches. Ranges from different categories must
            // therefore not overlap, or the earlier category wins. Each call costs up to one full
            // scan, so the time grows with the number of categories times the number of items.
            for (int s = 0; s < MAX_NUM_INT_EVENTI; s++)
            {
                // IDGruppoEvento is left holding the index of the category that matched. When no
                // category matches, the final-else branch has already set it to "100".
                IDGruppoEvento = s.ToString();

                // The branches form one if-else chain tested against s. If two IDX_ constants ever
                // held the same value, only the earlier branch would run for that index.
                if (s == general.IDX_ALLARME_ZONA)
                {
                    // The loop runs up to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, but the test below
                    // only lets through c < MAX_NUM_ZONE. Second halves of double terminals are
                    // reached only through the isDouble step.
                    for (byte c = 0; c < general.MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; c++)
                    {
                        // The & here does not short-circuit, so isZona runs for every c up to
                        // MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING − 1, even when c < MAX_NUM_ZONE is
                        // false. _ram.Terminali must therefore hold at least that many entries for
                        // every zone branch.
                        if (isZona(_ram, Modello, c) & c < general.MAX_NUM_ZONE)
                        {
                            // The bounds depend only on the firmware and the category, so calling
                            // this inside the item loop gives the same values each time.
                            DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                            // The event number is the category's lower bound plus the item index.
                            // Example: with a lower bound of 40, zone 3 maps to event 43.
                            idx = lowBound + c;
                            if (idx == evento)
                            {
                                // Passing s as the category to CodificaDescrizioneEventi is the
                                // same as passing IDX_ALLARME_ZONA, because this branch runs only
                                // when the two are equal. The same holds in every branch below.
                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                            }
                            // This is reached only for terminals that passed isZona and whose
                            // first-half number did not match. So the doubled number of a terminal
                            // is tried right after its first half, before the next terminal is
                            // looked at.
                            if (isDouble(_ram, c))
                            {
                                // The second half of a double terminal sits MAX_NUM_ZONE_DOUBLING
                                // slots above its first half. Example: with 10 doubling slots,
                                // zone 3 gives 43 and 53. The description is then looked up for
                                // item c + MAX_NUM_ZONE_DOUBLING.
                                idx += MAX_NUM_ZONE_DOUBLING;
                                if (idx == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (s == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    // Unlike the alarm and exclusion branches, sabotage takes every real terminal
                    // across the whole range, including those at or above MAX_NUM_ZONE, and has no
                    // doubled offset.
                    for (byte c = 0; c < general.MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; c++)
                    {
                        // Example: if MAX_NUM_ZONE were 32 and the sabotage lower bound were 200,
                        // a real terminal at index 35 would match event 235 here, while the alarm
                        // branch would skip it.
                        if (isZona(_ram, Modello, c))
                        {
                            DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                            idx = lowBound + c;
                            if (idx == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                            }
                        }
                    }
                }
                else if (s == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Partition categories do not look at _ram, so every index from 0 to
                    // MAX_NUM_PARTIZIONI − 1 owns an event number whether or not that partition is
                    // set up. Example: with a lower bound of 120, partition 0 is event 120 and
                    // partition 5 is event 125.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    // c is a byte, so every MAX_NUM_ constant used as a loop limit in this method
                    // must stay below 256. Otherwise c wraps back to 0 and the loop never ends.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_ESCLUSIONE_ZONA)
                {
                    // Exclusion repeats the alarm branch's filters and doubled offset, so both
                    // halves of a double terminal get their own exclusion event.
                    for (byte c = 0; c < general.MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; c++)
                    {
                        if (isZona(_ram, Modello, c) & c < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                            idx = lowBound + c;
                            if (idx == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                            }
                            if (isDouble(_ram, c))
                            {
                                idx += MAX_NUM_ZONE_DOUBLING;
                                if (idx == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (s == general.IDX_TEMPOREALE_ZONE & (Firmware.Substring(0, 3) != "1.0" & Firmware.Substring(0, 3) != "2.0" & Firmware.Substring(0, 3) != "2.1"))
                {
                    // The real-time branch is decoded only from 3.0 on. On 1.0 to 2.1 its
                    // condition is false, so for this s the chain fails every test and reaches the
                    // final else, which sets IDGruppoEvento to "100" and scans the single-event
                    // run. The other firmware-gated branches below behave the same way.
                    for (byte c = 0; c < general.MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; c++)
                    {
                        if (isZona(_ram, Modello, c) & c < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                            idx = lowBound + c;
                            if (idx == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                            }
                            if (isDouble(_ram, c))
                            {
                                idx += MAX_NUM_ZONE_DOUBLING;
                                if (idx == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }

                #region Partizioni
                else if (s == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // Each partition category passes its own s to DeterminaLUBound, so these
                    // categories differ only in where their range starts. The per-item steps are
                    // the same in every branch of this region.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    // This branch and most of the ones below have no firmware gate, so versions
                    // 1.0 to 2.1 decode these categories too.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_INSERIMENTO_EFF_PART)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // A match returns at once, so later partitions and later categories are never
                    // examined.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RESET_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                #endregion
                else if (s == general.IDX_FORZINS_PARTIZIONE & (Firmware.Substring(0, 3) != "1.0" & Firmware.Substring(0, 3) != "2.0" & Firmware.Substring(0, 3) != "2.1"))
                {
                    // IDX_FORZINS_PARTIZIONE is decoded only from 3.0 on. On older firmware its s
                    // value falls through to the final else.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_MANCATO_INS_AREA & (Firmware.Substring(0, 3) != "1.0" & Firmware.Substring(0, 3) != "2.0" & Firmware.Substring(0, 3) != "2.1" & Firmware.Substring(0, 3) != "3.0"))
                {
                    // This gate also leaves out 3.0, so IDX_MANCATO_INS_AREA is decoded only on
                    // 4.0 and 5.0 in this decoder.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                

                #region Codici e chiavi
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // Each category in this region sizes its range by its own MAX_NUM_ constant.
                    // If that count were larger than the block the firmware gives the category,
                    // numbers past the block's end would be claimed here, before the next category
                    // is tried.
                    for (byte c = 0; c < general.MAX_NUM_CODICI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    for (byte c = 0; c < general.MAX_NUM_CHIAVI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // This branch and the IDX_TERMOSTATO_TASTIERA branch further down both use
                    // MAX_NUM_TASTIERE, so both ranges change size together if that constant
                    // changes.
                    for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // Item c counts up to MAX_NUM_PROXI, which is separate from MAX_NUM_CHIAVI
                    // used in the branch above.
                    for (byte c = 0; c < general.MAX_NUM_PROXI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                #endregion
                else if (s == general.IDX_TELEFONATA_FALLITA)
                {
                    // Item c counts up to MAX_NUM_TELEFONO. There is no firmware gate, so every
                    // version from 1.0 to 5.0 decodes this category.
                    for (byte c = 0; c < general.MAX_NUM_TELEFONO; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }
                else if (s == general.IDX_TIMER)
                {
                    // Timers follow the same steps, with MAX_NUM_TIMERS items starting at the
                    // category's lower bound.
                    for (byte c = 0; c < general.MAX_NUM_TIMERS; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }

                else if (s == general.IDX_TERMOSTATO_TASTIERA & (Firmware.Substring(0, 3) != "1.0" & Firmware.Substring(0, 3) != "2.0" & Firmware.Substring(0, 3) != "2.1"))
                {
                    // Gated like the real-time branch, so it is decoded from 3.0 on. Its items are
                    // keypad indexes from 0 to MAX_NUM_TASTIERE − 1.
                    for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                        }
                    }
                }

                else if (s == general.IDX_SCENARIO & (Firmware.Substring(0, 3) != "1.0" & Firmware.Substring(0, 3) != "2.0" & Firmware.Substring(0, 3) != "2.1"))
                {
                    for (byte c = 0; c < general.MAX_NUM_MODI_INS; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        // The scenario range is sized by MAX_NUM_MODI_INS.
                        if (idx == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                    }
                }

                else if (s == general.IDX_PROGRAMMABILE)
                {
                    // IDX_PROGRAMMABILE has no firmware gate in this decoder, so it is tried on
                    // every version from 1.0 to 5.0.
                    for (byte c = 0; c < general.MAX_NUM_PROGRAMMABILE; c++)
                    {
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                    }
                }

                else if (s == general.IDX_SUPERTASTO)
                {
                    // The super-key block always has three items, whatever the panel model.
                    for (byte c = 0; c < 3; c++)
                    {
                        // Example: with a lower bound of 480, the three super-key items are events
                        // 480, 481 and 482.
                        DeterminaLUBound(Firmware, s, ref lowBound, ref upperBound);
                        idx = lowBound + c;
                        if (idx == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, s, c) + ")";
                    }
                }
                else
                {
                    // Position of the current category inside the tail run, counted from zero. It
                    // is used as the offset after the super-key block's upper bound. Example: if
                    // that upper bound is 500, the first category in the run
                    // (IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA) matches event 500, the next matches
                    // 501, and so on.
                    byte c1 = 0;
                    // Every category without its own branch ends up here, so the group id is
                    // forced to "100" whatever the value of s was. This overwrites the loop index
                    // stored just above.
                    IDGruppoEvento = "100";
                    // The run from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to the firmware's last
                    // category (IDX_CREDITO_SCARSO on 5.0, IDX_MALFUNZIONAMENTO_USCITA before it)
                    // is handled as single events, not one event per item. It relies on these
                    // indexes being consecutive and laid out in the same order as the firmware
                    // numbers that follow the super-key block.
                    for (int c = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; c < general.MAX_NUM_INT_EVENTI; c++)
                    {
                        // Only firmware 1.0 to 5.0 have an entry in this chain. For 5.1, 6.0 or an
                        // unknown version nothing matches here, and the loop goes on to the empty
                        // string at the end.
                        if (Firmware.Substring(0, 3) == "1.0" | Firmware.Substring(0, 3) == "2.0" | Firmware.Substring(0, 3) == "2.1")
                        {
                            // The bounds come from IDX_SUPERTASTO, not from c, so they are the
                            // same on every pass. Example: with an upper bound of 500 and c1 equal
                            // to 2, event 502 returns entry 100 + c of table 9150, where c is
                            // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 2.
                            DeterminaLUBound(Firmware, general.IDX_SUPERTASTO, ref lowBound, ref upperBound);
                            // The count starts at the upper bound of the super-key block rather
                            // than its lower bound. So the single events sit right after it, and
                            // the super-key range and this run must not overlap.
                            idx = upperBound + c1;
                            // Single events return only the category label from the string table,
                            // without the "(item)" part the other branches add.
                            if (idx == evento)
                                return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + c, true);
                        }
                        else if (Firmware.Substring(0, 3) == "3.0")
                        {
                            // 3.0 reads table 9500, the same one TrovaCategoria uses for this
                            // version, so the labels here match those of the per-item categories.
                            DeterminaLUBound(Firmware, general.IDX_SUPERTASTO, ref lowBound, ref upperBound);
                            idx = upperBound + c1;
                            if (idx == evento)
                                return StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + c, true);
                        }
                        else if (Firmware.Substring(0, 3) == "4.0")
                        {
                            // 4.0 and 5.0 both read table 9709 in this run, as they do in
                            // TrovaCategoria.
                            DeterminaLUBound(Firmware, general.IDX_SUPERTASTO, ref lowBound, ref upperBound);
                            idx = upperBound + c1;
                            if (idx == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + c, true);
                        }
                        else if (Firmware.Substring(0, 3) == "5.0")
                        {
                            // The final else runs once for each category index without a branch of
                            // its own. So when the event does not match, this whole run is
                            // repeated many times in one call, and every repetition works out the
                            // same numbers.
                            DeterminaLUBound(Firmware, general.IDX_SUPERTASTO, ref lowBound, ref upperBound);
                            idx = upperBound + c1;
                            if (idx == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + c, true);
                        }
                        // The counter moves forward once for each category even when the firmware
                        // test fails, so the offset always stays in step with c.
                        c1++;
                    }
                }
            }
            // No range matched: the event has no text, and IDGruppoEvento keeps the last value
            // written to it.
            return "";
        }
    }
}
