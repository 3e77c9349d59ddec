/*
 * Turns a numeric panel event index into readable text for the firmware families 1.0 to 5.0.
 * CompilaDettaglioEventi picks a decoder from the first three characters of the firmware string.
 * CompilaDettaglioEventi10_50 then tries each category in turn, asks DeterminaLUBound for that
 * category's base index and adds an element position until the sum equals the event. A match is
 * labelled with TrovaCategoria's category text and CodificaDescrizioneEventi's element text, while
 * isZona and isDouble decide which terminals take part. The caller also gets the matched category
 * number back through IDGruppoEvento, or "100" for events without an element.
 */
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class general
    {

        /// <summary>
        /// True when terminal term can raise zone events: it must map to a physical position, must
        /// not fall in the excluded range for models 0 and 3, and must have tipo_term 0, 2 or 3.
        /// </summary>
        public static bool isZona(Tag_RAM_Globale _ram, byte Modello, int term)
        {
            // 255 is the value that marks a terminal with no physical position, and such a
            // terminal is never a zone.
            byte fisico = getFisico(_ram, term);

            // The model test is applied only to placed terminals. For any model other than 0 and
            // 3, a placed terminal goes straight to the type test.
            if (fisico != 255)
            {
                // For models 0 and 3, physical positions 5 to 9 (above 4 and below SIZE_DATAMESS)
                // are never zones, whatever their type.
                if ((Modello == 0 || Modello == 3) & (fisico > 4 & fisico < SIZE_DATAMESS))
                    return false;
                else
                {
                    // Only terminal types 0, 2 and 3 count as zones. Every other type is rejected
                    // even when it has a physical position.
                    if (_ram.Terminali[term].tipo_term==0 || _ram.Terminali[term].tipo_term == 2  || _ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the display name of category cat from the string table of the given firmware. It
        /// returns "" when cat is outside that firmware's range or the prefix is unknown.
        /// </summary>
        public static string TrovaCategoria(globaldef.globaldatatype _DatiGlobali, string Firmware, int cat)
        {
            // Firmware 1.0, 2.0 and 2.1 share one table. The string id is 100 + cat, so cat 3
            // reads string 103.
            if(Firmware.Substring(0, 3) == "1.0" || Firmware.Substring(0, 3) == "2.0" || Firmware.Substring(0, 3) == "2.1")
            {
                // Every branch calls Firmware.Substring(0, 3), so a Firmware shorter than three
                // characters throws before any table is read. The bounds are inclusive, so both
                // IDX_ALLARME_ZONA and IDX_SUPERTASTO are looked up.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if(Firmware.Substring(0, 3) == "3.0")
            {
                // Uses the same range and the same 100 + cat offset as the 1.0 family but reads
                // table 9500. A category keeps its string id across these versions and takes its
                // text from another table.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if(Firmware.Substring(0, 3) == "4.0")
            {
                // 4.0 and 5.0 read the same table, 9709. Changing one table changes both versions.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if(Firmware.Substring(0, 3) == "5.0")
            {
                // Makes exactly the same call as the 4.0 branch, so any cat in range reads string
                // 100 + cat of table 9709 on both versions.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else
                    return "";
            }
            else if(Firmware.Substring(0, 3) == "5.1")
            {
                // From 5.1 onward the id offset becomes 500 + cat and the range ends at
                // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA, not IDX_SUPERTASTO. A super-key category
                // beyond that index therefore gets "" here.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    return StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true);
                else
                    return "";
            }
            else if(Firmware.Substring(0, 3) == "6.0")
            {
                // Keeps the 5.1 offset and range but reads table 9864. For example, a cat of 4, if
                // it lies in range, gives string 504 from this table.
                if(cat >= IDX_ALLARME_ZONA & cat <= IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                    return StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + cat, true);
                else
                    return "";
            }
            // Reached for any prefix not listed above, including the ones CompilaDettaglioEventi
            // sends to the 6.0 decoder by default.
            return "";
        }

        /// <summary>
        /// Only the first three characters of Firmware pick the decoder, so "5.1" and "5.1x" decode
        /// alike. Any prefix not listed falls through to the 6.0 decoder, so newer firmware is
        /// decoded with the 6.0 layout unless a case is added for it.
        /// </summary>
        public static string CompilaDettaglioEventi(Tag_RAM_Globale _ram, globaldef.globaldatatype _DatiGlobali, byte Modello, int evento, ref string IDGruppoEvento, string Firmware)
        {
            // Firmware must be at least three characters long or Substring throws before any
            // decoder runs. A null Firmware also fails here.
            switch (Firmware.Substring(0, 3))
            {
                // The first six cases share one decoder. The full Firmware string is passed on, so
                // that decoder can still choose string tables and category gates per version.
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    // Arguments go in the decoder's order, with _DatiGlobali and Firmware first
                    // and _ram after them. That differs from this method's own parameter order, so
                    // check the order when adding a case.
                    return CompilaDettaglioEventi10_50(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                case "5.1":
                    // 5.1 has its own decoder, just as TrovaCategoria gives 5.1 its own string
                    // offset and range.
                    return CompilaDettaglioEventi_51(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                case "6.0":
                    return CompilaDettaglioEventi_6(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
                default:
                    return CompilaDettaglioEventi_6(_DatiGlobali, Firmware, _ram, Modello, evento, ref IDGruppoEvento);
            }
        }

        /// <summary>
        /// Finds the event by walking every category in order and rebuilding each index the panel
        /// could emit, until one equals evento. The result is the category text plus the decoded
        /// element in brackets. Returns "" when nothing matches, and IDGruppoEvento then keeps
        /// whatever the last category visited wrote into it.
        /// </summary>
        public static string CompilaDettaglioEventi10_50(globaldef.globaldatatype _DatiGlobali, string Firmware, Tag_RAM_Globale _ram, byte Modello, int evento, ref string IDGruppoEvento)
        {
            // Holds the index rebuilt for the current element. It is compared against evento and
            // then dropped.
            int appoggio;
            // DeterminaLUBound fills both values through ref before they are read. The zero start
            // exists because C# requires ref arguments to be definitely assigned.
            short loBound = 0;
            // Start of the range for events that carry no element, as set by DeterminaLUBound.
            // Only the generic branch reads it.
            short loDomini = 0;

            // Categories are tried in ascending order and the first match returns at once. If two
            // categories ever produced the same index, the lower-numbered category would claim the
            // event.
            for (int categoria = 0; categoria < MAX_NUM_INT_EVENTI; categoria++)
            {
                // Written before the category is tested, so on a match the caller receives the
                // group of the category that matched. The generic branch below overwrites it with
                // "100".
                IDGruppoEvento = categoria.ToString();
                // Each branch below tests one category number. When a category's firmware gate
                // fails, the category is not skipped: it drops into the final else and is handled
                // as a generic single event.
                if (categoria == IDX_ALLARME_ZONA)
                {
                    // The loop runs over the doubled range too, but the idterm < MAX_NUM_ZONE test
                    // limits matches to base zones. Doubled events are reached through the offset
                    // below instead.
                    for (byte idterm = 0; idterm < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; idterm++)
                    {
                        // The & operator evaluates both sides, so isZona still runs for doubled
                        // positions at or above MAX_NUM_ZONE before the index test rejects them.
                        if (isZona(_ram, Modello, idterm) & idterm < MAX_NUM_ZONE)
                        {
                            // Recomputed on every pass, but its inputs are only Firmware and
                            // categoria, so loBound stays the same throughout one category.
                            DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                            // The panel index is the category's lower bound plus the element's
                            // position. For example, loBound 40 and zone 3 give event 43.
                            appoggio = loBound + idterm;
                            // Only exact equality counts. An event below loBound or past the last
                            // element fails here, and the search moves on to the next element or
                            // category.
                            if (appoggio == evento)
                            {
                                // The label is always the one for IDX_ALLARME_ZONA. categoria,
                                // equal to it here, goes to CodificaDescrizioneEventi with the
                                // element number, and the result has the form label(element).
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                            }
                            // A doubled zone emits a second event shifted by
                            // MAX_NUM_ZONE_DOUBLING. For example, with doubling 8, zone 3 at
                            // loBound 40 also answers to 51. That second event is described as
                            // element idterm + MAX_NUM_ZONE_DOUBLING.
                            if (isDouble(_ram, idterm))
                            {
                                appoggio += MAX_NUM_ZONE_DOUBLING;
                                if (appoggio == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (categoria == IDX_SABOTAGGIO_TERMINALE)
                {
                    // Unlike the alarm and exclusion branches, tamper has no idterm < MAX_NUM_ZONE
                    // limit and no doubling offset. Every terminal up to MAX_NUM_ZONE +
                    // MAX_NUM_ZONE_DOUBLING that passes isZona gets its own index.
                    for (byte idterm = 0; idterm < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; idterm++)
                    {
                        // This test has no base-zone limit, so a doubled position that passes
                        // isZona is matched at loBound + idterm with no extra shift.
                        if (isZona(_ram, Modello, idterm))
                        {
                            DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                            // For example, with loBound 100, a terminal at position MAX_NUM_ZONE +
                            // 2 that passes isZona answers to event 100 + MAX_NUM_ZONE + 2.
                            appoggio = loBound + idterm;
                            if (appoggio == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                            }
                        }
                    }
                }
                else if (categoria == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Area events use one index per area, from 0 to MAX_NUM_PARTIZIONI - 1, with
                    // no isZona filter.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        // Areas 0 to MAX_NUM_PARTIZIONI - 1 take up one contiguous run. For
                        // example, with loBound 60 and eight areas, events 60 to 67 belong to this
                        // category.
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            // The element handed on is the area index idterm, counted from 0, with
                            // no isZona or isDouble check.
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_SABOTAGGIO_PARTIZIONE)
                {
                    // Area tamper covers the same areas as the two arming categories above. Only
                    // its base index from DeterminaLUBound differs.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_ESCLUSIONE_ZONA)
                {
                    // Exclusion uses the zone-alarm scheme: base zones match at loBound + idterm
                    // and doubled ones at loBound + idterm + MAX_NUM_ZONE_DOUBLING. The real-time
                    // zone branch below uses it too, so a change to the scheme belongs in all
                    // three branches.
                    for (byte idterm = 0; idterm < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; idterm++)
                    {
                        if (isZona(_ram, Modello, idterm) & idterm < MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                            appoggio = loBound + idterm;
                            if (appoggio == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                            }
                            // isDouble is asked only about zones that have already passed isZona
                            // and the base-zone limit.
                            if (isDouble(_ram, idterm))
                            {
                                appoggio += MAX_NUM_ZONE_DOUBLING;
                                if (appoggio == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (categoria == IDX_TEMPOREALE_ZONE && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Reached only when Firmware is not 1.0, 2.0 or 2.1. On those versions this
                    // category number goes to the generic branch at the end and is decoded as a
                    // single event.
                    for (byte idterm = 0; idterm < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING; idterm++)
                    {
                        if (isZona(_ram, Modello, idterm) & idterm < MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                            appoggio = loBound + idterm;
                            if (appoggio == evento)
                            {
                                return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                            }
                            // Doubled real-time events use the same MAX_NUM_ZONE_DOUBLING shift as
                            // alarms and exclusions.
                            if (isDouble(_ram, idterm))
                            {
                                appoggio += MAX_NUM_ZONE_DOUBLING;
                                if (appoggio == evento)
                                {
                                    return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm + MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (categoria == IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    // The area categories from here on share one shape: MAX_NUM_PARTIZIONI
                    // elements, no filter, a base index from DeterminaLUBound, and the area number
                    // passed on as the element.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    // The stay request is a separate category with its own base index, even though
                    // its elements are the same areas as the plain request above.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_INSERIMENTO_EFF_PART)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    // As with the requests, the stay variant of arming has its own run of events
                    // and its own label.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RESET_PARTIZIONE)
                {
                    // Reset uses one event per area, at loBound plus the area number.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    // Exit, entry and warning times are three separate categories, each with its
                    // own run of MAX_NUM_PARTIZIONI events and its own label.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    // The overtime request follows the common area scheme, with no firmware gate.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_CAMPANELLO_PARTIZIONE)
                {
                    // The chime area category is decoded on every firmware this decoder handles.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_FORZINS_PARTIZIONE && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Reached only for firmware other than 1.0, 2.0 and 2.1. On those versions
                    // this category number is decoded by the generic branch instead.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_MANCATO_INS_AREA && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1" && Firmware.Substring(0, 3) != "3.0"))
                {
                    // This gate is narrower than the others because 3.0 is excluded as well.
                    // Within this decoder, only 4.0 and 5.0 reach this loop.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // User codes are counted by MAX_NUM_CODICI, which is wider than a byte, so the
                    // loop counter is an int.
                    for (int idterm = 0; idterm < MAX_NUM_CODICI; idterm++)
                    {
                        // Because the counter is an int, the run spans all MAX_NUM_CODICI codes.
                        // For example, loBound 300 and code 255 give event 555.
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // Keys, keypads and readers count with byte counters against MAX_NUM_CHIAVI,
                    // MAX_NUM_TASTIERE and MAX_NUM_PROXI. Each limit must stay below 256, or the
                    // counter wraps and the loop never ends.
                    for (byte idterm = 0; idterm < MAX_NUM_CHIAVI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    // Keypad code recognition gives one event per keypad, numbered from 0.
                    for (byte idterm = 0; idterm < MAX_NUM_TASTIERE; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    // Reader key recognition gives one event per reader, numbered from 0.
                    for (byte idterm = 0; idterm < MAX_NUM_PROXI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    // Recognition by area gives one event per area. It is separate from the
                    // per-code and per-key categories above, which count codes and keys instead.
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    for (byte idterm = 0; idterm < MAX_NUM_PARTIZIONI; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TELEFONATA_FALLITA)
                {
                    // One failed-call event exists for each phone number, up to MAX_NUM_TELEFONO.
                    for (byte idterm = 0; idterm < MAX_NUM_TELEFONO; idterm++)
                    {
                        // For example, with loBound 150, idterm 2 gives event 152, which is
                        // reported as a failed call with element 2.
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TIMER)
                {
                    // Timers follow the same scheme, with MAX_NUM_TIMERS elements numbered from 0.
                    for (byte idterm = 0; idterm < MAX_NUM_TIMERS; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_TERMOSTATO_TASTIERA && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // The keypad thermostat is gated like real-time zones. On 1.0, 2.0 and 2.1 its
                    // category number goes to the generic branch.
                    for (byte idterm = 0; idterm < MAX_NUM_TASTIERE; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                        {
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                        }
                    }
                }
                else if (categoria == IDX_SCENARIO && (Firmware.Substring(0, 3) != "1.0" && Firmware.Substring(0, 3) != "2.0" && Firmware.Substring(0, 3) != "2.1"))
                {
                    // Scenarios are counted by MAX_NUM_MODI_INS, so this limit sets how many
                    // scenario events are recognised.
                    for (byte idterm = 0; idterm < MAX_NUM_MODI_INS; idterm++)
                    {
                        // On 1.0, 2.0 and 2.1 the scenario category also goes to the generic
                        // branch, because of the same firmware gate.
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                    }
                }
                else if (categoria == IDX_PROGRAMMABILE)
                {
                    // Not gated by firmware, so every version in this decoder decodes
                    // MAX_NUM_PROGRAMMABILE programmable events.
                    for (byte idterm = 0; idterm < MAX_NUM_PROGRAMMABILE; idterm++)
                    {
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + idterm;
                        if (appoggio == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, idterm) + ")";
                    }
                }
                else if (categoria == IDX_SUPERTASTO)
                {
                    // Exactly three super-key events are decoded, whatever the panel limits are.
                    for (byte supIndex = 0; supIndex < 3; supIndex++)
                    {
                        // supIndex plays the part of idterm, so super-key events 0, 1 and 2 sit at
                        // loBound, loBound + 1 and loBound + 2.
                        DeterminaLUBound(Firmware, categoria, ref loBound, ref loDomini);
                        appoggio = loBound + supIndex;
                        if (appoggio == evento)
                            return TrovaCategoria(_DatiGlobali, Firmware, IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, categoria, supIndex) + ")";
                    }
                }
                else
                {
                    // grij restarts at 0 for every outer category that lands here, so the whole
                    // single-event table is scanned again each time.
                    byte grij = 0;
                    // Set before the search, so if this branch runs for the last outer category
                    // and nothing matches, the caller is left with "100".
                    IDGruppoEvento = "100";
                    // The single events run to the firmware's last category (IDX_CREDITO_SCARSO on
                    // 5.0, IDX_MALFUNZIONAMENTO_USCITA before it: 4.0 does not set IDX_CREDITO_SCARSO).
                    for (int categoria2 = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; categoria2 < MAX_NUM_INT_EVENTI; categoria2++)
                    {
                        // Only firmware up to 5.0 is listed here. For other prefixes grij still
                        // advances but nothing can match, so this branch returns nothing.
                        if (Firmware.Substring(0, 3) == "1.0" || Firmware.Substring(0, 3) == "2.0" || Firmware.Substring(0, 3) == "2.1")
                        {
                            // DeterminaLUBound is asked about IDX_SUPERTASTO, not categoria2, so
                            // its result stays the same across this loop, and only loDomini is
                            // used from it.
                            DeterminaLUBound(Firmware, IDX_SUPERTASTO, ref loBound, ref loDomini);
                            // These events sit from loDomini of the super-key category onward, one
                            // per category, with grij counting from 0. For example, loDomini 200
                            // with the third category gives event 202, and the text is string 100
                            // + categoria2 from that firmware's table.
                            appoggio = loDomini + grij;
                            // The text is the category name alone, with no bracketed element,
                            // because these events carry no element.
                            if (appoggio == evento)
                                return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + categoria2, true);
                        }
                        else if (Firmware.Substring(0, 3) == "3.0")
                        {
                            // Same layout for 3.0, with the text read from table 9500.
                            DeterminaLUBound(Firmware, IDX_SUPERTASTO, ref loBound, ref loDomini);
                            appoggio = loDomini + grij;
                            if (appoggio == evento)
                                return StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + categoria2, true);
                        }
                        else if (Firmware.Substring(0, 3) == "4.0")
                        {
                            // 4.0 and 5.0 are kept as two branches but run the same code and read
                            // the same table.
                            DeterminaLUBound(Firmware, IDX_SUPERTASTO, ref loBound, ref loDomini);
                            appoggio = loDomini + grij;
                            if (appoggio == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + categoria2, true);
                        }
                        else if (Firmware.Substring(0, 3) == "5.0")
                        {
                            DeterminaLUBound(Firmware, IDX_SUPERTASTO, ref loBound, ref loDomini);
                            appoggio = loDomini + grij;
                            if (appoggio == evento)
                                return StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + categoria2, true);
                        }
                        // Advanced outside the firmware tests so that grij stays equal to
                        // categoria2 minus the first category.
                        grij++;
                    }
                   
                }
            }
            // Reached when no category produced evento, including negative or too-large indexes.
            // The caller then gets an empty string, not an error.
            return "";
        }
    }
}
