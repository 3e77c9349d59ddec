/*
 * Packs the terminal, zone, output and related settings held in a Tag_RAM_Globale into flat byte
 * buffers and writes each buffer through write_d_d to an address taken from mappaRam, AddressZONE
 * or AddressRELE; it also reads icon data back into the same structure. ScriviTerminali picks one
 * of four builders from the first three characters of _Firmware. Each builder fills all of its
 * buffers first and then issues its writes in a fixed order, and each write runs only if every
 * earlier one returned 0. The builders differ in the zone record layout and in the extra blocks
 * they write: ContactID numbers from ScriviTerminali50 on, plus the output option and icon vectors
 * in ScriviTerminali60. LeggiIcone works the other way: it reads either the whole icon area or one
 * icon record through read_d_d and copies the bytes into _ram.Icona.
 */
using System;
using System.Text;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Builds the layout whose zone records are a fixed 8 bytes with no opzioni1 field, then
        /// writes six blocks. It returns true only when every one of those writes returned 0. _ram
        /// is passed by ref, but this method only reads from it.
        /// </summary>
        public bool ScriviTerminali10_20(ref general.Tag_RAM_Globale _ram)
        {
            //------------------------------------------------
            //Routines di servizio per la programmazione del dispositivo
            //------------------------------------------------
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            // Every status starts at 255, so a write that is skipped because an earlier one failed
            // still counts as non-zero in the final check.
            byte errore = 255;
            byte errore1 = 255;
            byte errore2 = 255;
            byte errore3 = 255;
            byte errore4 = 255;
            byte errore5 = 255;
            byte errore6 = 255;


            byte i = 0;
            byte[] tempo = new byte[2];
            byte[] aree = new byte[2];


            // The runtime zero-fills new arrays, so any byte of a record that the loops below
            // never set is written as 0.
            byte[] terminaliff = new byte[general.MAX_NUM_TERMINALI_FISICI];
            // Holds one record of MAX_NUM_DATI_TERMINALI bytes per logical terminal. Record i
            // starts at i * MAX_NUM_DATI_TERMINALI.
            byte[] terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI)];
            // Holds 16 bytes per description. There are twice as many entries as logical
            // terminals, and the zone loop below walks the same count.
            byte[] descrizioni = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // In this layout every zone record is exactly 8 bytes, so zone i starts at i * 8.
            byte[] zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 8];

            // Holds two bytes per fixed output: tempo_mono first, then opt_out.opzioni.
            byte[] uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            // Holds one 16-byte description per fixed output, packed the same way as the logical
            // descriptions.
            byte[] uscite_desc = new byte[general.MAX_NUM_USCITE_FISSE * 16];

            byte[] tempo_descr = new byte[16];
            i = 0;
            // Copies the physical terminal vector byte for byte. VettoreTerminaliFisici must have
            // at least MAX_NUM_TERMINALI_FISICI elements.
            for (; i < (general.MAX_NUM_TERMINALI_FISICI); i++) terminaliff[i] = _ram.VettoreTerminaliFisici[i];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI); i++)
            {
                // Offsets 0 to 4 of each terminal record hold soglie[0] to soglie[4], offset 5
                // bilanciamento, 6 to 8 livelli_1 to livelli_3, 9 tempo_mono, 10 opt_out.opzioni
                // and 11 tipo_term. soglie must therefore have at least five elements.
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;
                // A tempo_mono of 128 is stored as 0, and every other value is copied unchanged.
                // The same substitution is applied to zone sensibilita and to output tempo_mono
                // further down.
                if (_ram.Terminali[i].tempo_mono == 128) terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            i = 0;
            // Runs over MAX_NUM_TERMINALI_LOGICI * 2 entries, so _ram.Descrizioni.logici and
            // _ram.Zone must each hold at least that many elements.
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                // PadRight only lengthens text shorter than 16 characters and never shortens
                // longer text. The copy loop keeps just the first 16 bytes of what MyGetBytes
                // returns, so that result must be at least 16 bytes long.
                tempo_descr = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) descrizioni[i * 16 + k] = tempo_descr[k];

                // Only the first two bytes of the BitConverter representation of Aree are kept. On
                // a little-endian host the low byte goes to offset 0 and the next byte to offset
                // 1.
                aree = BitConverter.GetBytes(_ram.Zone[i].Aree);
                zone[i * 8] = aree[0];
                zone[i * 8 + 1] = aree[1];
                // Offsets 2 to 7 of the 8-byte zone record hold tipo_zona, opzioni, cicli, durata,
                // sensibilita and impulsi.
                zone[i * 8 + 2] = _ram.Zone[i].tipo_zona;
                zone[i * 8 + 3] = _ram.Zone[i].opzioni;
                zone[i * 8 + 4] = _ram.Zone[i].cicli;
                zone[i * 8 + 5] = _ram.Zone[i].durata;
                if (_ram.Zone[i].sensibilita == 128) zone[i * 8 + 6] = 0;
                else zone[i * 8 + 6] = _ram.Zone[i].sensibilita;
                zone[i * 8 + 7] = _ram.Zone[i].impulsi;
            }
            i = 0;
            for (; i < (general.MAX_NUM_USCITE_FISSE); i++)
            {
                // Applies the same rule as for terminals: an output tempo_mono of 128 is stored as
                // 0. For output 3 the time goes to uscite[6] and the options to uscite[7].
                if (_ram.Uscite[i].tempo_mono == 128) uscite[i * 2] = 0;
                else uscite[i * 2] = _ram.Uscite[i].tempo_mono;
                uscite[i * 2 + 1] = _ram.Uscite[i].opt_out.opzioni;
                // The output description is padded and truncated to 16 bytes in the same way as
                // the logical descriptions.
                tempo_descr = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) uscite_desc[i * 16 + k] = tempo_descr[k];
            }

            // The blocks are written in this order: physical terminals, terminal records, logical
            // descriptions, zones, outputs, output descriptions. Every call passes the buffer
            // length twice, followed by 0xFF.
            errore = write_d_d(terminaliff, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);

            // Each later write is guarded by every earlier status, so the first non-zero result
            // stops the chain. Blocks that were already written stay written, so a false return
            // can leave some regions updated and others not.
            if (errore == 0) errore1 = write_d_d(terminali, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), 0xFF);

            // The logical descriptions go to AddressZONE, a member of this class, rather than to a
            // mappaRam address.
            if ((errore == 0) && (errore1 == 0)) errore2 = write_d_d(descrizioni, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0)) errore4 = write_d_d(zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * 8, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * 8, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0)) errore5 = write_d_d(uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            // The output descriptions go to AddressRELE, again a member of this class and not a
            // mappaRam address.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0)) errore6 = write_d_d(uscite_desc, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);

            // Success requires all six statuses to be 0. A status that is still 255 because its
            // write was skipped makes the result false.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Follows the same steps as ScriviTerminali10_20, except that each zone record is
        /// MAX_NUM_DATI_ZONE bytes long and carries opzioni1 at offset 4. That field moves cicli,
        /// durata, sensibilita and impulsi one byte later.
        /// </summary>
        public bool ScriviTerminali30(ref general.Tag_RAM_Globale _ram)
        {
            //------------------------------------------------
            //Routines di servizio per la programmazione del dispositivo
            //------------------------------------------------
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte errore = 255;
            byte errore1 = 255;
            byte errore2 = 255;
            byte errore3 = 255;
            byte errore4 = 255;
            byte errore5 = 255;
            byte errore6 = 255;


            byte i = 0;
            byte[] tempo = new byte[2];
            byte[] aree = new byte[2];


            byte[] terminaliff = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI)];
            byte[] descrizioni = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // Sizes the zone buffer from MAX_NUM_DATI_ZONE rather than a fixed 8. The loop below
            // sets offsets 0 to 8, so that constant must be at least 9.
            byte[] zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 *( general.MAX_NUM_DATI_ZONE)];

            byte[] uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] uscite_desc = new byte[general.MAX_NUM_USCITE_FISSE * 16];

            byte[] tempo_descr = new byte[16];
            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_FISICI); i++) terminaliff[i] = _ram.VettoreTerminaliFisici[i];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI); i++)
            {
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;
                if (_ram.Terminali[i].tempo_mono == 128) terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                tempo_descr = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) descrizioni[i * 16 + k] = tempo_descr[k];

                aree = BitConverter.GetBytes(_ram.Zone[i].Aree);
                // Zone i now starts at i * MAX_NUM_DATI_ZONE. For zone 3, for example, sensibilita
                // lands at 3 * MAX_NUM_DATI_ZONE + 7.
                zone[i * (general.MAX_NUM_DATI_ZONE)] = aree[0];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 1] = aree[1];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[i].tipo_zona;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[i].opzioni;
                // opzioni1 is the field that this layout has and the 8-byte layout lacks.
                zone[i * (general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].opzioni1;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].cicli;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].durata;
                // A sensibilita of 128 is stored as 0, now at offset 7 instead of 6.
                if (_ram.Zone[i].sensibilita == 128) zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].sensibilita;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[i].impulsi;
            }
            i = 0;
            for (; i < (general.MAX_NUM_USCITE_FISSE); i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128) uscite[i * 2] = 0;
                else uscite[i * 2] = _ram.Uscite[i].tempo_mono;
                uscite[i * 2 + 1] = _ram.Uscite[i].opt_out.opzioni;
                tempo_descr = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) uscite_desc[i * 16 + k] = tempo_descr[k];
            }

            // Writes in the same order, to the same addresses, as the fixed-zone layout. Only the
            // size of the zone block differs.
            errore = write_d_d(terminaliff, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);

            if (errore == 0) errore1 = write_d_d(terminali, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), 0xFF);

            if ((errore == 0) && (errore1 == 0)) errore2 = write_d_d(descrizioni, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            // The zone write length is derived from MAX_NUM_DATI_ZONE, so it matches the buffer
            // allocated above.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0)) errore4 = write_d_d(zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0)) errore5 = write_d_d(uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0)) errore6 = write_d_d(uscite_desc, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);

            // Success requires all six statuses to be 0.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Extends the ScriviTerminali30 layout with a seventh block of ContactID numbers, which is
        /// written last to mappaRam.eep_cid_numbers.
        /// </summary>
        public bool ScriviTerminali50(ref general.Tag_RAM_Globale _ram)
        {
            //------------------------------------------------
            //Routines di servizio per la programmazione del dispositivo
            //------------------------------------------------
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte errore = 255;
            byte errore1 = 255;
            byte errore2 = 255;
            byte errore3 = 255;
            byte errore4 = 255;
            byte errore5 = 255;
            byte errore6 = 255;
            byte errore7 = 255;

            int i = 0;
            byte[] tempo = new byte[2];
            byte[] aree = new byte[2];

            byte[] terminaliff = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI)];
            byte[] descrizioni = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE)];

            byte[] uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] uscite_desc = new byte[general.MAX_NUM_USCITE_FISSE * 16];

            // Holds four bytes per physical terminal, which means two 16-bit ContactID values
            // each.
            byte[] contactid = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];

            byte[] tempo_descr = new byte[16];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_FISICI); i++) terminaliff[i] = _ram.VettoreTerminaliFisici[i];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI); i++)
            {               

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;
                if (_ram.Terminali[i].tempo_mono == 128) terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                tempo_descr = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) descrizioni[i * 16 + k] = tempo_descr[k];

                aree = BitConverter.GetBytes(_ram.Zone[i].Aree);
                zone[i * (general.MAX_NUM_DATI_ZONE)] = aree[0];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 1] = aree[1];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[i].tipo_zona;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[i].opzioni;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].opzioni1;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].cicli;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].durata;
                if (_ram.Zone[i].sensibilita == 128) zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].sensibilita;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[i].impulsi;
            }
            i = 0;
            for (; i < (general.MAX_NUM_USCITE_FISSE); i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128) uscite[i * 2] = 0;
                else uscite[i * 2] = _ram.Uscite[i].tempo_mono;
                uscite[i * 2 + 1] = _ram.Uscite[i].opt_out.opzioni;
                tempo_descr = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) uscite_desc[i * 16 + k] = tempo_descr[k];
            }
                        
            i = 0;
            // Loops over twice the number of physical terminals and gives each entry two bytes, so
            // 2 * MAX_NUM_TERMINALI_FISICI entries fill exactly 4 * MAX_NUM_TERMINALI_FISICI
            // bytes. VettoreContactIDTerminaliFisici must have at least that many elements.
            for (; i < (general.MAX_NUM_TERMINALI_FISICI * 2); i++)
            {
                // Stores the low byte first. For example, 0x1234 at index 1 becomes contactid[2] =
                // 0x34 and contactid[3] = 0x12, and the byte casts drop any bits above 16.
                contactid[2 * i + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                contactid[2 * i] = (byte)(_ram.VettoreContactIDTerminaliFisici[i]);
            }

            errore = write_d_d(terminaliff, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);

            if (errore == 0) errore1 = write_d_d(terminali, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), 0xFF);

            if ((errore == 0) && (errore1 == 0)) errore2 = write_d_d(descrizioni, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0)) errore4 = write_d_d(zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0)) errore5 = write_d_d(uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0)) errore6 = write_d_d(uscite_desc, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            // The ContactID block is written only after the six blocks shared with the earlier
            // layouts have all returned 0.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0)) errore7 = write_d_d(contactid, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.eep_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xFF);

            // Seven statuses now have to be 0 for the method to return true.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0) && (errore7 == 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Extends the ScriviTerminali50 layout with two more blocks: the output option vector and
        /// the icon vector, each MAX_NUM_TERMINALI_LOGICI bytes long.
        /// </summary>
        public bool ScriviTerminali60(ref general.Tag_RAM_Globale _ram)
        {
            //------------------------------------------------
            //Routines di servizio per la programmazione del dispositivo
            //------------------------------------------------
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte errore = 255;
            byte errore1 = 255;
            byte errore2 = 255;
            byte errore3 = 255;
            byte errore4 = 255;
            byte errore5 = 255;
            byte errore6 = 255;
            byte errore7 = 255;
            byte errore8 = 255;
            byte errore9 = 255;

            int j = 0;
            int i = 0;
            byte[] tempo = new byte[2];
            byte[] aree = new byte[2];

            byte[] terminaliff = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI)];
            byte[] descrizioni = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE)];

            byte[] uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] uscite_desc = new byte[general.MAX_NUM_USCITE_FISSE * 16];

            byte[] contactid = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            // Both buffers start as null and are only filled by the clones taken after the packing
            // loops.
            byte[] altreopzioniusc=null;
            byte[] iconeusc= null;

            byte[] tempo_descr = new byte[16];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_FISICI); i++) terminaliff[i] = _ram.VettoreTerminaliFisici[i];

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI); i++)
            {

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;
                if (_ram.Terminali[i].tempo_mono == 128) terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                terminali[i * (general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                tempo_descr = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) descrizioni[i * 16 + k] = tempo_descr[k];

                aree = BitConverter.GetBytes(_ram.Zone[i].Aree);
                zone[i * (general.MAX_NUM_DATI_ZONE)] = aree[0];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 1] = aree[1];
                zone[i * (general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[i].tipo_zona;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[i].opzioni;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].opzioni1;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].cicli;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].durata;
                if (_ram.Zone[i].sensibilita == 128) zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else zone[i * (general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].sensibilita;
                zone[i * (general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[i].impulsi;
            }
            i = 0;
            for (; i < (general.MAX_NUM_USCITE_FISSE); i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128) uscite[i * 2] = 0;
                else uscite[i * 2] = _ram.Uscite[i].tempo_mono;
                uscite[i * 2 + 1] = _ram.Uscite[i].opt_out.opzioni;
                tempo_descr = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (byte k = 0; k < 16; k++) uscite_desc[i * 16 + k] = tempo_descr[k];
            }

            i = 0;
            for (; i < (general.MAX_NUM_TERMINALI_FISICI * 2); i++)
            {
                contactid[2 * i + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                contactid[2 * i] = (byte)(_ram.VettoreContactIDTerminaliFisici[i]);
            }

            // Array.Clone produces a separate array, so the bytes written are a snapshot of the
            // vectors at this point. Each vector must hold at least MAX_NUM_TERMINALI_LOGICI
            // bytes, because that is the length passed to write_d_d.
            altreopzioniusc =(byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            iconeusc = (byte[])_ram.VettoreIconeUscite.Clone();

            errore = write_d_d(terminaliff, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);

            if (errore == 0) errore1 = write_d_d(terminali, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * (general.MAX_NUM_DATI_TERMINALI), 0xFF);

            if ((errore == 0) && (errore1 == 0)) errore2 = write_d_d(descrizioni, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0)) errore4 = write_d_d(zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * (general.MAX_NUM_DATI_ZONE), 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0)) errore5 = write_d_d(uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0)) errore6 = write_d_d(uscite_desc, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0)) errore7 = write_d_d(contactid, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.eep_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xFF);
            // This write goes to mappaRam.eep_add_opt_out and runs only after the ContactID write
            // returned 0.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0) && (errore7 == 0)) errore8 = write_d_d(altreopzioniusc, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI, 0xFF);
            // The icon vector is written last, to mappaRam.eep_icon_out.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0) && (errore7 == 0) && (errore8 == 0)) errore9 = write_d_d(iconeusc, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI, 0xFF);

            // Nine statuses have to be 0 for the method to return true; any failed or skipped
            // write gives false.
            if ((errore == 0) && (errore1 == 0) && (errore2 == 0) && (errore4 == 0) && (errore5 == 0) && (errore6 == 0) && (errore7 == 0) && (errore8 == 0) && (errore9 == 0))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Picks the packing layout from the firmware string and returns whatever that builder
        /// returns.
        /// </summary>
        public bool ScriviTerminali( ref general.Tag_RAM_Globale _ram) {
            bool ret;
            // Substring(0, 3) throws when _Firmware is shorter than three characters. For example,
            // "5.1.2" yields "5.1" and so selects ScriviTerminali50.
            switch (_Firmware.Substring(0, 3))
            {
                // The prefixes "1.0", "2.0" and "2.1" use the fixed 8-byte zone record.
                case "1.0":
                case "2.0":
                case "2.1":
                    {
                        ret=ScriviTerminali10_20(ref _ram);
                        break;
                    }
                // The prefixes "3.0" and "4.0" use the longer zone record but write no ContactID
                // block.
                case "3.0":
                case "4.0":
                    {
                        ret = ScriviTerminali30(ref _ram);
                        break;
                    }
                // The prefixes "5.0" and "5.1" add the ContactID block.
                case "5.0":
                case "5.1":
                    {
                        ret = ScriviTerminali50(ref _ram);
                        break;
                    }
                case "6.0":
                    {
                        ret = ScriviTerminali60(ref _ram);
                        break;
                    }
                // Any prefix not listed above also uses the ScriviTerminali60 layout, so
                // unrecognised strings get the largest set of blocks.
                default:
                    {
                        ret = ScriviTerminali60(ref _ram);
                        break;
                    }
            }
            return ret;
        }
        /// <summary>
        /// Passing quale == 65535 reads every icon. Any other value is used directly as an icon
        /// index, with no range check, so it must be valid for both _ram.Icona and the icon area.
        /// The method returns false as soon as the read result is non-zero.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram,int quale) {
            byte errore = 255;
            if (quale == 65535)
            {
                // The buffer is sized from mappaRam.MAX_NUM_STRUCT_ICONA, while the unpacking loop
                // reads MAX_NUM_ICONE * MAX_NUM_DATI_ICONA bytes. The first constant must be at
                // least that product, or the indexing runs out of range.
                byte[] iconatempo = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];

                // Reads the whole icon area, starting at mappaRam.eep_icon_16x20, in a single
                // call.
                errore = read_d_d(ref iconatempo, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF);

                // _ram.Icona is only touched after a read that returned 0. On failure the
                // structure keeps its previous contents.
                if (errore == 0)
                {
                    // RIEMPIO STRUCT ICONA
                    for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
                    {
                        // The bytes of icon i sit at i * MAX_NUM_DATI_ICONA. For example, icon 2
                        // takes the bytes starting at 2 * MAX_NUM_DATI_ICONA.
                        for (byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++) _ram.Icona[i].DatiIco.dati[j] = iconatempo[i * (general.MAX_NUM_DATI_ICONA) + j];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // A single-icon read needs only one record's worth of bytes.
                byte[] iconatempo = new byte[general.MAX_NUM_DATI_ICONA];
                // The address is eep_icon_16x20 plus quale * MAX_NUM_DATI_ICONA, the same offset
                // the bulk path uses. For example, quale = 3 reads from eep_icon_16x20 + 3 *
                // MAX_NUM_DATI_ICONA, so both paths agree on where each icon lives.
                errore = read_d_d(ref iconatempo, general.MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + (general.MAX_NUM_DATI_ICONA) * quale, general.MAX_NUM_DATI_ICONA, 0xFF);

                if (errore == 0)
                {
                    // Overwrites only the record of the chosen icon and leaves all other icons as
                    // they were.
                    for (byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++) _ram.Icona[quale].DatiIco.dati[j] = iconatempo[j];

                }
                else
                {
                    return false;
                }
            }
            // This is reached only when the read that was attempted returned 0.
            return true;
        }

    }
}
