/*
 * Builds the display, note and speech text for every voice message slot at startup from string
 * codes and macro descriptions. Each category is handled in a fixed order by its own loop. A loop
 * writes a label into that category's own array under _ram.descSoft and fills Descrizione, Note
 * and TTS in the one shared array _ram.MessaggiVocali.messaggi. That shared array is laid out as
 * back-to-back blocks, and each block starts at the sum of the sizes of every category before it,
 * so the loop order and the offset sums must stay in step. Text comes from CercaStringa over
 * datiglob.StringheGlobali, except in the macro block, which reuses _ram.Descrizioni.macro.
 */
using System;
using myLib;

namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// _ram is taken by ref, so every assignment below lands in the caller's variable even if
        /// Tag_RAM_Globale is a value type. datiglob is only read, for its StringheGlobali table.
        /// The shared messaggi array must hold at least the sum of all the MESS_ category sizes.
        /// Each per-category descSoft array must hold at least its own MESS_ count, or an index
        /// throws partway through and leaves the earlier blocks filled but the later ones
        /// untouched.
        /// </summary>
        public static void InizializzaMessaggi_1(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
        {
            // n is the 1-based position of the current slot in the flat messaggi array, the number
            // shown in parentheses on most descSoft labels. i is the offset inside the special
            // range 25..29 of the first block.
            int n = 0;
            int i = 0;

            // The first block starts at messaggi index 0, so index j and the shared index are the
            // same here. The loop counters in this method are bytes, so each category count has to
            // stay at or below 255 for its loop to end.
            for (byte j = 0; j < MESS_LIBERI; j++)
            {
                // Slots 25 to 29 get their own text, entries 100..104 under code 9410 for label,
                // description and note, and under 9411 for TTS. Example: j = 27 gives n = 28 and i
                // = 2, so the label is CercaStringa(9410, …, 102) followed by " (28)".
                if ((j >= 25) && (j < 30))
                {
                    // For this block, n equals j + 1 because the block starts at offset 0.
                    n = j + 1;
                    i = j - 25;
                    _ram.descSoft.mess_liberi[j].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + i) + " (" + n.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[j].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + i);
                    _ram.MessaggiVocali.messaggi[j].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + i);
                    _ram.MessaggiVocali.messaggi[j].TTS = myLib.StringheFunct.CercaStringa(9411, datiglob.StringheGlobali, 100 + i);
                }
                else
                {
                    // Every other free slot gets a generic name: the code 9080 text followed by
                    // its 1-based number. For example, j = 3 gives that text plus "4".
                    n = j + 1;
                    // The descSoft label joins the number straight onto the text with no space and
                    // no "(n)" suffix. The messaggi Descrizione on the next line puts a space
                    // between them.
                    _ram.descSoft.mess_liberi[j].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                    _ram.MessaggiVocali.messaggi[j].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                    // Note and TTS are cleared to empty strings, so these generic slots start with
                    // no note and no speech text.
                    _ram.MessaggiVocali.messaggi[j].Note = "";
                    _ram.MessaggiVocali.messaggi[j].TTS = "";
                }
            }

            // The second block starts right after the free messages, at messaggi index
            // MESS_LIBERI. For example, j = 0 writes messaggi[MESS_LIBERI] and shows MESS_LIBERI +
            // 1 in the label.
            for (byte j = 0; j < MESS_MODIINS; j++)
            {
                n = MESS_LIBERI + j + 1;
                // The label carries two numbers: j + 1 is the position inside this category and n
                // is the global position. For example, j = 2 reads "<text> 3 (MESS_LIBERI + 3)".
                // Description, note and TTS get the same text without the global number.
                _ram.descSoft.mess_modiins[j].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
            }

            // The macro block copies _ram.Descrizioni.macro[j].descrizione instead of looking up a
            // string. So whatever the macro descriptions hold when this runs is what appears, and
            // that array must have at least MESS_MACRO entries.
            for (byte j = 0; j < MESS_MACRO; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + j + 1;
                _ram.descSoft.mess_macro[j].descrizione = _ram.Descrizioni.macro[j].descrizione + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Descrizione = _ram.Descrizioni.macro[j].descrizione;
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Note = _ram.Descrizioni.macro[j].descrizione;
                // TTS is the one field of this block that does not reuse the macro name. Index 16
                // takes code 9412 entry 0. Every other macro takes entry 100 + j of code 9384, for
                // example j = 3 reads entry 103.
                if (j == 16) _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0);
                else _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + j);
            }

            // The base block uses one text per slot, entry 100 + j of code 9082, for label,
            // description, note and TTS alike. Only the label gets the " (n)" suffix.
            for (byte j = 0; j < MESS_BASE; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + j + 1;
                _ram.descSoft.mess_base[j].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + j].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + j].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + j].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j);
            }

            // The mailbox block reuses code 9082 but with entry 0, so every slot shares one text
            // and is told apart only by its 1-based number. That number is joined with no space,
            // as in "<text>1 (n)".
            for (byte j = 0; j < MESS_CASELLAVOCALE; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + j + 1;
                // n here is one past the sum of the four earlier blocks plus j, the same value
                // that indexes messaggi plus one.
                _ram.descSoft.mess_casellavocale[j].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + j].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + j].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + j].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
            }

            // Zone slots are named with the code 9063 text, a space and the zone number. The same
            // string goes into description, note and TTS, and the label adds the global number.
            for (byte j = 0; j < MESS_ZONE; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + j + 1;
                _ram.descSoft.mess_zone[j].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + j].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + j].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + j].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
            }

            // Partition slots follow the zone pattern with code 9002. The string " " and the char
            // ' ' both add one space here, so the text matches the other blocks.
            for (byte j = 0; j < MESS_PARTIZIONI; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + j + 1;
                _ram.descSoft.mess_partizioni[j].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + j].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + j].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + j].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }

            // Code slots use the code 9046 text plus a space and the 1-based index. The block
            // starts after the partitions, so its global numbers continue from there.
            for (byte j = 0; j < MESS_CODICI; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + j + 1;
                _ram.descSoft.mess_codici[j].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + j].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + j].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + j].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
            }

            // Key slots follow the same pattern with code 9042. The offset adds MESS_CODICI, so
            // adding or removing codes shifts every block from here on.
            for (byte j = 0; j < MESS_CHIAVI; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j + 1;
                _ram.descSoft.mess_chiavi[j].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
            }

            // Keypad slots use code 9185. Their offset includes every block up to the keys, and n
            // is that offset plus j + 1.
            for (byte j = 0; j < MESS_TASTIERE; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j + 1;
                _ram.descSoft.mess_tastiere[j].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
            }

            // Proxi slots are named from code 9385's neighbour 9177 with a number. Their TTS
            // instead comes from entry 100 + j of code 9386, one spoken text per slot.
            for (byte j = 0; j < MESS_PROXI; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j + 1;
                _ram.descSoft.mess_proxi[j].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + j);
            }

            // Supertasti slots are named from code 9383 plus a number. The switch below gives TTS
            // text only to the first three of them.
            for (byte j = 0; j < MESS_SUPERTASTI; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j + 1;
                _ram.descSoft.mess_supertasti[j].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(j + 1);
                // Indexes 0, 1 and 2 read entries 152, 153 and 154 of code 9387. Every later index
                // gets an empty TTS, so adding more supertasti does not add speech text for them.
                switch (j)
                {
                    case 0:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154);
                        break;
                    default:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = "";
                        break;
                }
            }

            // The second base block mirrors the first but draws on code 9084 entry 100 + j for
            // label, description and note. Its TTS comes from entry 100 + j of code 9385.
            for (byte j = 0; j < MESS_BASE2; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + j + 1;
                _ram.descSoft.mess_base2[j].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + j) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + j].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + j].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + j].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + j);
            }

            // User slots get a generic name like the free messages. The descSoft label holds the
            // code 9080 text plus the 1-based index inside this block, joined with no space and
            // without the global number in parentheses.
            for (byte j = 0; j < MESS_UTENTE; j++)
            {
                n = j + 1;
                _ram.descSoft.mess_utente[j].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                // The messaggi Descrizione shows the global 1-based position after a space, not
                // the index inside the block. For example, j = 0 shows the sum of all earlier
                // block sizes plus 1.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + j].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + j + 1);
                // Note and TTS start empty for user slots, as they do for the generic free slots.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + j].Note = "";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + j].TTS = "";
            }

            // Event slots take entry 100 + j of code 9150 for label, description and note, and
            // entry 100 + j of code 9387 for TTS. The first three supertasti also read code 9387,
            // at entries 152..154.
            for (byte j = 0; j < MESS_EVENTO; j++)
            {
                n = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + j + 1;
                _ram.descSoft.mess_evento[j].descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j) + " (" + n.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + j].Descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + j].Note = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 100 + j);
            }

            // The second free block is the last in the shared array. Its final index is the sum of
            // every category size minus one, which sets the smallest length messaggi can have.
            for (byte j = 0; j < MESS_LIBERI2; j++)
            {
                n = j + 1;
                _ram.descSoft.mess_liberi2[j].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                // As in the user block, the description shows the global 1-based number, while the
                // descSoft label above shows only the index inside this block. Note and TTS are
                // then cleared.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + MESS_EVENTO + j].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + ' ' + Convert.ToString(MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + MESS_EVENTO + j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + MESS_EVENTO + j].Note = "";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + MESS_EVENTO + j].TTS = "";
            }
        }
    }
}
