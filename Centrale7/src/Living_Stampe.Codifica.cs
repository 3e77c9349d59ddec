/*
 * Turns bytes from logged events and from the panel's configuration into the text a printout
 * shows. TrovaLocazione, TrovaCategoria and CodificaDescrizioneEventi each read the first three
 * characters of _Cliente.Firmware and pass the call to the variant for that firmware; any firmware
 * they do not list goes to the 6.0 variant, except in CodificaDescrizioneEventi, where 4.0 and 5.0
 * share one variant. Names of devices, zones and codes come from the arrays in
 * _Tag_Ram.Descrizioni, indexed by the byte as given. Fixed texts come from
 * _DatiGlobali.StringheGlobali through CercaStringa, usually at an index of 100 plus the value.
 * The methods that wrap their lookups in try/catch return an empty string when an index is out of
 * range.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Finds the place an event happened for firmware 6.0. The events handled first decode
        /// locazione as one shared range: 0 to MAX_NUM_TASTIERE-1 are keypads, and the next
        /// MAX_NUM_PROXI values are readers, with MAX_NUM_TASTIERE subtracted. So with
        /// MAX_NUM_TASTIERE equal to N, location N+1 reads proxi[1]. Every other event takes the
        /// kind of location from TabellaLogger60.
        /// </summary>
        private string TrovaLocazione_60(byte evento, byte agente, byte locazione)
        {
            // Stays empty unless a branch below sets it. An empty string is also the result for
            // any location the branches do not recognise.
            string aux = "";
            // Any index past the end of a description array throws here and ends in the catch
            // below, so a bad byte prints as a blank.
            try
            {
                // Not every event is decoded the same way, because the same locazione byte can
                // point to different tables.
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    // 255 means there is no location. Any other value indexes the codici
                    // descriptions directly.
                    if (locazione == 255
                       ) aux = "";
                    else aux = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // The checks in this branch are separate ifs, not else-ifs, so every condition
                    // that holds sets aux and the last one wins. The checks that set "" only
                    // matter when nothing later overwrites them.
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (locazione == 0xFF && agente != 0xFF)
                        aux = "";

                    // A code agent on a keypad location gives that keypad's name.
                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    // A key agent on a reader location gives the reader's name. The index is
                    // shifted down by MAX_NUM_TASTIERE so that the first reader is proxi[0].
                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;

                    // 0xFE blanks whatever an earlier check put in aux.
                    if (locazione == 0xFE)
                        aux = "";

                    // The first value past the reader range, with no agent, has no name.
                    if (agente == 0xFF && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";

                    // Comes last, so a keypad location with agent 0xFF always shows the keypad's
                    // name, whatever the range checks above decided.
                    if (agente == 0xFF && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Uses the same decoding as the arm request above, but without the check for
                    // location 0xFF with a real agent. The result for that case is still empty,
                    // because no later check matches 0xFF.
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;

                    if (locazione == 0xFE)
                        aux = "";

                    if (agente == 0xFF && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";

                    if (agente == 0xFF && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // A reset only names keypads and readers. Any other location stays blank.
                    if (agente == 0xff && locazione == 0xFF)
                        aux = "";

                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A code recognised on a keypad or a reader. The location is named only when
                    // the agent passes the code or key limit.
                    if (agente <= general.MAX_NUM_CODICI && locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // Wrong-code events index the keypads directly. Any value other than 0xFF that
                    // is past the end of the array falls into the catch and prints blank.
                    if (locazione == 0xFF)
                        aux = "";
                    else aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // A forced arm names a keypad location with no condition on the agent.
                    if (locazione < general.MAX_NUM_TASTIERE)
                        aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;

                    // The difference is at most MAX_NUM_PROXI-1 here, so it fits in a byte.
                    if (agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1)))
                        aux = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;

                    // The value just past the readers is cleared last, overriding anything set
                    // above.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        aux = "";
                }
                else
                {
                    // Column 1 of TabellaLogger60 gives the kind of location for this event. Kinds
                    // with no case, such as 0 or 2, leave aux empty.
                    switch (TabellaLogger60[evento, 1])
                    {
                        case 1://ingressi)
                            // The logical zone's name, indexed by the location byte.
                            aux = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;
                        case 3://codici
                            aux = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;
                        case 4://chiavi
                            aux = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;
                        case 5://telefono
                            aux = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;
                        case 6://timers
                            aux = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;
                        case 7://area (9150)
                            // Every area event gets the same string; locazione is not used.
                            aux = myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8://expander
                            aux = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;
                        case 9://tastiere
                            // The inner try makes a bad keypad index print as blank without
                            // leaving this case.
                            try
                            {
                                // 0xFF gets a fixed text in place of a keypad name.
                                if (locazione == 0xff) aux = myLib.StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);
                                else aux = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                            }
                            catch { aux = ""; }
                            break;
                        case 10://chiavi prox
                            // Here locazione indexes proxi directly, with no keypad offset
                            // subtracted.
                            aux = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;
                    }
                }
            }
            catch
            {
                // Covers any failed lookup above, including an out-of-range index or a missing
                // description array.
                aux = "";
            }
            // The result is never null when it comes from the branches above, because each one
            // assigns a string.
            return aux;
        }

        /// <summary>
        /// Dispatches on the firmware prefix. For example, "5.12" is read as "5.1" and goes to the
        /// 5.1 variant, while "7.0" falls to default and is decoded as 6.0.
        /// </summary>
        private string TrovaLocazione(byte evento, byte agente, byte locazione)
        {
            // Substring(0, 3) throws if Firmware has fewer than three characters, and it is not
            // caught here, so the caller gets the exception.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return TrovaLocazione_10_20(evento, agente, locazione);
                case "3.0":
                    return TrovaLocazione_30(evento, agente, locazione);
                case "4.0":
                    return TrovaLocazione_40(evento, agente, locazione);
                case "5.0":
                    return TrovaLocazione_50(evento, agente, locazione);
                case "5.1":
                    return TrovaLocazione_51(evento, agente, locazione);
                case "6.0":
                    return TrovaLocazione_60(evento, agente, locazione);
                default:
                    return TrovaLocazione_60(evento, agente, locazione);
            }
        }

        /// <summary>
        /// The category text is entry 100 plus the table value for the event. A table value of 3
        /// reads index 103. These first three variants have no catch, so an event past the table's
        /// end throws to the caller.
        /// </summary>
        private string TrovaCategoria_10_20(byte evento)
        {
            return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie[evento], true);
        }
        private string TrovaCategoria_30(byte evento)
        {
            return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie30[evento], true);
        }
        private string TrovaCategoria_40(byte evento)
        {
            return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie40[evento], true);
        }
        /// <summary>
        /// From 5.0 onward, an event outside the table returns an empty category instead of
        /// throwing.
        /// </summary>
        private string TrovaCategoria_50(byte evento)
        {
            try
            {
                return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie50[evento], true);
            }
            catch
            {
                return "";
            }
        }
        private string TrovaCategoria_51(byte evento)
        {
            try
            {
                return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie51[evento], true);
            }
            catch
            {
                return "";
            }
        }
        private string TrovaCategoria_60(byte evento)
        {
            try
            {
                return myLib.StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100 + TabellaCategorie60[evento], true);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The firmware prefixes are dispatched exactly as in TrovaLocazione, and unlisted prefixes
        /// get the 6.0 table.
        /// </summary>
        private string TrovaCategoria(byte evento)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return TrovaCategoria_10_20(evento);
                case "3.0":
                    return TrovaCategoria_30(evento);
                case "4.0":
                    return TrovaCategoria_40(evento);
                case "5.0":
                    return TrovaCategoria_50(evento);
                case "5.1":
                    return TrovaCategoria_51(evento);
                case "6.0":
                    return TrovaCategoria_60(evento);
                default:
                    return TrovaCategoria_60(evento);
            }
        }

        /// <summary>
        /// 0xFF prints as two spaces, so the column keeps its width. Any other value is zero-padded
        /// to two digits, so 7 gives "07" and 123 stays "123".
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 0xff) return ("  ");
            else return MyVal.ToString("00");
        }

        /// <summary>
        /// Shows the stored value plus one, so 0 prints "01". 0xFF is handled before the addition,
        /// so Convert.ToByte never overflows: the largest value that reaches it is 254 + 1 = 255.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            if (MyVal == 0xff) return ("  ");
            else return Convert.ToByte(MyVal + 1).ToString("00");
        }

        /// <summary>
        /// A zone type t reads entry 100 + t.
        /// </summary>
        private string CodificaTipoZona(byte MyTipoZona)
        {
            return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona, true);
        }
        /// <summary>
        /// Type 2 has its own message. Types 11 and 12 are mapped directly to 112 and 113. Every
        /// other type above 2 is shifted down by one, so 5 reads 104, while 0 and 1 read 100 and
        /// 101.
        /// </summary>
        private string CodificaTipoZona210(byte MyTipoZona)
        {
            if (MyTipoZona == 2) return myLib.StringheFunct.CercaStringa(9488, _DatiGlobali.StringheGlobali, 0, true);
            else if (MyTipoZona == 11) return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 112, true);
            else if (MyTipoZona == 12) return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 113, true);
            else
            {
                if (MyTipoZona > 2) return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona - 1, true);
                else return myLib.StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100 + MyTipoZona, true);
            }
        }

        /// <summary>
        /// Balancing value b reads entry 100 + b of its message.
        /// </summary>
        private string CodificaBilanciamentoZona(byte MyBilanciamentoZona)
        {
            return myLib.StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + MyBilanciamentoZona, true);
        }

        /// <summary>
        /// Takes the 0, 1 or 2 code that TapparellaInerziale produces, or any other byte, and reads
        /// entry 100 plus that value.
        /// </summary>
        private string CodificaTapparellaInerzialeZona(byte MyTappIn)
        {
            return myLib.StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100 + MyTappIn, true);
        }

        /// <summary>
        /// 0 prints the literal "0". Values 2 to 5 read entries 101 to 104, one below 100 plus the
        /// value. 1 and any value above 5 print blank.
        /// </summary>
        private string CodificaDescrizioneTipoRadio(byte TipoRadio)
        {
            switch (TipoRadio)
            {
                case 0x00: return ("0");
                case 0x02: return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101, true);
                case 0x03: return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102, true);
                case 0x04: return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103, true);
                case 0x05: return myLib.StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104, true);

                default:
                    return "";
            }
        }

        /// <summary>
        /// 0, 1 and 2 read entries 100 to 102. Any other byte prints blank.
        /// </summary>
        private string CodificaDescrizioneTipoAmpolla(byte TipoAmpolla)
        {
            switch (TipoAmpolla)
            {
                case 0x00: return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100, true);
                case 0x01: return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101, true);
                case 0x02: return myLib.StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102, true);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Bit 7 is tested first, so it wins when both bits are set: 0xC0 gives 1, 0x40 gives 2,
        /// and a byte with neither bit set gives 0.
        /// </summary>
        private byte TapparellaInerziale(byte appo)
        {
            if (myLib.general.IsBitSet(appo, 7)) return 1;
            else if (myLib.general.IsBitSet(appo, 6)) return 2;
            else return 0;
        }
        /// <summary>
        /// The menu entry value v reads entry 100 + v.
        /// </summary>
        private string CodificaIngressoMenuUtente(byte MyAppo)
        {
            return myLib.StringheFunct.CercaStringa(9377, _DatiGlobali.StringheGlobali, 100 + MyAppo, true);
        }


        /// <summary>
        /// Timer numbers start at 1, and 0 means no timer, shown as "-". Timer 1 reads timers[0].
        /// There is no catch, so a number past the array's end throws.
        /// </summary>
        private string CodificaTimer(byte MyTimer)
        {
            if (MyTimer == 0) return "-";
            else return _Tag_Ram.Descrizioni.timers[MyTimer - 1].descrizione;
        }

        /// <summary>
        /// 4.0 and 5.0 share one decoder here, unlike TrovaLocazione and TrovaCategoria, which have
        /// a separate 5.0 variant.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio, i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0":
                case "5.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.1":
                    return CodificaDescrizioneEventi_51(dettaglio, i);
                case "6.0":
                    return CodificaDescrizioneEventi_60(dettaglio, i);
                default:
                    return CodificaDescrizioneEventi_60(dettaglio, i);
            }
        }

        /// <summary>
        /// The detail code decides which description array i indexes. The first matching if
        /// returns, so the order only matters if two IDX constants are equal. Only the zone names
        /// from logici are trimmed.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _Tag_Ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _Tag_Ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _Tag_Ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _Tag_Ram.Descrizioni.timers[i].descrizione;
                // The super-key events read a fixed text at 100 + i instead of a description
                // array.
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // Any detail not listed reads a fixed text at 126 + i. With i = 2, that is entry
                // 128.
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 126 + i, true);
            }
            catch
            {
                // An index past the end of any description array returns an empty description.
                return "";
            }
        }

        /// <summary>
        /// Matches the 1.x/2.x decoder, with keypad thermostat and scenario events added. Details
        /// that are not listed read a different message, at 130 + i.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _Tag_Ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _Tag_Ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _Tag_Ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _Tag_Ram.Descrizioni.timers[i].descrizione;
                // Thermostat events are named by their keypad.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _Tag_Ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // For example, i = 1 reads entry 131.
                return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 130 + i, true);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Extends the 3.0 decoder with programmable events. Details that are not listed read a
        /// third message, at 132 + i.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _Tag_Ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _Tag_Ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _Tag_Ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _Tag_Ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _Tag_Ram.Descrizioni.modins[i].descrizione;
                // Programmable events print a fixed label followed by i + 1, so i = 0 prints the
                // label and " 1".
                if (dettaglio == general.IDX_PROGRAMMABILE) return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 132 + i, true);
            }
            catch
            {
                // Out-of-range indices and any other exception from the lookups give an empty
                // description.
                return "";
            }
        }
    }
}
