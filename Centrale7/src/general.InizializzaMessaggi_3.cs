/*
 * Fills in default texts for every voice message slot and its matching descSoft label in the RAM
 * image passed in. The messages sit in one flat array, _ram.MessaggiVocali.messaggi, split into
 * consecutive groups: liberi, include/exclude, macro, base, zones, partitions, codes, keys,
 * keypads, proxi, supertasti and evento. The gaps MESS_FREE1, MESS_FREE2 and MESS_FREE3 separate
 * some groups and are never written. Each group's start index is the sum of the sizes of all
 * groups and gaps before it. Most texts come from CercaStringa lookups in
 * datiglob.StringheGlobali. Macro texts are copied from _ram.Descrizioni.macro, so those must be
 * filled before this runs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace Centrale7
{
    public partial class general
    {       
        /// <summary>
        /// _ram is passed by ref, so every write lands in the caller's variable even if
        /// Tag_RAM_Globale is a value type. The method only writes and never reads existing message
        /// texts. Running it again overwrites every Descrizione, Note and TTS of the groups it
        /// covers with the defaults, including any text set in between.
        /// </summary>
        public static void InizializzaMessaggi_3(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
        {
            // rD is the 1-based absolute message number shown in parentheses in descSoft labels.
            // It equals the group's start index in messaggi plus c + 1. For example, if
            // MESS_LIBERI were 10, the first include/exclude message would go to index 10 and be
            // labelled "(11)".
            int rD = 0;
            // c is a byte, so every group count must be at most 255. With a count of 256 or more,
            // c would wrap from 255 back to 0, the loop test would never fail, and the loop would
            // not end.
            byte c;

            // liberi
            for (c = 0; c < MESS_LIBERI; c++)
            {
                // The liberi group starts at index 0, so rD equals c + 1 here. The descSoft label
                // for this group does not get the "(rD)" suffix.
                rD = (c + 1);
                // The descSoft label joins the text of entry 9080 directly to the number with no
                // separator. The voice Descrizione on the next line puts a space between them.
                _ram.descSoft.mess_liberi[c].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[c].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                // Liberi is the only group whose Note is set to empty. Its TTS is also empty, as
                // it is for supertasti past the third.
                _ram.MessaggiVocali.messaggi[c].Note = "";
                _ram.MessaggiVocali.messaggi[c].TTS = "";
            }
            // includi/escludi
            for (c = 0; c < MESS_MODIINS; c++)
            {
                // Include/exclude messages start right after the liberi block, at index
                // MESS_LIBERI + c.
                rD = (MESS_LIBERI + c + 1);
                // The same text (entry 9039, a space, c + 1) goes into the label, Descrizione,
                // Note and TTS. Only the descSoft label adds the "(rD)" suffix.
                _ram.descSoft.mess_modiins[c].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + c].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + c].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + c].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
            }
            // macro
            for (c = 0; c < MESS_MACRO; c++)
            {
                // Macro messages start at MESS_LIBERI + MESS_MODIINS. No gap separates them from
                // the include/exclude block.
                rD = (MESS_LIBERI + MESS_MODIINS + c + 1);
                // The label copies _ram.Descrizioni.macro[c], which needs at least MESS_MACRO
                // entries. If those descriptions are still empty, the label holds only " (rD)" and
                // Descrizione and Note stay empty.
                _ram.descSoft.mess_macro[c].descrizione = _ram.Descrizioni.macro[c].descrizione + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + c)].Descrizione = _ram.Descrizioni.macro[c].descrizione;
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + c)].Note = _ram.Descrizioni.macro[c].descrizione;
                // Macro 16 is the one case whose TTS comes from entry 9412 with third argument 0.
                // Every other macro reads entry 9384 at 100 + c, so c = 3 uses 103.
                if (c == 16)
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + c)].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
                else
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + c)].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + c, true);
            }
            // stato impianto e altro base
            for (c = 0; c < MESS_BASE; c++)
            {
                // Base messages start after the macro block plus MESS_FREE1 slots. Those
                // MESS_FREE1 slots are skipped, and this method leaves them as they were.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c + 1);
                // Base messages split into three ranges by c, each reading a different table. For
                // c from 14 to 18, the same entry-9410 text fills all four fields.
                if (((c >= 14) && (c <= 18)))
                {
                    // The third argument restarts at 100 for this range: c = 14 reads 100 and c =
                    // 18 reads 104.
                    _ram.descSoft.mess_base[c].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (c - 14), true) + " (" + rD.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (c - 14), true);
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (c - 14), true);
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].TTS = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (c - 14), true);
                }
                else if (((c >= 19) && (c <= 24)))
                {
                    // For c from 19 to 24, label, Descrizione and Note use entry 9084 at 100 + (c
                    // - 19), so c = 19 reads 100 and c = 24 reads 105. TTS reads a different
                    // entry, 9385, with the same third argument.
                    _ram.descSoft.mess_base[c].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (c - 19), true) + " (" + rD.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (c - 19), true);
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (c - 19), true);
                    // This is the only base range where the spoken text differs from the displayed
                    // one.
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + (c - 19), true);
                }
                else
                {
                    // Every other c, below 14 or above 24, reads entry 9082 at 100 + c. For
                    // example, c = 5 reads 105 and c = 25 reads 125, so 114 to 124 are never
                    // requested from this entry.
                    _ram.descSoft.mess_base[c].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (c), true) + " (" + rD.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (c), true);
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (c), true);
                    _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + c)].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (c), true);
                }
            }
            // zone
            for (c = 0; c < MESS_ZONE; c++)
            {
                // Zone messages start after the base block and MESS_FREE2 skipped slots. rD adds
                // those gap slots, so zone numbers keep counting past them.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + c + 1);
                // Zones, partitions, codes, keys and keypads all use the same pattern: one fixed
                // entry with third argument 0, a space and c + 1 in all four fields, and the
                // "(rD)" suffix only on the label.
                _ram.descSoft.mess_zone[c].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + c)].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + c)].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + c)].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
            }
            // partizioni
            for (c = 0; c < MESS_PARTIZIONI; c++)
            {
                // Partitions follow zones directly, with no gap slots between them.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + c + 1);
                _ram.descSoft.mess_partizioni[c].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                // Here the space is written as a string rather than a char, which produces the
                // same text as the other groups.
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + c)].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + c)].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + c)].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(c + 1);
            }
            // codici
            for (c = 0; c < MESS_CODICI; c++)
            {
                // Codes start after partitions and use entry 9046.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + c + 1);
                _ram.descSoft.mess_codici[c].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + c)].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + c)].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + c)].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
            }
            // chiavi
            for (c = 0; c < MESS_CHIAVI; c++)
            {
                // Keys start after codes and use entry 9042.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + c + 1);
                _ram.descSoft.mess_chiavi[c].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + c)].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + c)].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + c)].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
            }
            // tastiere
            for (c = 0; c < MESS_TASTIERE; c++)
            {
                // Keypads start after keys and use entry 9185.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + c + 1);
                _ram.descSoft.mess_tastiere[c].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + c)].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + c)].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + c)].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
            }
            // PROXI!
            for (c = 0; c < MESS_PROXI; c++)
            {
                // Proxi messages follow keypads directly, with no gap before them.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + c + 1);
                _ram.descSoft.mess_proxi[c].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + c)].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + c)].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                // Unlike its label, Descrizione and Note (entry 9177 plus the number), a proxi's
                // TTS comes from entry 9386 at 100 + c. For example, c = 2 reads 102.
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + c)].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + c, true);
            }
            // supertasti
            for (c = 0; c < MESS_SUPERTASTI; c++)
            {
                // Supertasti follow proxi directly. Label, Descrizione and Note use entry 9383
                // plus the number.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c + 1);
                _ram.descSoft.mess_supertasti[c].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(c + 1);
                // Only the first three supertasti get a spoken text, from entry 9387 at fixed
                // third arguments 152, 153 and 154 for c = 0, 1 and 2. Any supertasto from c = 3
                // up gets an empty TTS.
                switch (c)
                {
                    case 0:
                        _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152, true);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153, true);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154, true);
                        break;
                    default:
                        _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + c)].TTS = "";
                        break;
                }
                
            }
            // evento
            for (c = 0; c < MESS_EVENTO; c++)
            {
                // Evento messages start after the supertasti block and MESS_FREE3 skipped slots.
                // This is the last group, so its end index is the sum of every group and gap size.
                rD = (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + c + 1);
                // Each evento has its own text, entry 9123 at 100 + c, instead of a shared word
                // plus a number. c = 0 reads 100.
                _ram.descSoft.mess_evento[c].descrizione = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + c, true) + " (" + rD.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + c)].Descrizione = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + c, true);
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + c)].Note = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + c, true);
                // TTS reads entry 9124 with the same third argument as the displayed text, so each
                // spoken line pairs with its description by position.
                _ram.MessaggiVocali.messaggi[(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + c)].TTS = myLib.StringheFunct.CercaStringa(9124, datiglob.StringheGlobali, 100 + c, true);
            }
        }
    }
}
