/*
 * Turns a numeric event code into readable text for the SmartLink form: a category label followed,
 * in parentheses, by the description of the zone, partition, code, key, keypad, reader, phone
 * slot, timer or other element it refers to. CompilaDettaglioEventi walks each category index s
 * below MAX_NUM_INT_EVENTI, asks DeterminaLUBound for that category's bounds, and compares evento
 * with the lower bound plus each element index until one matches. TrovaCategoria supplies the
 * category label from the global string table, and CodificaDescrizioneEventi_1_2 and
 * CodificaDescrizioneEventi_3 read element descriptions from _ram.Descrizioni. The first three
 * characters of _Cliente.Firmware decide which bound routine and string block are used and which
 * categories are searched at all, so Firmware must hold at least three characters or Substring
 * throws. A code that matches nothing yields an empty string.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// Descrizione di riepilogo per SmartLink
    /// </summary>
    public partial class formSmartLink : System.Windows.Forms.Form
    {
        /// <summary>
        /// Obtains the bounds of category dettaglio by handing both references to the bound routine
        /// for the firmware family. Because LBound and UBound are ref parameters, the caller's own
        /// variables receive whatever that routine stores, and nothing here sets them directly.
        /// </summary>
        void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Only the first three characters are compared, so a firmware string such as "5.12" is
            // treated exactly like "5.1", and a shorter string throws before any case is tried.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0, 2.0 and 2.1 all share the same bound routine.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                // The 5.0, 5.1 and 6.0 families reuse the version 4 bound routine, so a change to
                // its tables affects all of them.
                case "5.0":
                case "5.1":
                case "6.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                // Any prefix not listed above, including unknown future versions, falls back to
                // the version 3 bounds.
                default:
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        /// <summary>
        /// Returns the label of category cat from the global string table, picking the block by
        /// firmware family and the entry as 100 + cat; for example cat 5 reads entry 105. It
        /// returns an empty string when cat lies outside IDX_ALLARME_ZONA..IDX_SUPERTASTO or when
        /// the firmware prefix is none of those listed.
        /// </summary>
        public string TrovaCategoria(int cat)
        {
            // With bool operands & gives the same result as &&, only without short-circuiting;
            // both bounds are inclusive, so IDX_SUPERTASTO itself still gets a label.
            if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
            {
                // 4.0 and the 5.0/5.1/6.0 group read the same block, while 1.x/2.x and 3.0 each
                // have their own; a prefix outside these skips every branch and reaches the empty
                // return.
                if (_Cliente.Firmware.Substring(0, 3) == "1.0" | _Cliente.Firmware.Substring(0, 3) == "2.0" | _Cliente.Firmware.Substring(0, 3) == "2.1")
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                    return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                else if (_Cliente.Firmware.Substring(0, 3) == "5.0" | _Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
            }

            // Reached for out-of-range categories and unrecognised firmware alike, so callers
            // cannot tell the two cases apart from the result.
            return "";
        }

        /// <summary>
        /// Finds the category and element whose event number equals evento and builds
        /// "Category(description)". Each branch loops over the element indexes of its category,
        /// computes e as the lower bound i plus the index, and returns on the first equality, so
        /// the search stops at the first category and element that produce evento. Example: if
        /// DeterminaLUBound sets i to 40 for a partition category and evento is 43, partition index
        /// 3 matches and the result is that category's label followed by partition 3's description
        /// in parentheses.
        /// </summary>
        string CompilaDettaglioEventi(int evento)
        {
            // Candidate event number of the element being examined, recomputed from i on every
            // pass.
            int e;
            // i receives LBound and p receives UBound; both start at 0 and are overwritten by each
            // DeterminaLUBound call, and p is read only in the final else branch.
            Int16 i = 0;
            Int16 p = 0;

            // s is both the category passed to DeterminaLUBound and the key matched against the
            // IDX_ constants; any s claimed by no branch, including firmware-gated categories on
            // firmware that lacks them, falls into the final else.
            for (int s = 0; s < general.MAX_NUM_INT_EVENTI; s++)
            {
                if (s == general.IDX_ALLARME_ZONA)        // allarme zona
                {
                    // y runs up to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING, but the test below keeps
                    // only y < MAX_NUM_ZONE, so doubled zones are reached by offset from their
                    // base zone rather than by y itself. Because & does not short-circuit, isZona
                    // is still called for the upper values of y.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        // Zones for which isZona is false are skipped entirely, so their event
                        // numbers, and those of their doubled zones, produce no match in this
                        // branch.
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            // Called with the same s on every pass; only i is used here, and
                            // element 0 of the category lands exactly on i.
                            DeterminaLUBound(s, ref i, ref p);
                            // Example: with i = 100 and zone y = 4 the candidate is 104.
                            e = i + y;
                            if (e == evento)
                            {
                                return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(s, y) + ")";
                            }
                            // When isDouble(y) holds, the doubled zone has its own event
                            // MAX_NUM_ZONE_DOUBLING above the base one; if that constant were 8,
                            // base event 104 would pair with 112.
                            if (isDouble(y))
                            {
                                // e is raised in place, but the next pass recomputes it from i, so
                                // the offset never carries over to the following zone.
                                e += general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento)
                                {
                                    // The description index is shifted by the same amount as the
                                    // event number, so the doubled zone's own description is shown
                                    // rather than that of its base zone.
                                    return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(s, y + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (s == general.IDX_SABOTAGGIO_TERMINALE)               // sabotaggio terminale
                {
                    // Terminal tamper events exist only for plain zones; unlike the alarm branch
                    // there is no doubled-zone offset here.
                    for (byte y = 0; y < general.MAX_NUM_ZONE; y++)
                    {
                        if (isZona(y))
                        {
                            DeterminaLUBound(s, ref i, ref p);
                            e = i + y;
                            if (e == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(s, y) + ")";
                        }
                    }
                }
                else if (s == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)               // allarme partizione ins totale
                {
                    // Partition categories map evento to partition index p1 in
                    // 0..MAX_NUM_PARTIZIONI-1, starting at i; the same pattern repeats in every
                    // partition branch below.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)               // allarme partizione ins perimetrale
                {
                    // Perimeter-arming alarms use the same partition range as total-arming alarms,
                    // only with their own lower bound from DeterminaLUBound.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_SABOTAGGIO_PARTIZIONE)               // sabotaggio partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_ESCLUSIONE_ZONA)               // esclusione zona
                {
                    // Bypass events follow the alarm-zone layout, including the isZona filter and
                    // the y < MAX_NUM_ZONE limit.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(s, ref i, ref p);
                            e = i + y;
                            // As in the alarm and real-time branches, a plain zone y matches at
                            // i + y and its doubled zone MAX_NUM_ZONE_DOUBLING further on.
                            if (e == evento)
                            {
                                return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(s, y) + ")";
                            }
                            if (isDouble(y))
                            {
                                e += general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento)
                                {
                                    return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(s, y + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (s == general.IDX_TEMPOREALE_ZONE && (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1"))            // temporeale zona
                {
                    // This branch is reached only when the firmware prefix is not 1.0, 2.0 or 2.1;
                    // on those versions s == IDX_TEMPOREALE_ZONE drops into the final else
                    // instead.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(s, ref i, ref p);
                            e = i + y;
                            if (e == evento)
                            {
                                return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(s, y) + ")";
                            }
                            if (isDouble(y))
                            {
                                e += general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento)
                                {
                                    return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(s, y + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                }
                            }
                        }
                    }
                }
                else if (s == general.IDX_PARTIZIONE_NON_PRONTA_INS)           // partizione non pronata ins
                {
                    // The partition count is the same for every firmware here; only the lower
                    // bound varies with the firmware family.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_RICHIESTA_INS_PARTIZIONE)               // richiesta ins partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)               // richiesta ins partizione stay
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_INSERIMENTO_EFF_PART)               // ins eff partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_INSERIMENTO_EFF_PART_STAY)           // ins eff partizione stay
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_RESET_PARTIZIONE)           // Reset partizione (Reset centrale in v1.1 e v1.2)
                {
                    // Like the other partition categories, the event number is i + p1 and the
                    // label comes from TrovaCategoria.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)           // tempo di uscita partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)           // tempo di ingresso partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)           // tempo di preavviso partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)           // richiesta straordinario partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_CAMPANELLO_PARTIZIONE)           // campanello partizione
                {
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_FORZINS_PARTIZIONE && (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1"))                       // forzatura ins partizione
                {
                    // Forced arming is searched only for firmware other than 1.0, 2.0 and 2.1; on
                    // those, IDX_FORZINS_PARTIZIONE falls to the final else.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_MANCATO_INS_AREA && (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0"))                       // mancato ins area
                {
                    // 3.0 is excluded as well, so missed-arming events are searched only for 4.0,
                    // 5.x, 6.0 and any unrecognised prefix.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PARTIZIONI; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)           // riconoscimento codice utente
                {
                    // Element ranges differ by category: user codes run to MAX_NUM_CODICI, keys to
                    // MAX_NUM_CHIAVI, keypads to MAX_NUM_TASTIERE and readers to MAX_NUM_PROXI,
                    // each starting at its own lower bound.
                    for (byte c = 0; c < general.MAX_NUM_CODICI; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)           // riconoscimento chiave valida
                {
                    for (byte c = 0; c < general.MAX_NUM_CHIAVI; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)           // riconoscimento codice su tastiera
                {
                    for (byte c = 0; c < general.MAX_NUM_TASTIERE; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)           // riconoscimento chiave su lettore
                {
                    for (byte c = 0; c < general.MAX_NUM_PROXI; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)           // riconoscimento codice su partizione
                {
                    // Code and key recognition on a partition is indexed by partition, not by code
                    // or key number.
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)           // riconoscimento chiave su partizione
                {
                    for (byte c = 0; c < general.MAX_NUM_PARTIZIONI; c++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + c;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(s, c) + ")";
                    }
                }
                else if (s == general.IDX_TELEFONATA_FALLITA)      // telefonata fallita
                {
                    // One event per phone number slot, 0..MAX_NUM_TELEFONO-1.
                    for (byte n = 0; n < general.MAX_NUM_TELEFONO; n++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + n;
                        if (e == evento) return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(s, n) + ")";
                    }
                }
                else if (s == general.IDX_TIMER)           // timer
                {
                    // One event per timer, 0..MAX_NUM_TIMERS-1.
                    for (byte t = 0; t < general.MAX_NUM_TIMERS; t++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + t;
                        if (e == evento) return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(s, t) + ")";
                    }
                }
                else if (s == general.IDX_TERMOSTATO_TASTIERA && (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1"))           // termostato tastiera
                {
                    // Thermostat events are indexed by keypad and, like real-time zones, are not
                    // searched on 1.0, 2.0 or 2.1.
                    for (byte p1 = 0; p1 < general.MAX_NUM_TASTIERE; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_SCENARIO && (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1"))           // scenario
                {
                    // Scenario events are indexed over MAX_NUM_MODI_INS and are likewise not
                    // searched on 1.0, 2.0 or 2.1.
                    for (byte t = 0; t < general.MAX_NUM_MODI_INS; t++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + t;
                        if (e == evento) return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(s, t) + ")";
                    }
                }
                else if (s == general.IDX_PROGRAMMABILE)           // programmabile
                {
                    // Programmable events have no firmware condition and run over
                    // MAX_NUM_PROGRAMMABILE.
                    for (byte p1 = 0; p1 < general.MAX_NUM_PROGRAMMABILE; p1++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + p1;
                        if (e == evento) return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(s, p1) + ")";
                    }
                }
                else if (s == general.IDX_SUPERTASTO)           // supertasto
                {
                    // The super key category has a fixed count of three elements, indexes 0, 1 and
                    // 2, rather than a general constant.
                    for (byte gl = 0; gl < 3; gl++)
                    {
                        DeterminaLUBound(s, ref i, ref p);
                        e = i + gl;
                        if (e == evento) return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(s, gl) + ")";
                    }

                }
                else
                {
                    // Fallback for every s not claimed above. gl counts from 0 alongside n, so the
                    // fixed events from IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to
                    // IDX_MALFUNZIONAMENTO_USCITA are numbered consecutively from the super key
                    // UBound. Since this branch runs for each unclaimed s, the same scan can be
                    // repeated several times within one call.
                    byte gl = 0;
                    // The range is inclusive at both ends; n chooses the string entry 100 + n and
                    // gl the offset from p.
                    for (int n = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; n <= general.IDX_MALFUNZIONAMENTO_USCITA; n++)
                    {
                        // Bounds are requested for IDX_SUPERTASTO, not for s, and only UBound is
                        // used. Example: if p is 200, the first fixed event is 200, the second
                        // 201, and so on.
                        if (_Cliente.Firmware.Substring(0, 3) == "1.0" | _Cliente.Firmware.Substring(0, 3) == "2.0" | _Cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                            e = p + gl;
                            // Here the text is the string entry itself, with no parenthesised
                            // description, and the block follows the same firmware split as
                            // TrovaCategoria.
                            if (e == evento) return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + n, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                            e = p + gl;
                            if (e == evento) return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + n, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                            e = p + gl;
                            if (e == evento) return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + n, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "5.0" | _Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);
                            e = p + gl;
                            if (e == evento) return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + n, true);
                        }
                        // gl advances even when no firmware branch applies, so on an unrecognised
                        // prefix the loop just ends without a match.
                        gl++;
                    }
                }
            }

            // Reached when no category and element produce evento, or when the firmware prefix
            // selects none of the fallback branches.
            return "";
        }
        /// <summary>
        /// Returns the description of element i for category dettaglio using the 1.x/2.x category
        /// set. Zone categories read _ram.Descrizioni.logici, partition categories aree, and code,
        /// key, keypad, reader, phone and timer categories their own arrays. Categories with no
        /// branch here, such as real-time zones, forced arming, thermostat and scenario, give an
        /// empty string.
        /// </summary>
        string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            // Any exception inside, such as i beyond the bounds of the chosen array or a missing
            // entry, is swallowed and becomes an empty string.
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Zone descriptions are trimmed before returning; partition and other
                    // descriptions are returned exactly as stored.
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)               // sabotaggio terminale
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)               // allarme partizione ins totale
                {
                    // Every partition-based category, from alarms to recognition on a partition,
                    // reads the same aree entry for index i.
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)               // allarme partizione ins perimetrale
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)               // sabotaggio partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)               // esclusione zona
                {
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)           // partizione non pronata ins
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)               // richiesta ins partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)               // richiesta ins partizione stay
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)               // ins eff partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)           // ins eff partizione stay
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)           // Reset partizione (Reset centrale in v1.1 e v1.2)
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)           // tempo di uscita partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)           // tempo di ingresso partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)           // tempo di preavviso partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)           // richiesta straordinario partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)           // campanello partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)           // riconoscimento codice utente
                {
                    // Codes, keys, keypads and readers each have their own description array, so i
                    // must be an index into that array, not a partition.
                    return _ram.Descrizioni.codici[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)           // riconoscimento chiave valida
                {
                    return _ram.Descrizioni.chiavi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)           // riconoscimento codice su tastiera
                {
                    return _ram.Descrizioni.tastiere[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)           // riconoscimento chiave su lettore
                {
                    return _ram.Descrizioni.proxi[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)           // riconoscimento codice su partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)           // riconoscimento chiave su partizione
                {
                    return _ram.Descrizioni.aree[i].descrizione;
                }
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)      // telefonata fallita
                {
                    return _ram.Descrizioni.telefono[i].descrizione;
                }
                else if (dettaglio == general.IDX_TIMER)           // timer
                {
                    return _ram.Descrizioni.timers[i].descrizione;
                }
                else if (dettaglio == general.IDX_SUPERTASTO)           // supertasto
                {
                    // The super key text comes from a fixed block of the global strings rather
                    // than from _ram, at entry 100 + i, so index 2 reads entry 102.
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                }
                else
                    return "";
            }
            catch
            {
                // Failure and an unknown category return the same value, so callers cannot tell
                // the two apart.
                return "";
            }
        }
        /// <summary>
        /// Same lookup as CodificaDescrizioneEventi_1_2 for the version 3 category set, which adds
        /// real-time zones (logici, trimmed), forced arming (aree), keypad thermostat (tastiere)
        /// and scenario (modins). IDX_PROGRAMMABILE, IDX_MANCATO_INS_AREA and any unknown dettaglio
        /// have no branch and return an empty string.
        /// </summary>
        string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                // The chain is tested in order and the first equal IDX_ constant decides, so if
                // two constants ever shared a value the earlier branch would win.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                else
                    return "";
            }
            catch
            {
                // An out-of-range i or a null entry ends here, so no exception from a lookup
                // reaches the caller.
                return "";
            }
        }
    }
}
