/*
 * Fills ultraDataSource1 with one row per voice message of a chosen message group, read from the
 * shared _ram.MessaggiVocali table. DeterminaOrdinaleMsg turns a group code into the index where
 * that group's block begins in messaggi, choosing a layout table from the first three characters
 * of _Cliente.Firmware. CaricaRigheMessaggi_1 clears the data source, takes that start once, and
 * for each slot of the group adds a row. Each row holds the number, raw coding byte, the quality
 * text from CodificaQualita and the duration text from DurataMessaggio. The listing shows whatever
 * the _ram table holds at the moment of the call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using TALMENEX.Multislider;
using Infragistics.Win.UltraWinTree;
using globaldef;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Returns the index in the message table where the group named by tipo begins, for the
        /// 2.0, 2.1 and 3.0 layout. The table is made of consecutive blocks in this order: Liberi,
        /// Modiins, Macro, Free1, Base, Free2, Zone, Partizioni, Codici, Chiavi, Tastiere, Proxi,
        /// Supertasti, Free3, Evento. Each start is the sum of the sizes of every block before it,
        /// FREE blocks included even though no code here starts at them.
        /// </summary>
        private int DeterminaOrdinaleMsg_2(int tipo)
        {
            int ordin;

            // Codes 25 to 39 follow the block order of the table; 29, 37 and 38 have no case here,
            // so they take the default branch.
            switch (tipo)
            {
                // In this table the first block begins at slot 0, so once the loader adds 1 the
                // free messages are numbered 1 to MESS_LIBERI.
                case 25: // Messaggi Liberi
                    ordin = 0;
                    break;

                // Starts right after the free block: the loader's first row reads
                // messaggi[MESS_LIBERI] and shows number MESS_LIBERI + 1.
                case 26: // Messaggi di modifica
                    ordin = general.MESS_LIBERI;
                    break;

                // Skips the free and modification blocks; the block that starts here is the one
                // the loader sizes with MESS_MACRO.
                case 27: // Messaggi legati alle funzioni
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS;
                    break;

                // Blocking messages come after the Macro block and the Free1 gap; no case in the
                // loader uses MESS_FREE1 as a row count, so those slots are only skipped.
                case 28: // Messaggi di blocco
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1;
                    break;

                // Zone messages sit after the Base block and the Free2 gap: the blocking start
                // plus MESS_BASE plus MESS_FREE2.
                case 30: // Messaggi di Zone
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2;
                    break;

                // From here each start is the previous start plus the size of the previous block;
                // this one adds MESS_ZONE to the zone start.
                case 31: // Messaggi delle Partizioni
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE;
                    break;

                // Adds MESS_PARTIZIONI to the Partizioni start.
                case 32: // Messaggi dei codici utente
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI;
                    break;

                // Adds MESS_CODICI to the Codici start.
                case 33: // Messaggi delle Chiavi
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                    break;

                // Adds MESS_CHIAVI to the Chiavi start.
                case 34: // Messaggi delle Tastiere
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                    break;

                // Adds MESS_TASTIERE to the Tastiere start.
                case 35: // Messaggi Proxi
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                    break;

                // Adds MESS_PROXI to the Proxi start.
                case 36: // Messaggi dei Supertasti
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                    break;

                // Event messages come after Supertasti and a gap of MESS_FREE3 slots; this sum is
                // the only place where this table and DeterminaOrdinaleMsg_4 differ.
                case 39: // Messaggi Evento
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_FREE3;
                    break;

                // Any code without a case maps to slot 0, the start of the free messages, instead
                // of raising an error.
                default:
                    ordin = 0;
                    break;
            }

            return ordin;
        }

        /// <summary>
        /// Same block layout as DeterminaOrdinaleMsg_2, selected for firmware 4.0, 5.0, 5.1 and
        /// 6.0; every case gives the same sum as that table except code 39.
        /// </summary>
        private int DeterminaOrdinaleMsg_4(int tipo)
        {
            int ordin;

            // Same code order and default branch as the _2 table; only the Evento start is
            // computed differently.
            switch (tipo)
            {
                case 25: // Messaggi Liberi
                    ordin = 0;
                    break;

                case 26: // Messaggi di modifica
                    ordin = general.MESS_LIBERI;
                    break;

                case 27: // Messaggi legati alle funzioni
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS;
                    break;

                case 28: // Messaggi di blocco
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1;
                    break;

                case 30: // Messaggi di Zone
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2;
                    break;

                case 31: // Messaggi delle Partizioni
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE;
                    break;

                case 32: // Messaggi dei codici utente
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI;
                    break;

                case 33: // Messaggi delle Chiavi
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                    break;

                case 34: // Messaggi delle Tastiere
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                    break;

                case 35: // Messaggi Proxi
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                    break;

                case 36: // Messaggi dei Supertasti
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                    break;

                // Here the gap between Supertasti and Evento is the literal single slot 1 instead
                // of MESS_FREE3; when MESS_FREE3 equals 1 the two tables give the same Evento
                // start.
                case 39: // Messaggi Evento
                    ordin = general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_FREE1 + general.MESS_BASE + general.MESS_FREE2 + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + 1;
                    break;

                // Codes with no case return 0, as in the _2 table.
                default:
                    ordin = 0;
                    break;
            }

            return ordin;
        }

        /// <summary>
        /// Picks the layout table by firmware and returns the block start for tipo. For example a
        /// Firmware of "2.1.5" is cut to "2.1" and uses the _2 table, while "5.1" uses the _4
        /// table.
        /// </summary>
        private int DeterminaOrdinaleMsg(int tipo)
        {
            // Substring(0, 3) needs a Firmware string of at least three characters, otherwise it
            // throws ArgumentOutOfRangeException, and a null Firmware throws
            // NullReferenceException; a longer value such as "2.10" is cut to "2.1" and matched as
            // such.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0 has a layout table of its own.
                case "1.0":
                    return DeterminaOrdinaleMsg_1(tipo);

                // 2.0 and 2.1 share the _2 layout, where the gap before Evento is MESS_FREE3
                // slots.
                case "2.0":
                case "2.1":
                    return DeterminaOrdinaleMsg_2(tipo);

                // 3.0 uses the same _2 layout as 2.x.
                case "3.0":
                    return DeterminaOrdinaleMsg_2(tipo);

                // 4.0 uses the _4 layout, where the gap before Evento is one slot.
                case "4.0":
                    return DeterminaOrdinaleMsg_4(tipo);

                // 5.0, 5.1 and 6.0 share the 4.0 layout.
                case "5.0":
                case "5.1":
                case "6.0":
                    return DeterminaOrdinaleMsg_4(tipo);

                // An unrecognised firmware prefix returns 0 for every tipo, so the loader reads
                // each group from the start of the message table.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps a coding byte to a fixed Italian label: 0x01 and 0x02 each get their own text,
        /// while 0x00 and any other value give the same label.
        /// </summary>
        private string CodificaTipoCodifica(byte Tipo)
        {
            switch (Tipo)
            {
                // A zero coding byte and the default branch share this label, so a byte of 0x07
                // reads the same as 0x00.
                case 0x00:
                    return "Messaggio Nullo";

                case 0x01:
                    return "Qualità Buona";

                case 0x02:
                    return "Qualità Media";

                default:
                    return "Messaggio Nullo";
            }
        }

        /// <summary>
        /// Returns the text for the quality column of a row from its coding byte. 0x00 and any
        /// unknown value give an empty string, so such rows show a blank cell; 0x01 and 0x02 are
        /// looked up in _datiglob.StringheGlobali under string 9408.
        /// </summary>
        private string CodificaQualita(byte Tipo)
        {
            switch (Tipo)
            {
                case 0x00:
                    return "";

                case 0x01:
                    // Coding 0x01 and 0x02 differ only in the entry number passed to CercaStringa,
                    // 100 or 101; the remaining arguments are the same for both.
                    return myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 100, true);

                case 0x02:
                    return myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 101, true);

                // Unknown coding bytes fall back to the same empty text as 0x00.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the duration text for the message at table index nMsg from the flash image in
        /// _ram.MessaggiVocali.buffmsg. The value from load_message_features is treated as tenths
        /// of a second, divided by 10 and printed with two decimals. For example 125 becomes "12.50
        /// sec." and 7 becomes "0.70 sec.".
        /// </summary>
        private string DurataMessaggio(int nMsg, byte Codifica) // Durata secondi di messaggio
        {
            // nMsg is the zero-based table index (i + ordin in the loader), not the one-based
            // number shown in the row; general.SIZE_DATA_FLASH is passed as the size of the
            // buffer.
            int durata = load_message_features(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, nMsg);
            // A negative result is clamped to 0, so the text reads "0.00 sec." instead of showing
            // a negative time.
            if (durata < 0)
                durata = 0;

            // The "##0.00" pattern keeps at least one integer digit and exactly two decimals, so 3
            // tenths prints as "0.30"; ToString uses the current culture, so the decimal separator
            // follows the machine settings.
            return ((Convert.ToDouble(durata)) / 10).ToString("##0.00") + " sec.";
        }

        /// <summary>
        /// Refills ultraDataSource1 with one row per slot of the group named by tipo. The block
        /// start ordin is added to the loop index to reach messaggi, and the row number is that
        /// index plus one. Every case runs the same row-building loop and differs only in the
        /// general.MESS_ constant that bounds it; case 28 runs two loops into the same listing.
        /// </summary>
        private void CaricaRigheMessaggi_1(byte tipo) // 1.0
        {
            // Clearing first means each call replaces the previous listing instead of appending to
            // it; a code without a case therefore leaves the source empty.
            ultraDataSource1.Rows.Clear();

            byte i;
            System.Drawing.Image img;
            // Computed once before the switch; only case 28 overwrites it, for its second loop,
            // and every other case uses it for the whole loop.
            int ordin = DeterminaOrdinaleMsg(tipo);

            // Each case pairs a group code with the size constant of its block; codes 25 to 40 are
            // handled, any other code adds no rows.
            switch (tipo)
            {
                // Free messages are read from ordin, which is 0 in the _2 and _4 tables.
                case 25: // Messaggi Liberi
                    for (i = 0; i < general.MESS_LIBERI; i++)
                    {
                        // A non-zero coding byte puts the first image of imageList1 in the row's
                        // icon cell; a 0x00 byte leaves the icon null, matching the label
                        // CodificaTipoCodifica gives to 0x00.
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        // Arguments must follow the column order of ultraDataSource1: number,
                        // editable flag, index, description, coding byte, quality text, duration
                        // text, notes, TTS text, icon. Every row in this method passes false as
                        // the editable flag. Number and index both get the one-based i + ordin +
                        // 1, while DurataMessaggio gets the zero-based i + ordin.
                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_MODIINS rows from ordin; with the _2 or _4 table the first row read
                // is messaggi[MESS_LIBERI], numbered MESS_LIBERI + 1.
                case 26: // Messaggi di modifica non memorizzabili
                    for (i = 0; i < general.MESS_MODIINS; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Row count is MESS_MACRO, the same size the offset tables skip before the Free1
                // gap and the blocking block.
                case 27: // Messaggi legati alle funzioni
                    for (i = 0; i < general.MESS_MACRO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Blocking messages are listed in two parts in one listing: MESS_BASE slots from
                // the blocking start, then MESS_BASE2 slots from the start that
                // DeterminaOrdinaleMsg gives for code 37.
                case 28: // Messaggi di blocco
                    for (i = 0; i < general.MESS_BASE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    // ordin is replaced before the second loop, so the numbers of the second part
                    // follow the start for code 37 and not the blocking block.
                    ordin = DeterminaOrdinaleMsg(37);
                    // These rows are appended after the MESS_BASE rows, since the source is
                    // cleared only once at the top of the method.
                    for (i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Code 29 has no case in the _2 and _4 tables, so under those firmwares ordin here
                // is 0 and the MESS_CASELLAVOCALE rows are read from the start of the table.
                case 29: // Messaggi delle caselle vocali
                    for (i = 0; i < general.MESS_CASELLAVOCALE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_ZONE rows from the zone start, which lies after the blocking block
                // and the Free2 gap.
                case 30: // Messaggi di Zone
                    for (i = 0; i < general.MESS_ZONE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_PARTIZIONI rows; the offset tables add the same constant to reach the
                // Codici start, so the listing stops where the next block begins.
                case 31: // Messaggi delle Partizioni
                    for (i = 0; i < general.MESS_PARTIZIONI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_CODICI rows; in the offset tables the Chiavi start is the Codici
                // start plus MESS_CODICI, so these rows never reach into the Chiavi block.
                case 32: // Messaggi legati ai codici utente
                    for (i = 0; i < general.MESS_CODICI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_CHIAVI rows, the step between the Chiavi and Tastiere starts in the
                // offset tables.
                case 33: // Messaggi delle Chiavi
                    for (i = 0; i < general.MESS_CHIAVI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_TASTIERE rows, the step between the Tastiere and Proxi starts in the
                // offset tables.
                case 34: // Messaggi delle Tastiere
                    for (i = 0; i < general.MESS_TASTIERE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_PROXI rows, the step between the Proxi and Supertasti starts in the
                // offset tables.
                case 35: // Messaggi Proxi
                    for (i = 0; i < general.MESS_PROXI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_SUPERTASTI rows; the Evento start adds this size plus a gap, so the
                // last row here is still before the Evento block.
                case 36: // Messaggi dei Supertasti
                    for (i = 0; i < general.MESS_SUPERTASTI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Code 37 lists the MESS_BASE2 block on its own, from the same start that case 28
                // uses for its second part.
                case 37: // Messaggi di base 2
                    for (i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_UTENTE rows from the start DeterminaOrdinaleMsg gives for code 38.
                case 38:  // Messaggi Utente
                    for (i = 0; i < general.MESS_UTENTE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Evento rows start after Supertasti plus the gap, which is MESS_FREE3 slots or a
                // single slot depending on which firmware table was chosen.
                case 39:  // Messaggi Evento
                    for (i = 0; i < general.MESS_EVENTO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Lists MESS_LIBERI2 rows from the start DeterminaOrdinaleMsg gives for code 40.
                case 40: // Messaggi Liberi 2
                    for (i = 0; i < general.MESS_LIBERI2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica != 0x00)
                            img = imageList1.Images[0];
                        else
                            img = null;

                        this.ultraDataSource1.Rows.Add(
                            (i + ordin + 1),                                        // Passiamo numero messaggio
                            false,                                            // Informa se può essere modificato
                            (i + ordin + 1),                                        // Passiamo indice messaggio
                            _ram.MessaggiVocali.messaggi[i + ordin].Descrizione,    // Passiamo Descrizione
                            _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica,   // Passiamo Tipo di Codifica
                            CodificaQualita(_ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Tipo di Qualità
                            DurataMessaggio(i + ordin, _ram.MessaggiVocali.messaggi[i + ordin].TipoCodifica), // Passiamo il Tempo
                            _ram.MessaggiVocali.messaggi[i + ordin].Note,           // Note
                            _ram.MessaggiVocali.messaggi[i + ordin].TTS,            // Testo di sintesi vocale
                            img);
                    }

                    break;

                // Any other code adds nothing, so the source stays empty after the Clear at the
                // top.
                default:
                    break;
            }
        }
    }
}
