/*
 * Fills default labels for the voice-message slots in the shared RAM image, writing two parallel
 * views: per-category descSoft arrays, and the flat MessaggiVocali.messaggi array that holds
 * Descrizione, Note and TTS for each slot. Blocks sit back to back in a fixed order: MESS_LIBERI,
 * MESS_MODIINS, MESS_MACRO, a MESS_FREE1 gap, MESS_BASE, a MESS_FREE2 gap, MESS_ZONE,
 * MESS_PARTIZIONI, MESS_CODICI, MESS_CHIAVI, MESS_TASTIERE, MESS_PROXI, MESS_SUPERTASTI, a
 * MESS_FREE3 gap, then MESS_EVENTO. Each loop finds a slot's flat index by summing the sizes of
 * all earlier blocks, gaps included. Gap slots are never written, so they keep whatever they held
 * before the call.
 */
using System;

namespace Centrale5
{
	/// <summary>
	/// Descrizione di general.
	/// </summary>
	public partial class general
	{
        /// <summary>
        /// Reads only datiglob.StringheGlobali and _ram.Descrizioni.macro, and writes only into
        /// _ram, which is passed by ref so the writes reach the caller's variable even if
        /// Tag_RAM_Globale is a value type. messaggi must have room for the sum of every block size
        /// through MESS_EVENTO, and each descSoft array room for its own block, or an indexing step
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static void InizializzaMessaggi_3(ref Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
        {
            // c is reassigned in each loop to the 1-based flat position of the current slot (block
            // start offset plus i plus 1), which most descSoft labels show in parentheses.
            int c;

            // The first block starts at flat index 0, so here the flat index is simply i.
            for (byte i = 0; i < MESS_LIBERI; i++)
            {
                c = i + 1;
                // The descSoft label here is the key-9080 text with the number joined directly,
                // with no space and no parenthesised position; the voice Descrizione on the next
                // line puts a space before the number.
                _ram.descSoft.mess_liberi[i].descrizione =
                    myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[i].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // In this block Note and TTS are set to empty strings, whereas the later blocks
                // copy the label text into Note.
                _ram.MessaggiVocali.messaggi[i].Note = "";
                _ram.MessaggiVocali.messaggi[i].TTS = "";
            }
            // MODIINS slots follow the MESS_LIBERI ones, so their flat index is MESS_LIBERI + i;
            // for i = 0, c comes out as MESS_LIBERI + 1.
            for (byte i = 0; i < MESS_MODIINS; i++)
            {
                c = MESS_LIBERI + i + 1;
                // Descrizione, Note and TTS below all get the same key-9039 text plus the
                // block-local number i + 1; only this descSoft label adds the flat position c,
                // e.g. i = 0 yields the text, " 1", then " (MESS_LIBERI + 1)".
                _ram.descSoft.mess_modiins[i].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + i].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + i].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + i].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Macro slots start after MESS_LIBERI + MESS_MODIINS entries.
            for (byte i = 0; i < MESS_MACRO; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + i + 1;
                // Labels are copied from _ram.Descrizioni.macro, so those descriptions have to be
                // filled before this method runs; a later change to a macro description does not
                // reach these fields unless this method is called again.
                _ram.descSoft.mess_macro[i].descrizione = _ram.Descrizioni.macro[i].descrizione + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + i].Descrizione = _ram.Descrizioni.macro[i].descrizione;
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + i].Note = _ram.Descrizioni.macro[i].descrizione;
                // TTS normally comes from key 9384 with third argument 100 + i, e.g. i = 3 passes
                // 103; slot i == 16 alone uses key 9412 with third argument 0 instead.
                if (i == 16)
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + i].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
                else
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + i].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + i, true);
            }
            // The base block starts after the macro block plus MESS_FREE1 unused slots, which are
            // skipped both in the flat index and in c.
            for (byte i = 0; i < MESS_BASE; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i + 1;
                // Base slots are split by i into three ranges; 14 to 18 take key 9410 for all four
                // fields with the third argument rebased to 100 + (i - 14), so i = 15 passes 101
                // and the range covers 100 to 104.
                if (i >= 14 && i <= 18)
                {
                        _ram.descSoft.mess_base[i].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (i - 14), true) + " (" + c.ToString() + ")";
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (i - 14), true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (i - 14), true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].TTS = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (i - 14), true);
                }
                else if (i >= 19 && i <= 24)
                {
                        // For i from 19 to 24 the third argument is rebased to 100 + (i - 19),
                        // covering 100 to 105; Descrizione and Note use key 9084 while TTS uses
                        // key 9385, so i = 20 looks up both keys with 101.
                        _ram.descSoft.mess_base[i].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (i - 19), true) + " (" + c.ToString() + ")";
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (i - 19), true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (i - 19), true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + (i - 19), true);
                }
                else
                {
                        // Every other base slot, 0 to 13 and 25 upward, uses key 9082 with third
                        // argument 100 + i without rebasing, e.g. i = 25 passes 125.
                        _ram.descSoft.mess_base[i].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + i, true) + " (" + c.ToString() + ")";
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + i, true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + i, true);
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + i].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + i, true);
                }
            }
            // Zone slots begin after the base block and MESS_FREE2 unused slots.
            for (byte i = 0; i < MESS_ZONE; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + i + 1;
                // Key 9063 with third argument 0 returns one shared text for every zone, so the
                // appended block-local number i + 1 is what tells the slots apart; the descSoft
                // label also carries the flat position.
                _ram.descSoft.mess_zone[i].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + i].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + i].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + i].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Partition slots follow the zones and use the same shared-text-plus-number pattern
            // with key 9002.
            for (byte i = 0; i < MESS_PARTIZIONI; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + i + 1;
                _ram.descSoft.mess_partizioni[i].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + i].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + i].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + i].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Slots follow the partitions and use the shared-text-plus-number pattern with key
            // 9046.
            for (byte i = 0; i < MESS_CODICI; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + i + 1;
                _ram.descSoft.mess_codici[i].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + i].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + i].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + i].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Slots follow the MESS_CODICI block and use the shared-text-plus-number pattern with
            // key 9042.
            for (byte i = 0; i < MESS_CHIAVI; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + i + 1;
                _ram.descSoft.mess_chiavi[i].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + i].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + i].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + i].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Slots follow the MESS_CHIAVI block and use the shared-text-plus-number pattern with
            // key 9185.
            for (byte i = 0; i < MESS_TASTIERE; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + i + 1;
                _ram.descSoft.mess_tastiere[i].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + i].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + i].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + i].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
            // Slots follow the MESS_TASTIERE block; Descrizione and Note use key 9177 with the
            // number appended.
            for (byte i = 0; i < MESS_PROXI; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + i + 1;
                _ram.descSoft.mess_proxi[i].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + i].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + i].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // TTS differs from the label: it takes key 9386 with third argument 100 + i, a
                // per-slot lookup with no number appended, e.g. i = 2 passes 102.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + i].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + i, true);
            }
            // Supertasti slots follow the PROXI block and get numbered key-9383 labels; their TTS
            // is chosen separately below.
            for (byte i = 0; i < MESS_SUPERTASTI; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i + 1;
                _ram.descSoft.mess_supertasti[i].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // TTS depends on the slot index: only the first three slots get looked-up text.
                switch (i)
                {
                    // Slots 0, 1 and 2 use key 9387 with third arguments 152, 153 and 154
                    // respectively.
                    case 0:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152, true);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153, true);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154, true);
                        break;
                    // Slots from index 3 upward get an empty TTS.
                    default:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + i].TTS = "";
                        break;
                }
            }
            // Event slots come last; their offset also skips MESS_FREE3 unused slots after the
            // supertasti block.
            for (byte i = 0; i < MESS_EVENTO; i++)
            {
                c = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + i + 1;
                // Each event gets its own text from key 9123 with third argument 100 + i, so no
                // block number is appended; only the flat position c is added in parentheses.
                _ram.descSoft.mess_evento[i].descrizione = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + i, true) + " (" + c.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + i].Descrizione = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + i, true);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + i].Note = myLib.StringheFunct.CercaStringa(9123, datiglob.StringheGlobali, 100 + i, true);
                // TTS reads key 9124 instead of 9123, with the same third argument 100 + i.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + i].TTS = myLib.StringheFunct.CercaStringa(9124, datiglob.StringheGlobali, 100 + i, true);
            }
        }
    }
}
