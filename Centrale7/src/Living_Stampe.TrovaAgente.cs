/*
 * Turns the agente and locazione bytes of a logged event into a readable name, with lookup rules
 * chosen by the panel firmware version. TrovaAgente reads the first three characters of the
 * client's firmware string and hands off to the per-version method, and any unmatched prefix uses
 * the 6.0 rules. Each per-version method first handles a few arming, reset and code events by
 * testing locazione ranges one after another, so a later matching test overwrites an earlier
 * result. Every other event reads column 0 of that version's logger table to pick which list in
 * _Tag_Ram.Descrizioni to index with agente. Any exception gives an empty string, and so does a
 * table code with no case.
 */
using System;
using System.Data.Odbc;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rules for firmware 4.0. Within each event block the tests are plain ifs with no else, so
        /// the result is whatever the last matching test assigned.
        /// </summary>
        private string TrovaAgente_40(byte evento, byte agente, byte locazione)
        {
            // Stays empty when nothing matches, for example a table code of 2 or 11, which have no
            // case in the switch below.
            string e = "";
            try
            {
                // Example: locazione 255 with agente 3 ends on logici[3]. The keypad range stops
                // below MAX_NUM_TASTIERE and the later tests need agente 255, so nothing replaces
                // it, as long as the chiavi range bound stays under 255.
                if (evento == LOG_RICH_INS_AREA)
                {
                    // Both bytes at 255 leave the result empty.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // A locazione of 255 with a real agente selects the logici list instead of
                    // codici or chiavi.
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    // agente and locazione are bytes, so the >= 0 checks always hold and only the
                    // upper bounds filter. A locazione from 0 to MAX_NUM_TASTIERE - 1 selects the
                    // codici list.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Upper bound as written is MAX_NUM_TASTIERE + (MAX_NUM_TASTIERE +
                    // MAX_NUM_PROXI - 1). With MAX_NUM_TASTIERE 8 and MAX_NUM_PROXI 16, for
                    // example, locazione 8 to 31 selects the chiavi list.
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    // Locazione 254 selects codici whatever the agente. An agente past the end of
                    // that list throws, and the catch turns it into an empty string.
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Comes after the chiavi test, so agente 255 at exactly MAX_NUM_TASTIERE +
                    // MAX_NUM_PROXI clears any chiavi name set above. With 8 and 16 that is
                    // locazione 24, which lies inside the 8 to 31 chiavi range.
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    // Runs last, so agente 255 at any keypad locazione always ends empty, whatever
                    // an earlier test assigned.
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Same tests as the block above, but with no logici case. A locazione of 255
                    // with a real agente stays empty unless one of the ranges below reaches 255.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Here the chiavi range ends at MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1. With 8
                    // and 16 that is locazione 8 to 23, so 24 falls through to the clearing test
                    // further down.
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    // This block has no 254 or 255 case. Those locations, and any locazione past
                    // the chiavi range, leave the result empty.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // The agente bound here is strictly below MAX_NUM_CHIAVI - 1. With
                    // MAX_NUM_CHIAVI 16, for example, only agente 0 to 14 gets a chiavi name.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // There are no tests here for 254, 255 or agente 255 alone. A locazione
                    // outside both ranges simply leaves the result empty.
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Agente 255 always gives an empty string for this event, whatever the
                    // locazione.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        // The three locazione tests below do not overlap, so at most one assigns.
                        // With 8 and 16: 0 to 7 gives codici, 8 to 23 gives chiavi, 24 gives
                        // timers, and 25 or more stays empty.
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // Row evento, column 0 of the 4.0 logger table holds a code naming which
                    // description list agente indexes. An evento past the table's rows throws and
                    // ends in the catch.
                    switch (TabellaLogger40[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            // Code 7 ignores agente and returns one fixed global string.
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            // Code 14 appends the agente counted from one, so agente 0 prints as
                            // the global string followed by " 1". agente + 1 is int arithmetic, so
                            // 255 gives "256".
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                // Any exception, such as an index past a description list or the logger table,
                // becomes an empty name instead of reaching the caller.
                e = "";
            }

            return e;

        }

        /// <summary>
        /// Rules for firmware 5.0. The event blocks match TrovaAgente_40 test for test, and the
        /// last matching assignment in each block wins.
        /// </summary>
        private string TrovaAgente_50(byte evento, byte agente, byte locazione)
        {
            string e = "";
            try
            {
                // Same order as in TrovaAgente_40: both at 255 gives empty, 255 alone gives
                // logici, keypad locazione gives codici, then the chiavi range, then 254. The two
                // agente 255 tests at the end clear the result.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART 
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Only agente below MAX_NUM_CHIAVI - 1 in the chiavi locazione range is named
                    // here. Codes 254 and 255 are not handled.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Agente 255 gives empty. Otherwise locazione picks codici, chiavi, or timers
                    // at exactly MAX_NUM_PROXI + MAX_NUM_TASTIERE.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // The generic lookup for 5.0 reads TabellaLogger40, the same table the 4.0
                    // method uses, so 5.0 events map to lists through the 4.0 codes.
                    switch (TabellaLogger40[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            // Numbered label, as in the 4.0 rules: the global string plus the
                            // one-based agente.
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                // Failed lookups give an empty name, as in the other versions.
                e = "";
            }

            return e;

        }

        /// <summary>
        /// Rules for firmware 5.1. The event blocks are the same as for 4.0 and 5.0, and only the
        /// generic lookup table differs.
        /// </summary>
        private string TrovaAgente_51(byte evento, byte agente, byte locazione)
        {
            string e = "";
            try
            {
                // Sequential overwrite as in the other versions, so move a test only with care,
                // since its position decides which name wins when ranges overlap.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RICH_INS_AREA_STAY
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // Same narrower agente bound as the other versions' reset blocks, and no
                    // handling of locazione 254 or 255.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        // Non-overlapping locazione ranges choose codici, chiavi, or timers.
                        // Agente 255 was already excluded above.
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else
                {
                    // The generic lookup reads TabellaLogger51, so an event's code comes from the
                    // 5.1 table rather than the 4.0 one.
                    switch (TabellaLogger51[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            // Code 14 here is still the numbered global string. In the 6.0 rules
                            // the same code selects a different list.
                            e = StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(agente + 1);
                            break;
                    }
                }
            }
            catch
            {
                e = "";
            }

            return e;
        }

        /// <summary>
        /// Rules for firmware 6.0, also used for any unrecognised firmware. It adds LOG_DIS_AREA,
        /// LOG_INS_EFFET_PART and LOG_PERIODIC_TEST_1, and gives codes 14 and 15 their own lists.
        /// </summary>
        private string TrovaAgente_60(byte evento, byte agente, byte locazione)
        {
            string e = "";
            try
            {
                // Unlike the branches below, this test and the next are standalone ifs. The
                // else-if chain only starts at LOG_RICH_INS_AREA, so after either block runs, the
                // event is still compared in that chain.
                if (evento == LOG_DIS_AREA)
                {
                    // Same location rules as the area request block. Locazione 255 gives logici
                    // and keypad locations give codici, while 254 gives codici for any agente.
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                // Identical location tests to the LOG_DIS_AREA block above, applied to
                // LOG_INS_EFFET_PART.
                if (evento == LOG_INS_EFFET_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                // Head of the else-if chain. From here exactly one of the following branches runs
                // for a given evento.
                if (evento == LOG_RICH_INS_AREA)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    if (locazione == 255 && !(agente == 255))
                        e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // Keypad range given as locazione < MAX_NUM_TASTIERE, the same range as the
                    // other blocks' !(locazione > MAX_NUM_TASTIERE - 1).
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                    if (locazione == 254)
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente == 255 && locazione == general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)
                        e = "";
                    if (agente == 255 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = "";
                }

                else if (evento == LOG_RESET_ALL_PART)
                {
                    if (agente == 255 && locazione == 255)
                        e = "";
                    // raggruppo log LOG_RESET_ALL_PART
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI - 1 && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    // As in the other versions, chiavi names here need agente strictly below
                    // MAX_NUM_CHIAVI - 1.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI - 1 && (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1)))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && !(locazione > general.MAX_NUM_TASTIERE - 1))
                        e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                    if (agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                        e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                }

                // inserimenoto in sicurezza
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Agente 255 means no name. Otherwise the locazione range picks codici, chiavi
                    // or timers.
                    if (agente == 255)
                    {
                        e = "";
                    }
                    else
                    {
                        if (locazione < general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                        if (locazione >= general.MAX_NUM_TASTIERE && !(locazione > general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI - 1))
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                        if (locazione == general.MAX_NUM_PROXI + general.MAX_NUM_TASTIERE)
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                    }
                }

                else if (evento == LOG_PERIODIC_TEST_1)
                {
                    // Shows a three-digit number counted from one, so agente 4 gives "005". The
                    // addition is in int, so agente 255 gives "256" rather than wrapping to zero.
                    e = (agente + 1).ToString("000");
                }

                else
                {
                    // TabellaLogger60 supplies the code. Here 14 and 15 index the
                    // eventiprogrammabili and sensorivideo lists, with no fixed global strings.
                    switch (TabellaLogger60[evento, 0])
                    {
                        case 1:
                            e = _Tag_Ram.Descrizioni.logici[agente].descrizione;
                            break;
                        case 3:
                            e = _Tag_Ram.Descrizioni.codici[agente].descrizione;
                            break;
                        case 4:
                            e = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
                            break;
                        case 5:
                            e = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
                            break;
                        case 6:
                            e = _Tag_Ram.Descrizioni.timers[agente].descrizione;
                            break;
                        case 7:
                            e = StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true);
                            break;
                        case 8:
                            e = _Tag_Ram.Descrizioni.expander[agente].descrizione;
                            break;
                        case 9:
                            e = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
                            break;
                        case 10:
                            e = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
                            break;
                        case 12:
                            e = _Tag_Ram.Descrizioni.sirene[agente].descrizione;
                            break;
                        case 13:
                            e = _Tag_Ram.Descrizioni.modins[agente].descrizione;
                            break;
                        case 14:
                            e = _Tag_Ram.Descrizioni.eventiprogrammabili[agente].descrizione;
                            break;
                        case 15:
                            // Code 15 exists only in the 6.0 rules. In the other versions a 15
                            // falls through and leaves the name empty.
                            e = _Tag_Ram.Descrizioni.sensorivideo[agente].descrizione;
                            break;
                    }
                }
            }
            catch
            {
                // Any failed index becomes an empty name.
                e = "";
            }

            return e;
        }

        /// <summary>
        /// Entry point used for every event. It chooses the rule set from the client's firmware
        /// version and returns whatever that method produced, an empty string included.
        /// </summary>
        private string TrovaAgente(byte evento, byte agente, byte locazione)
        {
            // Only the first three characters are compared, so "5.1.2" selects TrovaAgente_51. A
            // null or shorter firmware string throws here, and this method has no catch.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share one rule set.
                case "1.0":
                case "2.0":
                case "2.1":
                    return TrovaAgente_10_20(evento, agente, locazione);
                case "3.0":
                    return TrovaAgente_30(evento, agente, locazione);
                case "4.0":
                    return TrovaAgente_40(evento, agente, locazione);
                case "5.0":
                    return TrovaAgente_50(evento, agente, locazione);
                case "5.1":
                    return TrovaAgente_51(evento, agente, locazione);
                case "6.0":
                    return TrovaAgente_60(evento, agente, locazione);
                // Any other prefix, for example "7.0" or an unexpected format, falls back to the
                // 6.0 rules.
                default:
                    return TrovaAgente_60(evento, agente, locazione);
            }
        }
    }
}
