/*
 * Fills the default texts of every voice-message slot, writing each one into two places: the
 * per-section arrays under _ram.descSoft and the single flat array _ram.MessaggiVocali.messaggi.
 * In the flat array the sections lie back to back in a fixed order: MESS_LIBERI, MESS_MODIINS,
 * MESS_MACRO, MESS_BASE, MESS_ZONE, MESS_PARTIZIONI, MESS_CODICI, MESS_CHIAVI, MESS_TASTIERE,
 * MESS_PROXI, MESS_SUPERTASTI and MESS_EVENTO. Each loop's start offset is therefore the sum of
 * the counts of all earlier sections, including the MESS_FREE1, MESS_FREE2 and MESS_FREE3 gaps,
 * which are skipped and left untouched. Texts come from the global string table through
 * myLib.StringheFunct.CercaStringa, by string id and sub-index. The macro section instead copies
 * the descriptions already held in _ram.Descrizioni.
 */
using System;

namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Takes _ram by ref so every write lands in the caller's instance, and it overwrites
        /// whatever text those slots held. Each descSoft.mess_* array must be at least as long as
        /// its MESS_* count, messaggi must reach past the last event slot, and
        /// _ram.Descrizioni.macro must already be loaded. Every loop counter is a byte, so each
        /// count must stay below 256 or that loop never ends.
        /// </summary>
        public static void InizializzaMessaggi_2(ref Tag_RAM_Globale _ram, globaldef.globaldatatype datiglob)
        {
            // h holds the 1-based position of the current slot across the whole flat array. It is
            // recomputed at the top of every iteration and used only to build the " (h)" suffix of
            // the descSoft texts.
            int h = 0;

            //  vocali liberi
            for (byte j = 0; j < MESS_LIBERI; j++)
            {
                // In this first section h is just j + 1, but no text below uses it, so these
                // descSoft descriptions carry no position suffix.
                h = j + 1;
                // The descSoft text joins the looked-up label and the ordinal with no separator,
                // while the messaggi Descrizione on the next line puts a space between them.
                _ram.descSoft.mess_liberi[j].descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[j].Descrizione = myLib.StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                // Note and TTS are set to empty strings here. Every later section fills Note with
                // text.
                _ram.MessaggiVocali.messaggi[j].Note = "";
                _ram.MessaggiVocali.messaggi[j].TTS = "";
            }
            //  vocali modifica installazione
            for (byte j = 0; j < MESS_MODIINS; j++)
            {
                // Offsetting by MESS_LIBERI places these slots straight after the previous
                // section; with j = 2 the label ordinal is 3 and h = MESS_LIBERI + 3.
                h = MESS_LIBERI + j + 1;
                // The descSoft text is label, space, 1-based ordinal within the section, then the
                // flat-array position in parentheses.
                _ram.descSoft.mess_modiins[j].descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                // Descrizione, Note and TTS all receive the same text, without the position
                // suffix.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Descrizione = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Note = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].TTS = myLib.StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  macro
            for (byte j = 0; j < MESS_MACRO; j++)
            {
                // The offset now adds MESS_MODIINS, so this section starts right after the
                // MESS_MODIINS slots.
                h = MESS_LIBERI + MESS_MODIINS + j + 1;
                // The label is copied from _ram.Descrizioni.macro[j], so it reflects whatever
                // macro description is loaded at call time rather than a string-table entry.
                _ram.descSoft.mess_macro[j].descrizione = _ram.Descrizioni.macro[j].descrizione + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Descrizione = _ram.Descrizioni.macro[j].descrizione;
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Note = _ram.Descrizioni.macro[j].descrizione;
                // Only the macro at j == 16 takes its TTS from string 9412, index 0. Every other
                // macro uses string 9384 at sub-index 100 + j, so j = 3 reads index 103.
                if (j == 16) _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = myLib.StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
                else _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = myLib.StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + j, true);
            }
            //  vocali di base
            for (byte j = 0; j < MESS_BASE; j++)
            {
                // MESS_FREE1 is included in the offset so this section begins after that gap; the
                // gap's slots are never written here.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j + 1;
                // The base slots fall into three index ranges that read different strings, each
                // counting its sub-index from 100.
                if (j >= 14 && j <= 18)
                {
                    // For j from 14 to 18 the sub-index is rebased with j - 14, so j = 14 reads
                    // 100 and j = 18 reads 104 of string 9410. All four fields share that text.
                    _ram.descSoft.mess_base[j].descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14), true) + " (" + h.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14), true);
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14), true);
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = myLib.StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14), true);
                }
                else if (j >= 19 && j <= 24)
                {
                    // For j from 19 to 24 the sub-index is 100 + (j - 19), so j = 19 reads 100 and
                    // j = 24 reads 105 of string 9084.
                    _ram.descSoft.mess_base[j].descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19), true) + " (" + h.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19), true);
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = myLib.StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19), true);
                    // Only in this range does TTS come from a different string, 9385, than the
                    // displayed text, at the same sub-index.
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = myLib.StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + (j - 19), true);
                }
                else
                {
                    // The remaining base slots use 100 + j without rebasing, so j = 13 reads 113
                    // and j = 25 reads 125. Sub-indices 114 to 124 of string 9082 are therefore
                    // never read.
                    _ram.descSoft.mess_base[j].descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j, true) + " (" + h.ToString() + ")";
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j, true);
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j, true);
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = myLib.StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + j, true);
                }
            }
            //  zone
            for (byte j = 0; j < MESS_ZONE; j++)
            {
                // MESS_FREE2 is included so the zone section starts after the second gap, which
                // this method leaves as it was.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j + 1;
                // The zone, partizioni, codici, chiavi and tastiere sections all follow one
                // pattern. Each uses a single label at index 0, a space and the 1-based ordinal,
                // adds " (h)" only in descSoft, and gives Descrizione, Note and TTS identical
                // text.
                _ram.descSoft.mess_zone[j].descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].Descrizione = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].Note = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].TTS = myLib.StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  partizioni
            for (byte j = 0; j < MESS_PARTIZIONI; j++)
            {
                // Partition slots follow the last zone slot because the offset adds MESS_ZONE.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j + 1;
                _ram.descSoft.mess_partizioni[j].descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].Descrizione = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].Note = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].TTS = myLib.StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  codici
            for (byte j = 0; j < MESS_CODICI; j++)
            {
                // The offset adds MESS_PARTIZIONI, so this section sits right after the
                // partitions.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j + 1;
                _ram.descSoft.mess_codici[j].descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].Descrizione = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].Note = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].TTS = myLib.StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  chiavi
            for (byte j = 0; j < MESS_CHIAVI; j++)
            {
                // The offset adds MESS_CODICI, placing these slots after the codici section.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j + 1;
                _ram.descSoft.mess_chiavi[j].descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Descrizione = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Note = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].TTS = myLib.StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  tastiere
            for (byte j = 0; j < MESS_TASTIERE; j++)
            {
                // The offset adds MESS_CHIAVI, placing these slots after the chiavi section.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j + 1;
                _ram.descSoft.mess_tastiere[j].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Note = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].TTS = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
            }
            //  proxi
            for (byte j = 0; j < MESS_PROXI; j++)
            {
                // The offset adds MESS_TASTIERE, placing these slots after the tastiere section.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j + 1;
                // The displayed label follows the numbered pattern of the sections above, from
                // string 9177.
                _ram.descSoft.mess_proxi[j].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Note = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                // The proxi TTS differs from the displayed label: each slot has its own entry in
                // string 9386 at sub-index 100 + j, so j = 0 reads 100.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].TTS = myLib.StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + j, true);
            }
            //  supertasti
            for (byte j = 0; j < MESS_SUPERTASTI; j++)
            {
                // The offset adds MESS_PROXI, placing these slots after the proxi section.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j + 1;
                // The descSoft, Descrizione and Note texts are filled for every supertasto,
                // whatever the switch below chooses for TTS.
                _ram.descSoft.mess_supertasti[j].descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Descrizione = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Note = myLib.StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0, true) + ' ' + Convert.ToString(j + 1);
                // Only the first three slots get TTS text, from string 9387 at the fixed
                // sub-indices 152, 153 and 154.
                switch (j)
                {
                    case 0:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152, true);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153, true);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154, true);
                        break;
                    // Any slot from j = 3 onward gets an empty TTS while keeping its Descrizione
                    // and Note.
                    default:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = "";
                        break;
                }
            }
            //  eventi
            for (byte j = 0; j < MESS_EVENTO; j++)
            {
                // MESS_FREE3 is added between supertasti and events, so the event section starts
                // after the third gap, which stays untouched. h counts the gap slots too, so the
                // suffix still gives the true flat-array position.
                h = MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j + 1;
                // Each event has its own label at sub-index 100 + j of string 9150, so descSoft
                // shows that label plus " (h)" with no ordinal appended.
                _ram.descSoft.mess_evento[j].descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j, true) + " (" + h.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].Descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j, true);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].Note = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j, true);
                // Event TTS reads string 9387, the same string the first three supertasti use, but
                // at sub-index 100 + j instead of 152 to 154.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].TTS = myLib.StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 100 + j, true);
            }
        }
    }
}
