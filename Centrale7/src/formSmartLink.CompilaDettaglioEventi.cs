/*
 * Turns a numeric event code into readable text of the form category(item), with numbering and
 * strings that depend on the first three characters of `_Cliente.Firmware`.
 * `CompilaDettaglioEventi` walks every event category in turn. For each one, `DeterminaLUBound`
 * fills in the lower bound `i` and upper bound `p` of that category's code range, and the item
 * index is added to the lower bound. The first code equal to the requested event is labelled with
 * `TrovaCategoria` for the category and `CodificaDescrizioneEventi` for the item. Item names come
 * from `_ram.Descrizioni` tables or from string groups in `_DatiGlobali.StringheGlobali`, so both
 * must be loaded before decoding.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.ServiceModel.Description;
using onvif.services;

namespace Centrale7
	{
    public partial class formSmartLink : Form
        {
        /// <summary>
        /// Fills the two ref arguments with the lower and upper bound of the event codes for
        /// category `dettaglio`. It picks the bound table by firmware family and delegates to one
        /// of three helpers, which decide the actual values. Callers read `LBound` as the first
        /// code of the category.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound) {

            // Needs a firmware string of at least three characters, or `Substring` throws. Only
            // the major.minor prefix matters, so any firmware whose string begins with "4.0" uses
            // the same layout.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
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
                // Firmware 5.0, 5.1 and 6.0 reuse the 4.0 bound layout, so they produce identical
                // code numbering.
                case "5.0":
                case "5.1":
                case "6.0" :

                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                // Any unrecognised prefix falls back to the 3.0 layout, so a newer firmware
                // decodes with 3.0 numbering rather than failing.
                default:

                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;

            }
        }
        /// <summary>
        /// Returns the display name of an event category, or an empty string. The name is read from
        /// a firmware-specific string group at entry 100 plus the category index.
        /// </summary>
        public string TrovaCategoria(int cat)
        {
            // Only categories from `IDX_ALLARME_ZONA` through `IDX_SUPERTASTO` have a name here.
            // The single `&` evaluates both comparisons, but on bools the result equals `&&`.
            if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
            {

                if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    // Firmware 1.0, 2.0 and 2.1 share one string group. With `cat` = 3 the entry
                    // looked up is 103.
                    return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                {

                    return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                {


                    // Firmware 4.0 reads from the same string group as 5.0, 5.1 and 6.0 below, so
                    // their category names match.
                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
                else if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {


                    return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true);
                }
            }
            // Reached for a category outside the range or for a firmware prefix not listed above.
            // A caller then builds a label with an empty category part, such as "(Zone 1)".
            return "";
        }
        /// <summary>
        /// Searches every category and item for the one whose code equals `evento` and returns its
        /// label, or an empty string. The code of an item is the category's lower bound plus the
        /// item's position. Categories are tested in order of `x`, and the first match wins. If two
        /// ranges were to overlap, the lower category index would take the code.
        /// </summary>
        private string CompilaDettaglioEventi(int evento)
        {
            // Holds the candidate code for the current item. It is reassigned before every
            // comparison, so no value carries over between items.
            int e;
            // `i` and `p` are overwritten by every `DeterminaLUBound` call. `i` serves the
            // category branches, and `p` is read only by the catch-all branch at the end of the
            // loop.
            short i = 0;
            short p = 0;


            // One pass per internal event category. The chained conditions below pick the item set
            // that applies to each `x`.
            for (int x = 0; x < general.MAX_NUM_INT_EVENTI; x++)
            {

                if (x == general.IDX_ALLARME_ZONA)
                {

                    // The loop runs up to `MAX_NUM_ZONE` plus `MAX_NUM_ZONE_DOUBLING`, but the
                    // test below lets only indexes under `MAX_NUM_ZONE` through. The doubled half
                    // is reached by adding the doubling step instead.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {

                        // Zones for which `isZona` returns false get no code in this search, so an
                        // event pointing at them decodes to nothing here.
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            // Recomputed on every item with the same `x`, so `i` always holds the
                            // zone-alarm base when added below.
                            DeterminaLUBound(x, ref i, ref p);

                            // Example: if the zone-alarm base is 40, zone 2 is checked against
                            // code 42.
                            e = i + y;
                            if (e == evento)
                            {
                                return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                            }
                            // Only zones that `isDouble` accepts have a second code. Others match
                            // just their primary code.
                            if (isDouble(y))
                            {

                                // With base 40 and a doubling step of 16, the doubled half of zone
                                // 2 is code 58.
                                e = e + general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento)
                                {
                                    // The item description is looked up at `y` plus the doubling
                                    // step, so the doubled half is named from its own entry in the
                                    // zone table.
                                    return TrovaCategoria(general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(x, y + general.MAX_NUM_ZONE_DOUBLING) + ")";

                                }
                            }
                        }

                    }
                }
                else if (x == general.IDX_SABOTAGGIO_TERMINALE)
                {

                    // Terminal tamper covers only primary zones. There is no doubled half, so
                    // codes run from the base to base plus `MAX_NUM_ZONE` minus 1 at most.
                    for (byte y = 0; y < general.MAX_NUM_ZONE; y++)
                    {
                        // Non-zone indexes are skipped, but they still occupy their offset. Zone 4
                        // keeps code base+4 even if zone 3 is skipped.
                        if (isZona(y))
                        {
                            DeterminaLUBound(x, ref i, ref p);

                            e = i + y;
                            if (e == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                        }
                    }
                }
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {

                    // Partition categories are contiguous: every partition from 0 to
                    // `MAX_NUM_PARTIZIONI` minus 1 has a code, with no filter.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        // Example: with a base of 100, partition 3 of this category matches event
                        // 103.
                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_SABOTAGGIO_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_ESCLUSIONE_ZONA)
                {

                    // Zone exclusion codes start at the category base. The doubled half of the
                    // zone sits one doubling step up.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {

                        // Same primary/doubled numbering as the zone-alarm branch, but with the
                        // exclusion category's base.
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(x, ref i, ref p);

                            e = i + y;
                            // With base 300 and a doubling step of 32, excluding zone 5 gives code
                            // 305, and its doubled half gives code 337.
                            if (e == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            // Doubled exclusion codes exist only for zones that `isDouble`
                            // accepts.
                            if (isDouble(y))
                            {

                                e = e + general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento) return TrovaCategoria(general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(x, y + general.MAX_NUM_ZONE_DOUBLING) + ")";
                            }
                        }
                    }
                }
                else if (x == general.IDX_TEMPOREALE_ZONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {

                    // Real-time zone events only decode on firmware other than 1.0, 2.0 and 2.1.
                    // On those three the condition fails and this `x` falls through to the
                    // catch-all branch at the bottom of the chain.
                    for (byte y = 0; y < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; y++)
                    {

                        // Same primary/doubled scheme as the zone-alarm branch, so a code is
                        // either base+zone or base+zone+doubling step.
                        if (isZona(y) & y < general.MAX_NUM_ZONE)
                        {
                            DeterminaLUBound(x, ref i, ref p);

                            e = i + y;
                            if (e == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                            if (isDouble(y))
                            {

                                e = e + general.MAX_NUM_ZONE_DOUBLING;
                                if (e == evento) return TrovaCategoria(general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(x, y + general.MAX_NUM_ZONE_DOUBLING) + ")";
                            }
                        }
                    }
                }
                else if (x == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {

                    // Each of the following partition branches repeats the base-plus-partition
                    // scheme and differs only in the category passed to `DeterminaLUBound` and
                    // `TrovaCategoria`.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_INSERIMENTO_EFF_PART)
                {

                    // Armed-partition events use the same contiguous partition numbering as the
                    // other partition categories.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RESET_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {

                    // Exit-time events use the same base-plus-partition numbering.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {

                    // Pre-warning events use the same base-plus-partition numbering.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_CAMPANELLO_PARTIZIONE)
                {

                    // Chime events use the same base-plus-partition numbering.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_FORZINS_PARTIZIONE && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {

                    // Reached only when the firmware is not 1.0, 2.0 or 2.1. Otherwise
                    // `IDX_FORZINS_PARTIZIONE` lands in the catch-all branch.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_MANCATO_INS_AREA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
                {

                    // This category also requires firmware other than 3.0. Of the shown
                    // describers, only `CodificaDescrizioneEventi_1_2` and `_3` exist, and neither
                    // names this category, so through them the item text is empty.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {

                    // The counter is a `ushort` rather than a `byte`, so it can pass 255 without
                    // wrapping when `MAX_NUM_CODICI` exceeds that.
                    for (ushort y = 0; y < general.MAX_NUM_CODICI; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    // Valid-key codes run from the base over `MAX_NUM_CHIAVI` entries, and each is
                    // named from the `chiavi` table.
                    for (byte y = 0; y < general.MAX_NUM_CHIAVI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {

                    // Keypad codes run over `MAX_NUM_TASTIERE` entries, and each is named from the
                    // `tastiere` table.
                    for (byte y = 0; y < general.MAX_NUM_TASTIERE; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {

                    // Reader codes run over `MAX_NUM_PROXI` entries, and each is named from the
                    // `proxi` table.
                    for (byte y = 0; y < general.MAX_NUM_PROXI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(x, y) + ")";


                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {

                    // Code-on-partition and key-on-partition events are numbered per partition,
                    // not per code or key.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {

                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else if (x == general.IDX_TELEFONATA_FALLITA)
                {

                    // Failed-call codes run over `MAX_NUM_TELEFONO` entries, and each is named
                    // from the `telefono` table.
                    for (byte y = 0; y < general.MAX_NUM_TELEFONO; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else if (x == general.IDX_TIMER)
                {

                    // Timer codes run over `MAX_NUM_TIMERS` entries, and each is named from the
                    // `timers` table.
                    for (byte y = 0; y < general.MAX_NUM_TIMERS; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else if (x == general.IDX_TERMOSTATO_TASTIERA && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {

                    // Keypad thermostat events are skipped on firmware 1.0, 2.0 and 2.1. In `_3`
                    // they are named from the keypad table, so keypad n and thermostat n share a
                    // description.
                    for (byte y = 0; y < general.MAX_NUM_TASTIERE; y++)
                    {

                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else if (x == general.IDX_SCENARIO && _Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // Scenario codes run over `MAX_NUM_MODI_INS` entries, and
                    // `CodificaDescrizioneEventi_3` names each from the `modins` table.
                    for (byte y = 0; y < general.MAX_NUM_MODI_INS; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(x, y) + ")";

                    }
                }
                else if (x == general.IDX_PROGRAMMABILE)
                {

                    // Neither `CodificaDescrizioneEventi_1_2` nor `_3` has a branch for this
                    // category, so through them its label carries an empty item part.
                    for (byte y = 0; y < general.MAX_NUM_PROGRAMMABILE; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else if (x == general.IDX_SUPERTASTO)
                {

                    // The super-key category has a fixed count of three, not a named constant.
                    // Items 0 to 2 map to base, base+1 and base+2.
                    for (byte y = 0; y < 3; y++)
                    {
                        DeterminaLUBound(x, ref i, ref p);

                        e = i + y;
                        if (e == evento) return TrovaCategoria(general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(x, y) + ")";
                    }
                }
                else
                {
                    // Catch-all branch. It runs for any `x` not taken above, including the
                    // firmware-gated categories on older firmware. These events have no item part,
                    // and the label is only a string-group entry.
                    byte j = 0;
                    // `y` walks the event indexes from `IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA` to
                    // `IDX_MALFUNZIONAMENTO_USCITA` inclusive. `j` counts the same steps from zero
                    // and gives the offset of the code.
                    for (int y = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; y <= general.IDX_MALFUNZIONAMENTO_USCITA; y++)
                    {
                        // The firmware family chooses the string group for the name, the same way
                        // as in `TrovaCategoria`. An unknown prefix matches no branch, so nothing
                        // in this range can be decoded for it.
                        if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            // These codes are counted from the upper bound `p` of the super-key
                            // category, not from a base of their own. Changing the super-key range
                            // moves every code in this block.
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);


                            // Example: if `p` is 500, the first event of the range matches code
                            // 500 and the third matches 502. Each is named from entry 100 plus its
                            // event index.
                            e = p + j; if (e == evento) return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + y, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);

                            e = p + j; if (e == evento) return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + y, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);

                            e = p + j; if (e == evento) return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + y, true);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            DeterminaLUBound(general.IDX_SUPERTASTO, ref i, ref p);

                            // Firmware 5.0, 5.1 and 6.0 share the 4.0 string group, so their
                            // labels match 4.0 for the same code.
                            e = p + j; if (e == evento) return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + y, true);
                        }
                        // Advanced on every step even when no firmware branch ran, so offsets stay
                        // aligned with `y`.
                        j++;
                    }
                }


            }

            // Reached when no category or catch-all entry produced `evento`. The caller receives
            // an empty string rather than an error.
            return ""; //trovato niente
        }
        /// <summary>
        /// Names item `i` of category `dettaglio` for the 1.0, 2.0 and 2.1 layouts by reading the
        /// matching `_ram.Descrizioni` table. Categories missing from this chain, such as real-time
        /// zones or scenarios, yield an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {

            // Any exception while indexing the tables, such as an index past the end or an
            // unloaded table, is swallowed, and the item text becomes empty.
            try
            {
                // Zone descriptions are trimmed, and partition and other descriptions are returned
                // as stored, so padding in those tables reaches the label unchanged.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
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
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // No branch matched the category.
                return "";
            }
            catch { return ""; }
        }
        /// <summary>
        /// Names item `i` for the 3.0 layout. It matches the 1.0/2.x chain and adds real-time
        /// zones, forced arming, keypad thermostat and scenarios. Failures and unmatched categories
        /// yield an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {

            try
            {
                // For doubled zones the caller passes the index already shifted by the doubling
                // step, so `logici` must hold entries for both halves.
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
                // Reached for categories without a branch, such as `IDX_PROGRAMMABILE` and
                // `IDX_MANCATO_INS_AREA`.
                return "";
            }
            catch { return ""; }
        }

        }






    }
