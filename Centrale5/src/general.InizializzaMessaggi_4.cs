/*
 * Fills in the default texts for the panel's voice-message slots. For each message category it
 * writes a per-category description into _ram.descSoft, and the Descrizione, Note and TTS fields
 * of the matching entry in the flat _ram.MessaggiVocali.messaggi array. The categories sit back to
 * back in that flat array in a fixed order, so each loop's base index is the sum of the MESS_*
 * counts of every earlier category. The reserved blocks MESS_FREE1 and MESS_FREE2, and one extra
 * slot before the events, are skipped and keep whatever they held. Outside the free-message block,
 * the descSoft descriptions end in " (n)", where n is the flat index plus one. Texts come from
 * myLib.StringheFunct.CercaStringa over datiglob.StringheGlobali, except macro texts, which are
 * copied from _ram.Descrizioni.macro, so those must already be filled when this runs.
 */
using System;

namespace Centrale5
{
    public partial class general
    {









        /// <summary>
        /// Changes _ram in place through ref and returns nothing. Each descSoft.mess_* array needs
        /// at least its MESS_* count of entries. MessaggiVocali.messaggi needs room for the sum of
        /// all counts plus the two reserved blocks and the one extra slot, or an index goes out of
        /// range. Every loop counter is a byte, so each count must stay below 256 for its loop to
        /// reach its bound and end.
        /// </summary>
        public static void InizializzaMessaggi_4(ref Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
        {
            // Holds the 1-based global message number shown in the descSoft descriptions. Each
            // loop recomputes it at the start of every iteration as the flat index plus one.
            int ind_msg = 0;
            // The free messages take the first MESS_LIBERI slots of the flat array, so here the
            // flat index is simply i.
            for (byte i = 0; i < general.MESS_LIBERI; i++)
            {
                ind_msg = (int)((byte)(i + 1));
                // The category description is the text for code 9080 followed directly by i + 1,
                // with no space and no " (n)" suffix. For example, i = 0 gives that text plus "1".
                _ram.descSoft.mess_liberi[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString((int)(i + 1));
                // The voice description puts a space before the number, and the next two lines
                // clear Note and TTS to empty strings. Free messages therefore start with no note
                // and no spoken text.
                _ram.MessaggiVocali.messaggi[(int)i].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)i].Note = "";
                _ram.MessaggiVocali.messaggi[(int)i].TTS = "";
            } //for (byte i = 0; i < general.MESS_LIBERI; i++)
            // This block starts at flat index MESS_LIBERI, straight after the free messages.
            for (byte i = 0; i < general.MESS_MODIINS; i++)
            {
                // If MESS_LIBERI were 10, then i = 0 gives ind_msg 11 and the entry written is
                // messaggi[10], so the number shown is always one more than the flat index.
                ind_msg = (int)(general.MESS_LIBERI + i + 1);
                // Builds the description from the code 9039 text, the position i + 1 within this
                // category, and the global number in parentheses, for example "... 1 (11)" in the
                // case above.
                _ram.descSoft.mess_modiins[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                // The voice entry gets the same text in Descrizione, Note and TTS, without the
                // global-number suffix.
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + i)].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + i)].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + i)].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_MODIINS; i++)
            // Macro messages follow the MESS_MODIINS block, at base MESS_LIBERI + MESS_MODIINS.
            for (byte i = 0; i < general.MESS_MACRO; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + i + 1);
                // Copies the macro's current description from _ram.Descrizioni.macro[i]. A later
                // change to that description shows up here only if this method runs again.
                _ram.descSoft.mess_macro[(int)i].descrizione = _ram.Descrizioni.macro[(int)i].descrizione + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + i)].Descrizione = _ram.Descrizioni.macro[(int)i].descrizione;
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + i)].Note = _ram.Descrizioni.macro[(int)i].descrizione;
                // Macro index 16 takes its spoken text from code 9412 with 0 as third argument.
                // Every other macro uses code 9384 with 100 + i, so i = 3 passes 103.
                if (i == 16)
                    _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + i)].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
                else
                    _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + i)].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, (int)(100 + i), true);
            } //for (byte i = 0; i < general.MESS_MACRO; i++)
            // The base messages start after the MESS_FREE1 block, which sits between the macros
            // and this block. No loop writes to those slots.
            for (byte i = 0; i < general.MESS_BASE; i++)
            {
                // Because MESS_FREE1 is part of the offset, the global numbers of base messages
                // also jump past the reserved block.
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i + 1);
                // Base indices 14 to 18 use code 9410 with third argument 100 + (i - 14): i = 14
                // passes 100 and i = 18 passes 104. All four texts are identical apart from the
                // description's suffix.
                if (i >= 14 && i <= 18)
                {
                    _ram.descSoft.mess_base[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, (int)(100 + ((int)(i - 14))), true) + " (" + ind_msg.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, (int)(100 + ((int)(i - 14))), true);
                    _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, (int)(100 + ((int)(i - 14))), true);
                    _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].TTS = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, (int)(100 + ((int)(i - 14))), true);
                }
                else
                {
                    // Base indices 19 to 24 use code 9084 for description and note, and code 9385
                    // for the spoken text. Both take 100 + (i - 19), so i = 19 passes 100 and i =
                    // 24 passes 105.
                    if (i >= 19 && i <= 24)
                    {
                        _ram.descSoft.mess_base[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, (int)(100 + ((int)(i - 19))), true) + " (" + ind_msg.ToString() + ")";
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, (int)(100 + ((int)(i - 19))), true);
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, (int)(100 + ((int)(i - 19))), true);
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, (int)(100 + ((int)(i - 19))), true);
                    }
                    else
                    {
                        // Every other base index uses code 9082 with 100 + i, so i = 5 passes 105
                        // and i = 25 passes 125. The same text goes into all four fields.
                        _ram.descSoft.mess_base[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, (int)(100 + i), true) + " (" + ind_msg.ToString() + ")";
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, (int)(100 + i), true);
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, (int)(100 + i), true);
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + i)].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, (int)(100 + i), true);
                    }
                }
            } //for (byte i = 0; i < general.MESS_BASE; i++)
            // Zone messages start after the MESS_FREE2 block that follows the base messages. Like
            // MESS_FREE1, that block is skipped and left untouched.
            for (byte i = 0; i < general.MESS_ZONE; i++)
            {
                // With the zone base at offset Z, zone i is written to messaggi[Z + i] and shown
                // as number Z + i + 1.
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + i + 1);
                // The description combines the code 9063 text, the zone number i + 1 and the
                // global number. The voice fields all get the text and zone number without the
                // suffix.
                _ram.descSoft.mess_zone[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + i)].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + i)].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + i)].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_ZONE; i++)
            // Partition messages follow the zones directly and use the same pattern with code
            // 9002.
            for (byte i = 0; i < general.MESS_PARTIZIONI; i++)
            {
                // The offset adds MESS_ZONE to the zone base, so the first partition lands in the
                // slot right after the last zone.
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + i + 1);
                _ram.descSoft.mess_partizioni[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + i)].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + i)].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + i)].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_PARTIZIONI; i++)
            // Code messages follow the partitions and use code 9046 in the same pattern: category
            // number in every field, global number only in the descSoft text.
            for (byte i = 0; i < general.MESS_CODICI; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + i + 1);
                _ram.descSoft.mess_codici[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + i)].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + i)].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + i)].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_CODICI; i++)
            // Key messages follow the code messages and use code 9042 in the same pattern.
            for (byte i = 0; i < general.MESS_CHIAVI; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + i + 1);
                _ram.descSoft.mess_chiavi[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + i)].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + i)].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + i)].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_CHIAVI; i++)
            // Keypad messages follow the keys and use code 9185 in the same pattern.
            for (byte i = 0; i < general.MESS_TASTIERE; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + i + 1);
                _ram.descSoft.mess_tastiere[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + i)].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + i)].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + i)].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
            } //for (byte i = 0; i < general.MESS_TASTIERE; i++)
            // Proxi messages follow the keypads. Description and note use code 9177 with the
            // running number, but the spoken text comes from a separate lookup.
            for (byte i = 0; i < general.MESS_PROXI; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + i + 1);
                _ram.descSoft.mess_proxi[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + i)].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + i)].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                // The spoken text uses code 9386 with 100 + i, with no number appended, so i = 2
                // passes 102.
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + i)].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, (int)(100 + i), true);
            } //for (byte i = 0; i < general.MESS_PROXI; i++)
            // Supertasti messages follow the proxi block and use code 9383 with the running number
            // for description and note.
            for (byte i = 0; i < general.MESS_SUPERTASTI; i++)
            {
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i + 1);
                _ram.descSoft.mess_supertasti[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1)) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString((int)(i + 1));
                // Only the first three entries get a spoken text, from code 9387 with third
                // arguments 152, 153 and 154. Every later entry gets an empty TTS.
                switch ((int)i)
                {
                    case 0:
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152, true);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153, true);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154, true);
                        break;
                    default:
                        _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + i)].TTS = "";
                        break;
                }
            } //for (byte i = 0; i < general.MESS_SUPERTASTI; i++)
            // Event messages start one slot past the end of the supertasti block. The extra + 1
            // appears both in the number shown and in the flat index, so they stay in step.
            for (byte i = 0; i < general.MESS_EVENTO; i++)
            {
                // If the supertasti block ends just before offset S, event 0 is written to
                // messaggi[S + 1] and shown as number S + 2. Slot S is skipped and not written.
                ind_msg = (int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + i + 1 + 1);
                // Each event uses code 9709 with 100 + i, so i = 0 passes 100. Description, note
                // and spoken text all get the same text, and only the descSoft description carries
                // the global number.
                _ram.descSoft.mess_evento[(int)i].descrizione = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, (int)(100 + i), true) + " (" + ind_msg.ToString() + ")";
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + 1 + i)].Descrizione = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, (int)(100 + i), true);
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + 1 + i)].Note = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, (int)(100 + i), true);
                _ram.MessaggiVocali.messaggi[(int)(general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + 1 + i)].TTS = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, (int)(100 + i), true);
            } //for (byte i = 0; i < general.MESS_EVENTO; i++)
        } //public static void InizializzaMessaggi_4(ref Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
    } //public partial class general
} //namespace Centrale5
