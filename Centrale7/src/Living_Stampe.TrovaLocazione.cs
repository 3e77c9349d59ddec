/*
 * Turns one logger record's event code, agent byte and location byte into the text that names
 * where the event happened. Names are read from the description arrays in _Tag_Ram.Descrizioni or,
 * in two cases, from the global string table through StringheFunct.CercaStringa. All five variants
 * have the same shape: a chain of branches for events whose location byte needs decoding, then a
 * fallback that reads the event's category from column 1 of a logger table and indexes the
 * matching description array. TrovaLocazione_10_20 uses TabellaLogger and TrovaLocazione_30 uses
 * TabellaLogger30; the 40, 50 and 51 variants use TabellaLogger40 and add a branch for
 * LOG_INS_FORZ_PART. Only the 50 and 51 variants wrap the whole lookup in a catch that returns an
 * empty string; none of the methods write any field.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Returns the description for one record, or the empty string when no branch or switch
        /// case assigns one. The three parameters are bytes, so every index they produce lies in
        /// 0..255, and each "agente &gt;= 0" or "locazione &gt;= 0" test below is always true; only
        /// the upper bounds select a case.
        /// </summary>
        string TrovaLocazione_10_20(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            // Zone exclusion reads the name from the codici array at index locazione. 255 means no
            // entry and yields the empty string; any other value is used without a range test.
            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                // The ifs in this branch are independent, not else-if. Each later match overwrites
                // what an earlier one set, so their order decides the result, and moving a line
                // changes which name wins.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                // A real agent with location 255 also gets no name, unless a later range test
                // matches 255.
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";
                // Location numbers form two ranges: 0 to MAX_NUM_TASTIERE-1 name a keypad, and the
                // next MAX_NUM_PROXI values name a proximity reader. The keypad test accepts
                // agents up to MAX_NUM_CODICI; the proximity test on the next line accepts agents
                // up to MAX_NUM_CHIAVI.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                // Proximity locations are rebased by subtracting MAX_NUM_TASTIERE before indexing
                // proxi. With, say, 8 keypads, locazione 8 reads proxi[0] and locazione 10 reads
                // proxi[2].
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                // Location 254 clears any name set by the range tests above, because it is tested
                // after them.
                if (locazione == 254) descrizioneLocazione = "";
                // With agent 255, the value just past the last proximity slot (MAX_NUM_TASTIERE +
                // MAX_NUM_PROXI) gives no name.
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                // Agent 255 on a keypad location still gets the keypad name. This test runs last,
                // so it also covers agent 255 when 255 is above MAX_NUM_CODICI and the first
                // keypad test skipped it.
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // Stay arming uses the same tests as the arming request but has no separate check
                // for location 255 with a real agent. That record keeps the empty string unless
                // 255 falls inside one of the two location ranges.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RESET_ALL_PART)
            {
                // Partition reset: agent and location both 255 means no name.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                // This variant also names the keypad when agent is 255. The general keypad test
                // below misses that case whenever 255 is above MAX_NUM_CODICI.
                if (agente == 255 && locazione != 255)
                {
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                // General keypad and proximity tests, with the same ranges, agent limits and
                // MAX_NUM_TASTIERE rebase as in the arming request.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Code recognised on a keypad: only the two range tests apply, so a location
                // outside both ranges returns the empty string.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // Wrong code: any location other than 255 indexes tastiere directly, with no range
                // test; only the array's own bounds limit it.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }
            else
            {
                // Every other event falls back to its category, read from column 1 of
                // TabellaLogger at row evento, so evento must be a valid row. The location byte
                // then indexes the array for that category directly. Category 2 and any unlisted
                // value reach default and return the empty string.
                switch (TabellaLogger[evento, 1])
                {
                    case 1: // Logico
                        // Logical entries are indexed directly by locazione, with no offset and no
                        // range test.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        // Code entries are indexed directly by locazione.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        // Key entries use the chiavi array, indexed directly by locazione.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        // System events ignore both agent and location and always show the same
                        // global string, found by a fixed id in StringheGlobali.
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        // Expander entries are indexed directly by locazione.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // Only this case has its own try/catch, so a failed index or string lookup
                        // for a keypad becomes an empty name instead of an exception.
                        try
                        {
                            // Location 255 selects a fixed global string instead of a keypad name.
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            // Any exception from either lookup above ends here and leaves the name
                            // empty.
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        // Here locazione indexes proxi as it stands; no MAX_NUM_TASTIERE offset is
                        // subtracted, unlike the event branches above.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    default:
                        break;
                }
            }//else

            // Still empty when no branch or case assigned a name.
            return descrizioneLocazione;
        }// TrovaLocazione_10_20
        /// <summary>
        /// Decodes the same events in the same order as TrovaLocazione_10_20, but fallback
        /// categories come from TabellaLogger30, and the partition reset branch has no extra
        /// agent-255 keypad test.
        /// </summary>
        string TrovaLocazione_30(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                // As in the other variants, zone exclusion takes its name from codici at index
                // locazione, and 255 means none.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                // This branch matches the arming request of TrovaLocazione_10_20 line for line.
                // Location 254 and the end-of-range value clear the name after the range tests,
                // and the agent-255 keypad test runs last, so it wins.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                // Keypads occupy 0 to MAX_NUM_TASTIERE-1, and proximity readers follow them,
                // rebased on the next line by subtracting MAX_NUM_TASTIERE.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // Stay arming: same ordered tests, again without a separate check for a real agent
                // at location 255.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }

            else if (evento == LOG_RESET_ALL_PART)
            {
                // Without the agent-255 keypad check found in TrovaLocazione_10_20, a partition
                // reset by agent 255 on a keypad gets the keypad name only if 255 is within
                // MAX_NUM_CODICI.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Only the two range tests apply, so locations outside both ranges give the empty
                // string.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // Every location except 255 indexes tastiere with no range test.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }

            else
            {
                // Category comes from TabellaLogger30 at row evento. The case numbers and the
                // arrays they read match the other variants.
                switch (TabellaLogger30[evento, 1])
                {
                    case 1: // Logico
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        // Fixed global string, independent of location and agent.
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // Keypad lookups are guarded locally; no outer catch exists in this
                        // variant.
                        try
                        {
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        // Direct proxi index, with no keypad offset.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    default:
                        break;
                }
            }//else

            // The empty string means no name was found.
            return descrizioneLocazione;
        }// TrovaLocazione_30

        /// <summary>
        /// Takes fallback categories from TabellaLogger40 and adds a branch for forced partition
        /// arming; the other event branches are the same as in TrovaLocazione_30.
        /// </summary>
        string TrovaLocazione_40(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            if (evento == LOG_ESCLUSIONE_ZONA)
            {
                // codici lookup by location; 255 means no entry.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
            }
            else if (evento == LOG_RICH_INS_AREA)
            {
                // Arming request: the same ordered, overwriting tests as the earlier variants.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                // Keypad range with agents up to MAX_NUM_CODICI, then the proximity range with
                // agents up to MAX_NUM_CHIAVI.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }
            else if (evento == LOG_RICH_INS_AREA_STAY)
            {
                // Stay arming keeps the same test order, so the agent-255 keypad test at the end
                // has the final say.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                if (locazione == 254) descrizioneLocazione = "";
                if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
            }

            else if (evento == LOG_RESET_ALL_PART)
            {
                // Partition reset without the extra agent-255 keypad test.
                if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_RIC_COD_SU_TAST)
            {
                // Code recognised on a keypad: range tests only.
                if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
            }
            else if (evento == LOG_COD_ERRATO)
            {
                // Direct keypad index for every location except 255.
                if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
            }


            else if (evento == LOG_INS_FORZ_PART)
            {
                // Forced arming names a keypad for any agent, because this range test does not
                // look at agente.
                if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                // Proximity still requires an agent up to MAX_NUM_CHIAVI. Convert.ToByte throws
                // OverflowException outside 0..255, but the range test keeps the difference
                // between 0 and locazione itself, so the conversion cannot overflow here.
                if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                // The value just past the last proximity slot clears the name whatever the agent,
                // because it is tested after both ranges.
                if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
            }

            else
            {
                // Fallback categories now come from TabellaLogger40, indexed by evento.
                switch (TabellaLogger40[evento, 1])
                {
                    case 1: // Logico
                        descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                        break;

                    case 3: // Codice
                        descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                        break;

                    case 4: // Chiave
                        descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                        break;

                    case 5: //telefono
                        descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                        break;

                    case 6: //timers
                        descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                        break;

                    case 7: //SIstema
                        // Same fixed global string for system events.
                        descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                        break;

                    case 8: //Expander
                        descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                        break;

                    case 9: // Tastiera
                        // Local try/catch for keypad names; failures in the other cases still
                        // leave the method.
                        try
                        {
                            if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                            else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                        }
                        catch
                        {
                            descrizioneLocazione = "";
                        }
                        break;

                    case 10: // Proximity
                        // Direct proxi index, with no keypad offset.
                        descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                        break;

                    default:
                        break;
                }
            }//else

            // Empty when no branch or case assigned a name.
            return descrizioneLocazione;
        }// TrovaLocazione_40

        /// <summary>
        /// Same decoding as TrovaLocazione_40, including the forced-arming branch and
        /// TabellaLogger40. The whole lookup is wrapped in one try/catch, so any exception from an
        /// array index, the logger table or a string lookup returns an empty name instead of
        /// reaching the caller.
        /// </summary>
        string TrovaLocazione_50(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            // The outer try covers every branch and the fallback switch.
            try {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    // Any non-255 location indexes codici; an out-of-range value is caught below.
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // Same ordered, overwriting tests as in the earlier variants: range tests
                    // first, then location 254 and the end-of-range value clear the name, then
                    // agent 255 on a keypad sets it again.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                    // Proximity locations are rebased by MAX_NUM_TASTIERE before indexing proxi.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Stay arming: same test order as the arming request, minus the
                    // real-agent-at-255 check.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    // Partition reset: keypad and proximity range tests only; agent 255 falls
                    // through unless it is within the agent limits.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Code recognised on a keypad: locations outside both ranges keep the empty
                    // string.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // An out-of-range keypad index here is caught by the outer catch and gives an
                    // empty name.
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
                }


                else if (evento == LOG_INS_FORZ_PART)
                {
                    // The keypad range ignores the agent; the proximity range still requires an
                    // agent up to MAX_NUM_CHIAVI.
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                    // The difference is at least 0 and no more than locazione, so Convert.ToByte
                    // never overflows here.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                    // The end-of-range value is tested last and clears the name.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                }

                else
                {
                    // Categories come from TabellaLogger40. An evento beyond its rows throws, the
                    // outer catch takes the exception, and the result is an empty name.
                    switch (TabellaLogger40[evento, 1])
                    {
                        case 1: // Logico
                            descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            // Direct index by location; an out-of-range value ends in the outer
                            // catch.
                            break;

                        case 3: // Codice
                            descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;

                        case 4: // Chiave
                            descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;

                        case 5: //telefono
                            descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;

                        case 6: //timers
                            descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;

                        case 7: //SIstema
                            // Fixed global string, independent of location.
                            descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;

                        case 8: //Expander
                            descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;

                        case 9: // Tastiera
                            // The inner catch handles keypad failures on its own; the outer catch
                            // covers every other case.
                            try
                            {
                                // Location 255 selects the fixed global string.
                                if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                                else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                            }
                            catch
                            {
                                descrizioneLocazione = "";
                            }
                            break;

                        case 10: // Proximity
                            // Direct proxi index, with no keypad offset.
                            descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;

                        default:
                            break;
                    }
                }//else
            }
            catch {
                // Any failure above discards a name that may already have been assigned, and
                // returns the empty string.
                descrizioneLocazione = "";
            }
            // Either a name from the tables or the empty string; no exception leaves this method.
            return descrizioneLocazione;
        }// TrovaLocazione_50


        /// <summary>
        /// Line for line the same as TrovaLocazione_50: same events in the same order, the
        /// TabellaLogger40 fallback, and an outer catch that turns any failure into an empty name.
        /// </summary>
        string TrovaLocazione_51(byte evento, byte agente, byte locazione)
        {
            string descrizioneLocazione = "";

            // One try covers all the decoding below.
            try
            {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    // codici lookup; location 255 means no entry.
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // Arming request: independent ifs, where the last match wins.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if (locazione == 255 && agente != 255) descrizioneLocazione = "";

                    // Keypad range 0 to MAX_NUM_TASTIERE-1 for agents up to MAX_NUM_CODICI.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; // RC n.d.
                    // Proximity range after the keypads, rebased by MAX_NUM_TASTIERE, for agents
                    // up to MAX_NUM_CHIAVI.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    // Location 254 clears the name, because it follows the range tests.
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    // Tested last, so agent 255 on a keypad always ends with the keypad name.
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Stay arming follows the same order.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                    if (locazione == 254) descrizioneLocazione = "";
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                    if (agente == 255 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // Partition reset: only both bytes at 255 is named as empty explicitly; other
                    // locations outside both ranges also stay empty.
                    if (agente == 255 && locazione == 255) descrizioneLocazione = "";
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Code recognised on a keypad: range tests only.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CODICI) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione;
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione - general.MAX_NUM_TASTIERE].descrizione;
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // Direct keypad index; a failure here is caught by the outer catch.
                    if (locazione == 255) descrizioneLocazione = ""; else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //NL n.d. 
                }


                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Forced arming: keypad range for any agent.
                    if (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE) descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                    // Safe byte conversion, because the range test bounds the difference between 0
                    // and locazione.
                    if ((agente >= 0 && agente <= general.MAX_NUM_CHIAVI) && (locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - 1))) descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[Convert.ToByte(locazione - general.MAX_NUM_TASTIERE)].descrizione;
                    // The end-of-range value clears the name.
                    if (locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI) descrizioneLocazione = "";
                }

                else
                {
                    // Category from TabellaLogger40, as in the 40 and 50 variants.
                    switch (TabellaLogger40[evento, 1])
                    {
                        case 1: // Logico
                            descrizioneLocazione = _Tag_Ram.Descrizioni.logici[locazione].descrizione;
                            break;

                        case 3: // Codice
                            descrizioneLocazione = _Tag_Ram.Descrizioni.codici[locazione].descrizione;
                            break;

                        case 4: // Chiave
                            descrizioneLocazione = _Tag_Ram.Descrizioni.chiavi[locazione].descrizione;
                            break;

                        case 5: //telefono
                            descrizioneLocazione = _Tag_Ram.Descrizioni.telefono[locazione].descrizione;
                            break;

                        case 6: //timers
                            descrizioneLocazione = _Tag_Ram.Descrizioni.timers[locazione].descrizione;
                            break;

                        case 7: //SIstema
                            // Fixed global string for system events.
                            descrizioneLocazione = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;

                        case 8: //Expander
                            descrizioneLocazione = _Tag_Ram.Descrizioni.expander[locazione].descrizione;
                            break;

                        case 9: // Tastiera
                            try
                            {
                                // Location 255 gives the fixed global string; otherwise the keypad
                                // name, with a local catch.
                                if (locazione == 255) descrizioneLocazione = StringheFunct.CercaStringa(9354, _DatiGlobali.StringheGlobali, 0, true);   // NL n.d.
                                else descrizioneLocazione = _Tag_Ram.Descrizioni.tastiere[locazione].descrizione; //RC n.d.
                            }
                            catch
                            {
                                descrizioneLocazione = "";
                            }
                            break;

                        case 10: // Proximity
                            // Direct proxi index, with no keypad offset.
                            descrizioneLocazione = _Tag_Ram.Descrizioni.proxi[locazione].descrizione;
                            break;

                        default:
                            break;
                    }
                }//else
            }
            catch
            {
                // Any exception resets the result to the empty string.
                descrizioneLocazione = "";
            }
            // A name from the tables, or the empty string.
            return descrizioneLocazione;
        }// TrovaLocazione_51
    }
}
