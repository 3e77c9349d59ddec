/*
 * Builds the display text for logged events. The LeggiDescrizione methods map an event code plus
 * agent and location bytes to a string, which they fetch with StringheFunct.CercaStringa from
 * _DatiGlobali.StringheGlobali. The LeggiMaschera methods turn a 16-bit mask into the names held
 * in _ram.Descrizioni.aree. The methods come in parallel families told apart by suffix: each
 * LeggiMaschera reads its own TabellaLogger table, and each LeggiDescrizione uses its own
 * CercaStringa arguments. All of them only read shared form state and turn any exception into an
 * empty string, so callers cannot tell a failure from a blank result.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;

namespace Centrale7
{
    public partial class Living_Logger : Form
    {
        /// <summary>
        /// Chooses a description for an event code. Each event branch has its own CercaStringa
        /// first argument and picks the third from where agente and locazione fall. The cases are
        /// the values 255 and 254, locations below MAX_NUM_TASTIERE, locations from
        /// MAX_NUM_TASTIERE up to MAX_NUM_TASTIERE + MAX_NUM_PROXI, and agente below MAX_NUM_CODICI
        /// or MAX_NUM_CHIAVI. Event codes without a branch fall through to one generic lookup
        /// indexed by the code.
        /// </summary>
        private String LeggiDescrizione50(Byte evento, Byte agente, Byte locazione)
        {
            // Starts empty, so an event whose branch matches none of its conditions returns an
            // empty string.
            String sDescr = "";
            try
            {
                // Only locazione decides here; agente is ignored, and 255 selects a different
                // entry from every other location.
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255) sDescr = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                    else sDescr = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // The tests in this branch are independent ifs, not else-ifs, so every
                    // matching test overwrites sDescr and the last match wins. For example, agente
                    // 255 with locazione below MAX_NUM_TASTIERE always ends on entry 106 at the
                    // final test, whatever earlier tests also matched.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                    // A real agente with locazione 255 gets entry 101; this test cannot disturb
                    // the both-255 case above because it requires agente other than 255.
                    if ((locazione == 255) && (agente != 255))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                    // For a Byte the lower bounds of zero always hold, so only the upper bounds
                    // filter. The code range uses MAX_NUM_CODICI, while the next test uses
                    // MAX_NUM_CHIAVI for the key range.
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                    // This location range includes its upper end, MAX_NUM_TASTIERE +
                    // MAX_NUM_PROXI, which is the exact value tested further down with agente 255;
                    // when both match, the later entry 105 replaces 103.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                    // Location 254 selects entry 104 for any agente, and only the two agente 255
                    // tests placed after it can replace that choice.
                    if (locazione == 254)
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                    // agente 255 at exactly MAX_NUM_TASTIERE + MAX_NUM_PROXI picks entry 105 and
                    // replaces anything set before, including 104 if that location number equals
                    // 254.
                    if ((agente == 255) && (locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                    // Placed last, so for agente 255 at a keypad location entry 106 is always the
                    // final result.
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Same layout as the area request branch, with entries shifted down by one.
                    // Unlike the branch above, there is no dedicated test for locazione 255 with
                    // an agente other than 255.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                    // As in the branch above, 254 selects its entry for any agente, subject only
                    // to the two agente 255 tests that follow.
                    if (locazione == 254)
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                    if ((agente == 255) && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                    // Last test, so agente 255 at a keypad location always ends on entry 105.
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // agente 255 gives entry 100 whatever the location, unless a later test also
                    // matches.
                    if (agente == 255)
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                    // A code-at-keypad pair overrides the agente 255 entry only when agente is
                    // also below MAX_NUM_CODICI.
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                    // Unlike the other events, the key range here stops one short, at
                    // MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1, so location MAX_NUM_TASTIERE +
                    // MAX_NUM_PROXI gets no entry from this test.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - (1))))))
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                    // Placed last, so a real agente with locazione 255 always ends on entry 103.
                    if (agente != 255 && locazione == 255)
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Only code-at-keypad and key-at-reader pairs have text; any pair outside both
                    // ranges leaves the result empty.
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // Here agente 255 maps to entry 101 and the code range to 100, the reverse of
                    // the numbering in the other branches.
                    if (agente == 255)
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true);
                    // The range tests come after the agente 255 test, so they replace its entry
                    // when they also match.
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true);
                    // This exact location also lies inside the inclusive range tested just above.
                    // For agente below MAX_NUM_CHIAVI this test comes last and turns entry 102
                    // into 103.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // As with zone exclusion, only whether locazione is 255 matters.
                    if (locazione == 255)
                        sDescr = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                    else
                        sDescr = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    // Events without a dedicated branch use the first argument 9712 with the third
                    // argument 100 plus the event code, so event 7 reads entry 107. A Byte code
                    // keeps this between 100 and 355.
                    sDescr = StringheFunct.CercaStringa(9712, _DatiGlobali.StringheGlobali, 100 + (evento), true);
                }
            }
            catch
            {
                // Any exception from a lookup, even one raised after some tests have already set
                // sDescr, discards that partial choice and returns an empty string.
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Applies the same event branches, conditions and CercaStringa arguments as
        /// LeggiDescrizione50, with the same last-match-wins order in each branch and the same
        /// generic fallback of 100 plus the event code. A change to one method's rules does not
        /// carry over to the other.
        /// </summary>
        private String LeggiDescrizione40(Byte evento, Byte agente, Byte locazione)
        {
            String sDescr = "";
            try
            {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255)
                        sDescr = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        sDescr = StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // As above, these tests run in sequence and the last one that matches decides
                    // the entry.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                    if ((locazione == 255) && (agente != 255))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                    if (locazione == 254)
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && (locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Area request with stay, giving the same entries as the matching branch of
                    // LeggiDescrizione50.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                    if (locazione == 254)
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                    if ((agente == 255) && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // agente 255 first; the range tests after it overwrite that entry when they
                    // also match.
                    if (agente == 255)
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                    // The key range ends one location earlier than in the other branches, at
                    // MAX_NUM_TASTIERE + MAX_NUM_PROXI - 1.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - (1))))))
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente != 255 && locazione == 255)
                        sDescr = StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
                }
                else if (evento == LOG_INS_FORZ_PART)
                {
                    // agente 255 is tested first, so any later range test that matches replaces
                    // entry 101.
                    if (agente == 255)
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true);
                    // Coming last, this exact location replaces entry 102 from the inclusive range
                    // above with 103.
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255)
                        sDescr = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                    else
                        sDescr = StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    // Fallback for every other event code: the first argument is fixed and the
                    // entry is 100 plus the code.
                    sDescr = StringheFunct.CercaStringa(9712, _DatiGlobali.StringheGlobali, 100 + (evento), true);
                }
            }
            catch
            {
                // Exceptions become an empty description, the same value returned when no rule
                // matches.
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Shares the branch rules of LeggiDescrizione50 except on two points. There is no branch
        /// for LOG_INS_FORZ_PART, so that event falls to the generic case. The generic case varies
        /// the first CercaStringa argument instead of the third.
        /// </summary>
        private String LeggiDescrizione30(Byte evento, Byte agente, Byte locazione)
        {
            String sDescr = "";
            try
            {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    if (locazione == 255) sDescr = myLib.StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
                    else sDescr = myLib.StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // Same order rule here: a later matching test overwrites an earlier one.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
                    if ((locazione == 255) && (agente != 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
                    if (locazione == 254)
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && (locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    if ((agente == 255) && (locazione == 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
                    if (locazione == 254)
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
                    if ((agente == 255) && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // agente 255 gives entry 100 unless one of the later tests also matches.
                    if (agente == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - (1))))))
                        sDescr = myLib.StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente != 255 && locazione == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // Only code-at-keypad and key-at-reader pairs have text; other pairs return
                    // empty.
                    if (agente >= 0 && agente < general.MAX_NUM_CODICI && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
                    if (agente >= 0 && agente < general.MAX_NUM_CHIAVI && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    if (locazione == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
                    else
                        sDescr = myLib.StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
                }
                else
                {
                    // The first argument is 9502 plus the event code and the third is 0, so event
                    // 7 reads under 9509. This also covers LOG_INS_FORZ_PART, since no branch
                    // above tests for it.
                    sDescr = myLib.StringheFunct.CercaStringa(9502 + (evento), _DatiGlobali.StringheGlobali, 0, true);
                }
            }
            catch
            {
                // Exceptions become an empty description, like every other method here.
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Takes a 16-bit event code and mixes two sources: fixed entries under first argument 9322
        /// for specific agent and location cases, and the generic entry 100 plus the event code
        /// under 9190. The code and key ranges are literals, agente up to 99 and up to 149, rather
        /// than the MAX_NUM_CODICI and MAX_NUM_CHIAVI limits used by the other methods.
        /// </summary>
        private String LeggiDescrizione(UInt16 evento, Byte agente, Byte locazione)
        {
            String sDescr = "";
            try
            {
                if (evento == LOG_ESCLUSIONE_ZONA)
                {
                    // locazione 255 gets a fixed entry, while every other location gets the same
                    // generic text as an event with no branch.
                    if (locazione == 255) sDescr = StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 100, true);
                    else sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                }
                else if (evento == LOG_RICH_INS_AREA)
                {
                    // With both bytes at 255 the generic text for this event is chosen first;
                    // later tests can still override it, and the last match wins.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                    if ((locazione == 255) && (agente != 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 101, true);
                    // agente <= 99 accepts the 100 values 0 through 99, and agente <= 149 below
                    // accepts 150. 255 is outside both, so the agente 255 cases never collide with
                    // these two ranges.
                    if (agente >= 0 && agente <= 99 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente <= 149 && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 103, true);
                    // 254 selects entry 104 for any agente; only the two agente 255 tests below
                    // can replace it.
                    if (locazione == 254)
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && (locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 105, true);
                    // Last test, so agente 255 at a keypad location always ends on entry 106.
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RICH_INS_AREA_STAY)
                {
                    // Reuses entries 102 to 106 of the area request branch, so both request kinds
                    // show the same text for matching values. Only the both-255 case falls back to
                    // the generic event text.
                    if ((agente == 255) && (locazione == 255))
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                    if (agente >= 0 && agente <= 99 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 102, true);
                    if (agente >= 0 && agente <= 149 && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 103, true);
                    if (locazione == 254)
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 104, true);
                    if ((agente == 255) && locazione == (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 105, true);
                    if ((agente == 255) && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 106, true);
                }
                else if (evento == LOG_RESET_ALL_PART)
                {
                    // agente 255 can match no later test in this branch, since the range tests
                    // need agente up to 149 and the last one needs agente other than 255, so it
                    // always yields the generic text.
                    if (agente == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                    // The reset branch has its own entries: 107 for a code at a keypad and 108 for
                    // a key at a reader, with the key range ending one before MAX_NUM_TASTIERE +
                    // MAX_NUM_PROXI.
                    if (agente >= 0 && agente <= 99 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 107, true);
                    if (agente >= 0 && agente <= 149 && (locazione >= general.MAX_NUM_TASTIERE && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + (general.MAX_NUM_PROXI - (1))))))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 108, true);
                    if (agente != 255 && locazione == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                }
                else if (evento == LOG_RIC_COD_SU_TAST)
                {
                    // A code at a keypad gives the generic event text and a key at a reader gives
                    // entry 109; pairs outside both ranges stay empty.
                    if (agente >= 0 && agente <= 99 && (locazione >= 0 && locazione < general.MAX_NUM_TASTIERE))
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                    if (agente >= 0 && agente <= 149 && (locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE + general.MAX_NUM_PROXI)))
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 109, true);
                }
                else if (evento == LOG_COD_ERRATO)
                {
                    // locazione 255 gives the generic event text, and any other location gives the
                    // fixed entry 110.
                    if (locazione == 255)
                        sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                    else
                        sDescr = myLib.StringheFunct.CercaStringa(9322, _DatiGlobali.StringheGlobali, 110, true);
                }
                else
                {
                    // Generic case with 100 plus the event code as the third argument. The sum is
                    // computed as int, so a UInt16 code up to 65535 gives at most 65635 without
                    // overflow.
                    sDescr = myLib.StringheFunct.CercaStringa(9190, _DatiGlobali.StringheGlobali, 100 + evento, true);
                }
            }
            catch
            {
                // Any exception yields an empty string, as in the other variants.
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Lists the areas named in a 16-bit mask, but only when column 2 of this event's row in
        /// TabellaLogger51 is non-zero; otherwise the mask is ignored and the result is empty.
        /// LeggiMaschera50, 40, 30 and LeggiMaschera repeat this logic and differ only in the table
        /// they consult.
        /// </summary>
        private String LeggiMaschera51(Byte evento, UInt16 mask)
        {
            String sDescr = "";
            try
            {
                // evento indexes the table directly, so any exception from this lookup, such as an
                // index outside the table, ends in the catch and an empty result.
                if ((TabellaLogger51 [evento,2] != 0))
                {
                    // n serves both as the position passed to IsBitSet16 and as the index into
                    // _ram.Descrizioni.aree, so names appear in ascending position order.
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        if ((myLib.general.IsBitSet16 (mask, n)))
                        {
                            // Each selected name is followed by a space, so a non-empty result
                            // ends with a space. If positions 0 and 2 are reported set, the text
                            // is area 0's description, a space, area 2's description and another
                            // space.
                            sDescr = sDescr + _ram.Descrizioni.aree[n ].descrizione + " ";
                        }
                    }
                }
            }
            catch
            {
                // An exception partway through, such as an index beyond aree, drops the names
                // already collected rather than returning a partial list.
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Identical to LeggiMaschera51 except that the flag is read from TabellaLogger50.
        /// </summary>
        private String LeggiMaschera50(Byte evento, UInt16 mask)
        {
            String sDescr = "";
            try
            {
                if ((TabellaLogger50[evento, 2] != 0))
                {
                    // MAX_NUM_PARTIZIONI bounds the scan, so mask positions at or above it are
                    // never examined.
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        if ((myLib.general.IsBitSet16(mask, n)))
                        {
                            sDescr = sDescr + _ram.Descrizioni.aree[n].descrizione + " ";
                        }
                    }
                }
            }
            catch
            {
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Same logic, reading its flag from TabellaLogger40.
        /// </summary>
        private String LeggiMaschera40(Byte evento, UInt16 mask)
        {
            String sDescr = "";
            try
            {
                if ((TabellaLogger40[evento, 2] != 0))
                {
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        if ((myLib.general.IsBitSet16(mask, n)))
                        {
                            sDescr = sDescr + _ram.Descrizioni.aree[n].descrizione + " ";
                        }
                    }
                }
            }
            catch
            {
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Same logic, reading its flag from TabellaLogger30.
        /// </summary>
        private String LeggiMaschera30(Byte evento, UInt16 mask)
        {
            String sDescr = "";
            try
            {
                if ((TabellaLogger30[evento, 2] != 0))
                {
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        if ((myLib.general.IsBitSet16(mask, n)))
                        {
                            sDescr = sDescr + _ram.Descrizioni.aree[n].descrizione + " ";
                        }
                    }
                }
            }
            catch
            {
                sDescr = "";
            }
            return sDescr;
        }

        /// <summary>
        /// Same logic, reading its flag from TabellaLogger. It takes a Byte event code, while
        /// LeggiDescrizione takes a UInt16, so a caller holding a 16-bit code must narrow it before
        /// calling here.
        /// </summary>
        private String LeggiMaschera(Byte evento, UInt16 mask)
        {
            String sDescr = "";
            try
            {
                if ((TabellaLogger[evento, 2] != 0))
                {
                    for (byte n = 0; n < general.MAX_NUM_PARTIZIONI; n++)
                    {
                        if ((myLib.general.IsBitSet16(mask, n)))
                        {
                            sDescr = sDescr + _ram.Descrizioni.aree[n].descrizione + " ";
                        }
                    }
                }
            }
            catch
            {
                sDescr = "";
            }
            return sDescr;
        }
    }
}
