/*
 * Fills the description, note and speech text of every voice message slot, plus the matching
 * per-category label lists, from the global string table. Each category is written into one flat
 * array, _ram.MessaggiVocali.messaggi, starting where the earlier categories end. The MESS_FREE1,
 * MESS_FREE2 and MESS_FREE3 ranges are counted in those offsets but no loop writes them. Each
 * entry is also written to a per-category array in _ram.descSoft, indexed from zero within its
 * category; except for free messages, these labels carry the entry's 1-based global number. Text
 * comes from StringheFunct.CercaStringa lookups, except macro names, which are copied from
 * _ram.Descrizioni.macro, so that array must be filled before this runs.
 */
using System;

using myLib;

using globaldef;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Takes the RAM image by reference and only reads the string table in datiglob. Every slot
        /// it reaches is overwritten without looking at its previous value, so calling it again
        /// sets those texts back to these defaults.
        /// </summary>
        static public void InizializzaMessaggi_2(ref Tag_RAM_Globale _ram, globaldatatype datiglob)
        {
            // iii is the 1-based global number of the current entry: the sizes of all earlier
            // categories, free gaps included, plus j + 1. It is always one more than the
            // flat-array index used in the same loop.
            int iii = 0;
            //MESSAGGI VOCALI
            //messaggi liberi
            #region Libro messaggi vocali
            for (byte j = 0; j < general.MESS_LIBERI; j++)
            {


                // Free messages take the first MESS_LIBERI slots of the flat array, so their index
                // there is j itself.
                iii = 0 + j + 1;
                // This descSoft label puts the number straight after the text, with no space and
                // no bracketed global number, unlike the flat-array description on the next line
                // and the descSoft labels of later categories.
                _ram.descSoft.mess_liberi[j].descrizione = StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[j].Descrizione = StringheFunct.CercaStringa(9080, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                // Free messages get empty Note and TTS, whereas the later categories fill Note
                // from the string table.
                _ram.MessaggiVocali.messaggi[j].Note = "";
                _ram.MessaggiVocali.messaggi[j].TTS = "";
            }
            //messaggi liberi

            //messaggi modi inseriti 1..4...
            for (byte j = 0; j < general.MESS_MODIINS; j++)
            {
                // Worked example: if MESS_LIBERI were 10, then j = 2 gives iii = 13, and the entry
                // is written to messaggi[12].
                iii = general.MESS_LIBERI + j + 1;
                // The label is the string 9039 text, a space, the 1-based number within the
                // category, then the global number in brackets, e.g. text + " 3 (13)" for the case
                // above.
                _ram.descSoft.mess_modiins[j].descrizione = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                // Description, Note and TTS all receive the same text without the bracketed global
                // number; CercaStringa is called again for each field rather than reusing one
                // result.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Descrizione = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].Note = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + j].TTS = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi modi inseriti
            //messaggi comandi macro
            for (byte j = 0; j < general.MESS_MACRO; j++)
            {
                // Macro messages start after the free and mode blocks, at flat index MESS_LIBERI +
                // MESS_MODIINS.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + j + 1;
                // The name comes from _ram.Descrizioni.macro[j], so that array needs at least
                // MESS_MACRO filled entries. If a name is empty, the label reduces to " (n)".
                _ram.descSoft.mess_macro[j].descrizione = _ram.Descrizioni.macro[j].descrizione + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Descrizione = _ram.Descrizioni.macro[j].descrizione;
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].Note = _ram.Descrizioni.macro[j].descrizione;
                // Macro j = 16 takes its speech text from string 9412, sub-index 0. Every other
                // macro reads string 9384 at sub-index 100 + j: j = 0 reads 100 and j = 17 reads
                // 117, so 116 is never read here.
                if (j == 16) _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0);
                else _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + j].TTS = StringheFunct.CercaStringa(9384, datiglob.StringheGlobali, 100 + j);

            }
            //messaggi comandi macro
            //messaggi base

            for (byte j = 0; j < general.MESS_BASE; j++)
            {
               
                // The base block begins after MESS_FREE1 unused slots, which no loop in this
                // method writes. Within the block, j splits into three ranges: 14 to 18 use one
                // string, 19 to 24 use another, and all other values use a third.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + j + 1;
                //messaggio di tipo comando (+1)
                if (j >= 14 && j <= 18)
                {
                    // In this range the sub-index restarts at 100, so j = 14 reads entry 100 and j
                    // = 18 reads entry 104 of string 9410.
                    _ram.descSoft.mess_base[j].descrizione = 
                        StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14)) + 
                        " (" + iii.ToString() + ")";
                    // Description, Note and TTS in this range all read the same string 9410 entry.
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14));
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14));
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = StringheFunct.CercaStringa(9410, datiglob.StringheGlobali, 100 + (j - 14));
                    
                }
                //messaggio di tipo comando (+1)
                else if ( j >= 19 && j <=24)
                {
                    // messaggio di tipo bridge
                    _ram.descSoft.mess_base[j].descrizione =
                        StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19)) +
                        " (" + iii.ToString() + ")";
                    // The bridge range also restarts at 100: j = 19 reads entry 100 and j = 24
                    // reads entry 105 of string 9084, for the description and the note.
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19));
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = StringheFunct.CercaStringa(9084, datiglob.StringheGlobali, 100 + (j - 19));
                    // The speech text here comes from a different string, 9385, at the same
                    // sub-index, so the spoken text can differ from the displayed one.
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = StringheFunct.CercaStringa(9385, datiglob.StringheGlobali, 100 + (j - 19));


                }
                else
                {
                    // messaggio di tipo evento
                    _ram.descSoft.mess_base[j].descrizione =
                       StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (j)) +
                       " (" + iii.ToString() + ")";
                    // The event branch uses j without rebasing: j = 0 reads entry 100, j = 13
                    // reads 113 and j = 25 reads 125, so entries 114 to 124 of string 9082 are not
                    // read by this branch.
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Descrizione = StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (j));
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].Note = StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (j));
                    _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + j].TTS = StringheFunct.CercaStringa(9082, datiglob.StringheGlobali, 100 + (j));


                }

            }
            //messaggi base
            //messaggi zone
            for (byte j = 0; j < general.MESS_ZONE; j++)
            {
                // Zones begin after the base block and the MESS_FREE2 unused slots, which is the
                // second range left unwritten here.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + j + 1;
                // Same layout as the mode labels: text, a space, the number within the category,
                // and the global number in brackets.
                _ram.descSoft.mess_zone[j].descrizione = StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].Descrizione = StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].Note = StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + j].TTS = StringheFunct.CercaStringa(9063, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi zone
            //messaggi partizioni
            for (byte j = 0; j < general.MESS_PARTIZIONI; j++)
            {
                // Partitions, codes, keys and keypads below repeat the zone pattern with their own
                // string id. Each start offset is the previous one plus the size of the category
                // just written, so resizing any MESS_ constant shifts every later block in both
                // iii and the flat index.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + j + 1;
                _ram.descSoft.mess_partizioni[j].descrizione = StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].Descrizione = StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].Note = StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + j].TTS = StringheFunct.CercaStringa(9002, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi partizioni
            //messaggi codici
            for (byte j = 0; j < general.MESS_CODICI; j++)
            {
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + j + 1;
                _ram.descSoft.mess_codici[j].descrizione = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].Descrizione = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].Note = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + j].TTS = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi codici
            //messaggi chiavi

            for (byte j = 0; j < general.MESS_CHIAVI; j++)
            {
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + j + 1;
                _ram.descSoft.mess_chiavi[j].descrizione = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Descrizione = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].Note = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + j].TTS = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi chiavi
            //messaggi tastiere
            for (byte j = 0; j < general.MESS_TASTIERE; j++)
            {

                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + j + 1;
                _ram.descSoft.mess_tastiere[j].descrizione = StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Descrizione = StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].Note = StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + j].TTS = StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
            }
            //messaggi tastiere
            //messaggi proxi
            for (byte j = 0; j < general.MESS_PROXI; j++)
            {
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + j + 1;
                _ram.descSoft.mess_proxi[j].descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Descrizione = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].Note = StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                // Proximity entries take their speech text from string 9386 at sub-index 100 + j.
                // The other fields use string 9177 with the entry number, so j = 0 speaks entry
                // 100, while its label is the 9177 text plus " 1".
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + j].TTS = StringheFunct.CercaStringa(9386, datiglob.StringheGlobali, 100 + j);
            }
            //messaggi proxi
            //messaggi supertasti
            for (byte j = 0; j < general.MESS_SUPERTASTI; j++)
            {
                // Super-key messages come right after the proximity block, with no gap between
                // them.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + j + 1;
                _ram.descSoft.mess_supertasti[j].descrizione = StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Descrizione = StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].Note = StringheFunct.CercaStringa(9383, datiglob.StringheGlobali, 0) + " " + Convert.ToString(j + 1);
                // Only the first three super keys get speech text, read from string 9387 at fixed
                // sub-indices 152, 153 and 154.
                switch (j)
                {
                    case 0:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 152);
                        break;
                    case 1:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 153);
                        break;
                    case 2:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 154);
                        break;
                    // From j = 3 on, the super-key speech text is empty, although the description
                    // and note are still filled.
                    default:
                        _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + j].TTS = "";
                        break;

                }

            }
            //messaggi supertasti
            // messaggi evento
            for (byte j = 0; j < general.MESS_EVENTO; j++)
            {
                // Event messages start after the MESS_FREE3 unused slots, the third range that no
                // loop writes.
                iii = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE+general.MESS_PARTIZIONI+general.MESS_CODICI+general.MESS_CHIAVI+general.MESS_TASTIERE+general.MESS_PROXI+general.MESS_SUPERTASTI+general.MESS_FREE3+ j + 1;
                // Each event label is its own string 9150 entry at sub-index 100 + j, followed
                // only by the bracketed global number; no per-category counter is added.
                _ram.descSoft.mess_evento[j].descrizione = StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j) + " (" + iii.ToString() + ")";
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].Descrizione = StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j);
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].Note = StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 100 + j);
                // The speech text reads string 9387, the same string the super keys use, at
                // sub-index 100 + j. If MESS_EVENTO exceeds 52, event j = 52 reads entry 152, the
                // same text as super key 1.
                _ram.MessaggiVocali.messaggi[MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + j].TTS = StringheFunct.CercaStringa(9387, datiglob.StringheGlobali, 100 + j);
            }
            // messaggi evento

            #endregion
        }

    }
}
