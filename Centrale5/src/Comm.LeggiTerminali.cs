/*
 * Reads the panel's terminal, zone and output configuration through a chain of block readers and
 * copies the results into the shared RAM image passed in as _ram. LeggiTerminali takes the first
 * three characters of the client firmware string and picks one of four version-specific readers.
 * Each reader calls its block readers in a fixed order and starts a block only when every earlier
 * block returned LETTURA_OK. It copies data into _ram only after all blocks succeed, so a failed
 * read leaves _ram as it was. Otherwise it reports the first failing block through MessaggioErrore
 * and returns false.
 */
using System;
using System.Windows.Forms;
using globaldef;

namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Result code for the block readers. LETTURA_OK is the only member, so its value is 0, and
        /// each reader's byte result is compared against (byte)LETTURA_OK. Any other byte counts as
        /// a failure and is passed to MessaggioErrore unchanged.
        /// </summary>
        enum Result
        {
            LETTURA_OK
        }

        #region LEGGI TERMINALI
        /// <summary>
        /// Reader for firmware 1.0, 2.0 and 2.1. It reads six blocks in order: physical terminals,
        /// logical terminals, terminal descriptions, zones, fixed outputs and output descriptions.
        /// It then decodes them into _ram using the fixed 8-byte zone record. It returns true only
        /// when all six reads succeed and the data has been copied. On the first failure it shows
        /// one error message, hides the progress bar and returns false without touching _ram.
        /// </summary>
        public bool LeggiTerminali10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int x, y;

            // Every result starts at 0xFF, which is not LETTURA_OK. A block skipped because an
            // earlier one failed therefore still counts as not read, both in the final all-OK test
            // and in the error chain.
            byte errore_ter_fisici = 0xFF;
            byte errore_ter_logici = 0xFF;
            byte errore_ter_descr = 0xFF;
            byte errore_zone = 0xFF;
            byte errore_uscite_fisse = 0xFF;
            byte errore_uscite_descr = 0xFF;

            // Two-byte scratch buffer reused on every zone iteration to hand the area word to
            // BitConverter.ToUInt16.
            byte[] b = new byte[2];

            // Each block reader fills one of these buffers through its ref argument. They are
            // indexed only after every read has succeeded.
            byte[] buffer_ter_fisici = null;
            byte[] buffer_ter_logici = null;
            byte[] buffer_ter_descr = null;
            byte[] buffer_zone = null;
            byte[] buffer_uscite_fisse = null;
            byte[] buffer_uscite_descr = null;

            // The progress bar has two steps. Value 1 shows while the blocks are being read, and
            // value 2 shows once all reads succeeded and decoding starts. It is hidden again on
            // both the success and failure exits.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // Reads are strictly sequential and short-circuit. Each condition repeats every
            // earlier result, so after the first non-OK block no further command is sent. For
            // example, if LeggiZone fails, neither output block is read and both output results
            // stay 0xFF.
            errore_ter_fisici = LeggiTerminaliFisici(ref buffer_ter_fisici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK) errore_ter_logici = LeggiTerminaliLogici(ref buffer_ter_logici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK) errore_ter_descr = LeggiTerminaliDescr(ref buffer_ter_descr);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK) errore_zone = LeggiZone(ref buffer_zone);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK) errore_uscite_fisse = LeggiUsciteFisse(ref buffer_uscite_fisse);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK) errore_uscite_descr = LeggiUsciteDescr(ref buffer_uscite_descr);

            // All six blocks must be OK before anything is written. This keeps _ram from mixing
            // freshly read blocks with stale ones when a later block fails.
            if (errore_ter_fisici == (byte)Result.LETTURA_OK &&
                errore_ter_logici == (byte)Result.LETTURA_OK &&
                errore_ter_descr == (byte)Result.LETTURA_OK &&
                errore_zone == (byte)Result.LETTURA_OK &&
                errore_uscite_fisse == (byte)Result.LETTURA_OK &&
                errore_uscite_descr == (byte)Result.LETTURA_OK)
            {
                pb1.Value = 2;
                // One byte per physical terminal, copied unchanged into VettoreTerminaliFisici.
                for (x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
                {
                    _ram.VettoreTerminaliFisici[x] = buffer_ter_fisici[x];
                }
                // Logical-terminal records are MAX_NUM_DATI_TERMINALI bytes apart, and the first
                // 12 bytes of each are decoded. Offsets +0 to +4 hold the five thresholds, +5 the
                // balancing byte, +6 to +8 the three level bytes, +9 tempo_mono, +10 the output
                // option byte and +11 tipo_term. For terminal 2 the fields start at byte
                // 2*MAX_NUM_DATI_TERMINALI. This layout needs MAX_NUM_DATI_TERMINALI to be at
                // least 12, or records would overlap.
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI; y++)
                {
                    _ram.Terminali[y].soglie[0] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[y].soglie[1] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[y].soglie[2] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[y].soglie[3] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[y].soglie[4] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[y].bilanciamento = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[y].livelli_1 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[y].livelli_2 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[y].livelli_3 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[y].tempo_mono = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[y].opt_out.opzioni = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[y].tipo_term = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 11];
                }
                // Descriptions and zones are both indexed over twice the number of logical
                // terminals. The same loop index therefore selects a 16-byte description slot and
                // an 8-byte zone record.
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI * 2; y++)
                {
                    // Descriptions are fixed 16-byte slots: entry y starts at y*16. For example,
                    // entry 5 covers bytes 80 to 95 of the description buffer.
                    _ram.Descrizioni.logici[y].descrizione = MyGetString(buffer_ter_descr, y * 16, 16);
                    // Zone records here are a fixed 8 bytes. Zone 3 uses bytes 24 and 25 for Aree,
                    // then tipo_zona at 26 and so on up to impulsi at 31.
                    b[0] = buffer_zone[y * 8];
                    b[1] = buffer_zone[y * 8 + 1];
                    // BitConverter uses the machine's byte order. On a little-endian host b[0] is
                    // the low byte, so bytes 0x34 and 0x12 give Aree 0x1234.
                    _ram.Zone[y].Aree = System.BitConverter.ToUInt16(b, 0);
                    _ram.Zone[y].tipo_zona = buffer_zone[y * 8 + 2];
                    _ram.Zone[y].opzioni = buffer_zone[y * 8 + 3];
                    _ram.Zone[y].cicli = buffer_zone[y * 8 + 4];
                    _ram.Zone[y].durata = buffer_zone[y * 8 + 5];
                    _ram.Zone[y].sensibilita = buffer_zone[y * 8 + 6];
                    _ram.Zone[y].impulsi = buffer_zone[y * 8 + 7];
                }
                // Fixed-output records are two bytes: tempo_mono at y*2 and the option byte at
                // y*2+1. Output 4 uses bytes 8 and 9. Its description is the 16-byte slot at y*16
                // of the output-description buffer.
                for (y = 0; y < general.MAX_NUM_USCITE_FISSE; y++)
                {
                    _ram.Uscite[y].tempo_mono = buffer_uscite_fisse[y * 2];
                    _ram.Uscite[y].opt_out.opzioni = buffer_uscite_fisse[y * 2 + 1];
                    _ram.Descrizioni.uscitefisse[y].descrizione = MyGetString(buffer_uscite_descr, y * 16, 16);
                }
            }
            else
            {
                // The else-if order matches the read order. The first non-OK result found is
                // therefore the block that actually failed, not one skipped and left at 0xFF. Only
                // one message is shown, carrying that block's key and its result byte.
                if (errore_ter_fisici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0220}", errore_ter_fisici, 0);
                else if (errore_ter_logici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0221}", errore_ter_logici, 0);
                else if (errore_ter_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0222}", errore_ter_descr, 0);
                else if (errore_zone != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0223}", errore_zone, 0);
                else if (errore_uscite_fisse != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0224}", errore_uscite_fisse, 0);
                else if (errore_uscite_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0736}", errore_uscite_descr, 0);
                // Failure exit: the progress bar is hidden and false is returned before any _ram
                // field has been assigned.
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reader for firmware 3.0 and 4.0. It reads the same six blocks as LeggiTerminali10_20,
        /// but zone records are MAX_NUM_DATI_ZONE bytes long and carry the extra opzioni1 byte. The
        /// physical-terminal and description values are also written to the vettfisici_par,
        /// vettdescrizioni_par and descrizioni_par arrays. Its error keys for the first five blocks
        /// differ from the 1.x/2.x reader's.
        /// </summary>
        public bool LeggiTerminali30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int x, y;

            byte errore_ter_fisici = 0xFF;
            byte errore_ter_logici = 0xFF;
            byte errore_ter_descr = 0xFF;
            byte errore_zone = 0xFF;
            byte errore_uscite_fisse = 0xFF;
            byte errore_uscite_descr = 0xFF;

            byte[] b = new byte[2];

            byte[] buffer_ter_fisici = null;
            byte[] buffer_ter_logici = null;
            byte[] buffer_ter_descr = null;
            byte[] buffer_zone = null;
            byte[] buffer_uscite_fisse = null;
            byte[] buffer_uscite_descr = null;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // Same short-circuit chain as the older reader: each block is requested only after
            // every earlier one returned LETTURA_OK.
            errore_ter_fisici = LeggiTerminaliFisici(ref buffer_ter_fisici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK) errore_ter_logici = LeggiTerminaliLogici(ref buffer_ter_logici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK) errore_ter_descr = LeggiTerminaliDescr(ref buffer_ter_descr);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK) errore_zone = LeggiZone(ref buffer_zone);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK) errore_uscite_fisse = LeggiUsciteFisse(ref buffer_uscite_fisse);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK) errore_uscite_descr = LeggiUsciteDescr(ref buffer_uscite_descr);

            if (errore_ter_fisici == (byte)Result.LETTURA_OK &&
                errore_ter_logici == (byte)Result.LETTURA_OK &&
                errore_ter_descr == (byte)Result.LETTURA_OK &&
                errore_zone == (byte)Result.LETTURA_OK &&
                errore_uscite_fisse == (byte)Result.LETTURA_OK &&
                errore_uscite_descr == (byte)Result.LETTURA_OK)
            {
                pb1.Value = 2;
                for (x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
                {
                    // The chained assignment stores the same byte in both VettoreTerminaliFisici
                    // and vettfisici_par.
                    _ram.VettoreTerminaliFisici[x] =
                    _ram.vettfisici_par[x] = buffer_ter_fisici[x];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI; y++)
                {
                    _ram.Terminali[y].soglie[0] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[y].soglie[1] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[y].soglie[2] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[y].soglie[3] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[y].soglie[4] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[y].bilanciamento = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[y].livelli_1 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[y].livelli_2 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[y].livelli_3 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[y].tempo_mono = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[y].opt_out.opzioni = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[y].tipo_term = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 11];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI * 2; y++)
                {
                    _ram.vettdescrizioni_par[y] = buffer_ter_descr[y];
                    // The decoded 16-byte description string is stored in both Descrizioni.logici
                    // and descrizioni_par.
                    _ram.Descrizioni.logici[y].descrizione =
                    _ram.descrizioni_par[y] = MyGetString(buffer_ter_descr, y * 16, 16);
                    // Zone records are MAX_NUM_DATI_ZONE bytes apart, and nine bytes are decoded
                    // from each. Zone 1 takes Aree from bytes MAX_NUM_DATI_ZONE and
                    // MAX_NUM_DATI_ZONE+1, in host byte order through BitConverter.
                    b[0] = buffer_zone[y * general.MAX_NUM_DATI_ZONE];
                    b[1] = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[y].Aree = System.BitConverter.ToUInt16(b, 0);
                    _ram.Zone[y].tipo_zona = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[y].opzioni = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 3];
                    // opzioni1 sits at offset +4. Compared with the 8-byte layout, cicli, durata,
                    // sensibilita and impulsi each move one byte later, ending with impulsi at +8.
                    // MAX_NUM_DATI_ZONE must be at least 9.
                    _ram.Zone[y].opzioni1 = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[y].cicli = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[y].durata = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[y].sensibilita = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[y].impulsi = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 8];
                }
                for (y = 0; y < general.MAX_NUM_USCITE_FISSE; y++)
                {
                    _ram.Uscite[y].tempo_mono = buffer_uscite_fisse[y * 2];
                    _ram.Uscite[y].opt_out.opzioni = buffer_uscite_fisse[y * 2 + 1];
                    _ram.Descrizioni.uscitefisse[y].descrizione = MyGetString(buffer_uscite_descr, y * 16, 16);
                }
            }
            else
            {
                // Only the first non-OK block in read order is reported. The keys 0x0225 to 0x0229
                // are passed for the first five blocks, and the output-description key is shared
                // with the older reader.
                if (errore_ter_fisici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0225}", errore_ter_fisici, 0);
                else if (errore_ter_logici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0226}", errore_ter_logici, 0);
                else if (errore_ter_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0227}", errore_ter_descr, 0);
                else if (errore_zone != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0228}", errore_zone, 0);
                else if (errore_uscite_fisse != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0229}", errore_uscite_fisse, 0);
                else if (errore_uscite_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0736}", errore_uscite_descr, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reader for firmware 5.0 and 5.1. It does everything LeggiTerminali30 does and adds a
        /// seventh block of contact ID codes for the physical terminals, decoded into
        /// VettoreContactIDTerminaliFisici. All seven blocks must succeed before _ram is changed.
        /// </summary>
        public bool LeggiTerminali50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int x, y;

            byte errore_ter_fisici = 0xFF;
            byte errore_ter_logici = 0xFF;
            byte errore_ter_descr = 0xFF;
            byte errore_zone = 0xFF;
            byte errore_uscite_fisse = 0xFF;
            byte errore_uscite_descr = 0xFF;
            byte errore_contactID_term = 0xFF;

            byte[] b = new byte[2];

            byte[] buffer_ter_fisici = null;
            byte[] buffer_ter_logici = null;
            byte[] buffer_ter_descr = null;
            byte[] buffer_zone = null;
            byte[] buffer_uscite_fisse = null;
            byte[] buffer_uscite_descr = null;
            byte[] buffer_contactID_term = null;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            errore_ter_fisici = LeggiTerminaliFisici(ref buffer_ter_fisici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK) errore_ter_logici = LeggiTerminaliLogici(ref buffer_ter_logici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK) errore_ter_descr = LeggiTerminaliDescr(ref buffer_ter_descr);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK) errore_zone = LeggiZone(ref buffer_zone);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK) errore_uscite_fisse = LeggiUsciteFisse(ref buffer_uscite_fisse);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK) errore_uscite_descr = LeggiUsciteDescr(ref buffer_uscite_descr);
            // The contact ID block is requested last and only if the six earlier blocks all
            // succeeded.
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK && errore_uscite_descr == (byte)Result.LETTURA_OK) errore_contactID_term = LeggiContactIDTerm(ref buffer_contactID_term);

            if (errore_ter_fisici == (byte)Result.LETTURA_OK &&
                errore_ter_logici == (byte)Result.LETTURA_OK &&
                errore_ter_descr == (byte)Result.LETTURA_OK &&
                errore_zone == (byte)Result.LETTURA_OK &&
                errore_uscite_fisse == (byte)Result.LETTURA_OK &&
                errore_uscite_descr == (byte)Result.LETTURA_OK &&
                errore_contactID_term == (byte)Result.LETTURA_OK)
            {
                pb1.Value = 2;
                for (x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
                {
                    _ram.VettoreTerminaliFisici[x] =
                    _ram.vettfisici_par[x] = buffer_ter_fisici[x];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI; y++)
                {
                    _ram.Terminali[y].soglie[0] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[y].soglie[1] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[y].soglie[2] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[y].soglie[3] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[y].soglie[4] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[y].bilanciamento = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[y].livelli_1 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[y].livelli_2 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[y].livelli_3 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[y].tempo_mono = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[y].opt_out.opzioni = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[y].tipo_term = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 11];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI * 2; y++)
                {
                    _ram.vettdescrizioni_par[y] = buffer_ter_descr[y];
                    _ram.Descrizioni.logici[y].descrizione =
                    _ram.descrizioni_par[y] = MyGetString(buffer_ter_descr, y * 16, 16);
                    b[0] = buffer_zone[y * general.MAX_NUM_DATI_ZONE];
                    b[1] = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[y].Aree = System.BitConverter.ToUInt16(b, 0);
                    _ram.Zone[y].tipo_zona = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[y].opzioni = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[y].opzioni1 = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[y].cicli = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[y].durata = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[y].sensibilita = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[y].impulsi = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 8];
                }
                for (y = 0; y < general.MAX_NUM_USCITE_FISSE; y++)
                {
                    _ram.Uscite[y].tempo_mono = buffer_uscite_fisse[y * 2];
                    _ram.Uscite[y].opt_out.opzioni = buffer_uscite_fisse[y * 2 + 1];
                    _ram.Descrizioni.uscitefisse[y].descrizione = MyGetString(buffer_uscite_descr, y * 16, 16);
                }
                // There are twice as many contact ID entries as physical terminals, and each entry
                // is two bytes, low byte first. Entry y combines byte 2y (low) with byte 2y+1
                // shifted left by 8. For example, entry 2 reads bytes 4 and 5, and the values 0x34
                // and 0x12 give 0x1234. Unlike the zone area word, this order is fixed and does
                // not depend on the host.
                for (y = 0; y < general.MAX_NUM_TERMINALI_FISICI * 2; y++)
                    _ram.VettoreContactIDTerminaliFisici[y] = (UInt16)((buffer_contactID_term[2 * y + 1] << 8) | buffer_contactID_term[2 * y]);
            }
            else
            {
                // The contact ID failure is checked last, after the six earlier blocks, matching
                // the read order.
                if (errore_ter_fisici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0225}", errore_ter_fisici, 0);
                else if (errore_ter_logici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0226}", errore_ter_logici, 0);
                else if (errore_ter_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0227}", errore_ter_descr, 0);
                else if (errore_zone != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0228}", errore_zone, 0);
                else if (errore_uscite_fisse != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0229}", errore_uscite_fisse, 0);
                else if (errore_uscite_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0736}", errore_uscite_descr, 0);
                else if (errore_contactID_term != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0737}", errore_contactID_term, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reader for firmware 6.0 and any unrecognised version prefix. It extends LeggiTerminali50
        /// with two more blocks, the other output options and the output icons, read after the
        /// contact IDs. Both blocks are stored whole in _ram. All nine reads must succeed before
        /// _ram is changed.
        /// </summary>
        public bool LeggiTerminali60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int x, y;

            byte errore_ter_fisici = 0xFF;
            byte errore_ter_logici = 0xFF;
            byte errore_ter_descr = 0xFF;
            byte errore_zone = 0xFF;
            byte errore_uscite_fisse = 0xFF;
            byte errore_uscite_descr = 0xFF;
            byte errore_contactID_term = 0xFF;
            byte errore_opzioni_uscite = 0xFF;
            byte errore_icone_uscite = 0xFF;

            byte[] b = new byte[2];

            byte[] buffer_ter_fisici = null;
            byte[] buffer_ter_logici = null;
            byte[] buffer_ter_descr = null;
            byte[] buffer_zone = null;
            byte[] buffer_uscite_fisse = null;
            byte[] buffer_uscite_descr = null;
            byte[] buffer_contactID_term = null;
            byte[] buffer_opzioni_uscite = null;
            byte[] buffer_icone_uscite = null;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            errore_ter_fisici = LeggiTerminaliFisici(ref buffer_ter_fisici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK) errore_ter_logici = LeggiTerminaliLogici(ref buffer_ter_logici);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK) errore_ter_descr = LeggiTerminaliDescr(ref buffer_ter_descr);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK) errore_zone = LeggiZone(ref buffer_zone);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK) errore_uscite_fisse = LeggiUsciteFisse(ref buffer_uscite_fisse);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK) errore_uscite_descr = LeggiUsciteDescr(ref buffer_uscite_descr);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK && errore_uscite_descr == (byte)Result.LETTURA_OK) errore_contactID_term = LeggiContactIDTerm(ref buffer_contactID_term);
            // The two extra blocks continue the same chain: options are read only after the
            // contact IDs succeed, and icons only after the options succeed.
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK && errore_uscite_descr == (byte)Result.LETTURA_OK && errore_contactID_term == (byte)Result.LETTURA_OK) errore_opzioni_uscite = LeggiOpzioniUscite(ref buffer_opzioni_uscite);
            if (errore_ter_fisici == (byte)Result.LETTURA_OK && errore_ter_logici == (byte)Result.LETTURA_OK && errore_ter_descr == (byte)Result.LETTURA_OK && errore_zone == (byte)Result.LETTURA_OK && errore_uscite_fisse == (byte)Result.LETTURA_OK && errore_uscite_descr == (byte)Result.LETTURA_OK && errore_contactID_term == (byte)Result.LETTURA_OK && errore_opzioni_uscite == (byte)Result.LETTURA_OK) errore_icone_uscite = LeggiIconeUscite(ref buffer_icone_uscite);

            if (errore_ter_fisici == (byte)Result.LETTURA_OK &&
                errore_ter_logici == (byte)Result.LETTURA_OK &&
                errore_ter_descr == (byte)Result.LETTURA_OK &&
                errore_zone == (byte)Result.LETTURA_OK &&
                errore_uscite_fisse == (byte)Result.LETTURA_OK &&
                errore_uscite_descr == (byte)Result.LETTURA_OK &&
                errore_contactID_term == (byte)Result.LETTURA_OK &&
                errore_opzioni_uscite == (byte)Result.LETTURA_OK &&
                errore_icone_uscite == (byte)Result.LETTURA_OK)
            {
                pb1.Value = 2;
                for (x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
                {
                    _ram.VettoreTerminaliFisici[x] =
                    _ram.vettfisici_par[x] = buffer_ter_fisici[x];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI; y++)
                {
                    _ram.Terminali[y].soglie[0] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[y].soglie[1] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[y].soglie[2] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[y].soglie[3] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[y].soglie[4] = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[y].bilanciamento = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[y].livelli_1 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[y].livelli_2 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[y].livelli_3 = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[y].tempo_mono = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[y].opt_out.opzioni = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[y].tipo_term = buffer_ter_logici[y * general.MAX_NUM_DATI_TERMINALI + 11];
                }
                for (y = 0; y < general.MAX_NUM_TERMINALI_LOGICI * 2; y++)
                {
                    _ram.vettdescrizioni_par[y] = buffer_ter_descr[y];
                    _ram.Descrizioni.logici[y].descrizione =
                    _ram.descrizioni_par[y] = MyGetString(buffer_ter_descr, y * 16, 16);
                    b[0] = buffer_zone[y * general.MAX_NUM_DATI_ZONE];
                    b[1] = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[y].Aree = System.BitConverter.ToUInt16(b, 0);
                    _ram.Zone[y].tipo_zona = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[y].opzioni = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[y].opzioni1 = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[y].cicli = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[y].durata = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[y].sensibilita = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[y].impulsi = buffer_zone[y * general.MAX_NUM_DATI_ZONE + 8];
                }
                for (y = 0; y < general.MAX_NUM_USCITE_FISSE; y++)
                {
                    _ram.Uscite[y].tempo_mono = buffer_uscite_fisse[y * 2];
                    _ram.Uscite[y].opt_out.opzioni = buffer_uscite_fisse[y * 2 + 1];
                    _ram.Descrizioni.uscitefisse[y].descrizione = MyGetString(buffer_uscite_descr, y * 16, 16);
                }
                // Array.Clone makes a new array with the same bytes. _ram therefore holds its own
                // arrays, whose length is whatever the readers returned, rather than the local
                // read buffers.
                _ram.VettoreAltreOpzioniUscite = (byte[])buffer_opzioni_uscite.Clone();
                _ram.VettoreIconeUscite = (byte[])buffer_icone_uscite.Clone();
                // Same contact ID decoding as in LeggiTerminali50: two bytes per entry, low byte
                // first.
                for (y = 0; y < general.MAX_NUM_TERMINALI_FISICI * 2; y++)
                    _ram.VettoreContactIDTerminaliFisici[y] = (UInt16)((buffer_contactID_term[2 * y + 1] << 8) | buffer_contactID_term[2 * y]);
            }
            else
            {
                // The three newest blocks are checked after the output descriptions in the same
                // order they were read. Each call passes that block's own result byte to
                // MessaggioErrore.
                if (errore_ter_fisici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0225}", errore_ter_fisici, 0);
                else if (errore_ter_logici != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0226}", errore_ter_logici, 0);
                else if (errore_ter_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0227}", errore_ter_descr, 0);
                else if (errore_zone != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0228}", errore_zone, 0);
                else if (errore_uscite_fisse != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0229}", errore_uscite_fisse, 0);
                else if (errore_uscite_descr != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0736}", errore_uscite_descr, 0);
                else if (errore_contactID_term != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0737}", errore_contactID_term, 0);
                else if (errore_opzioni_uscite != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0737}", errore_opzioni_uscite, 0);
                else if (errore_icone_uscite != (byte)Result.LETTURA_OK) MessaggioErrore("{0x0737}", errore_icone_uscite, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Chooses the reader that matches the firmware's data layout and returns its result
        /// unchanged. True means every block was read and copied into _ram. False means an error
        /// message has already been shown and _ram was left unchanged.
        /// </summary>
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ret;

            // Only the first three characters are compared, so "5.1" and any longer string
            // starting with "5.1" select the same reader. Substring throws if the firmware string
            // is shorter than three characters, and a null string throws as well.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 use the oldest layout, with 8-byte zone records and no
                // mirror arrays.
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = LeggiTerminali10_20(ref _ram, ref pb1);
                    break;
                // Versions 3.0 and 4.0 use the MAX_NUM_DATI_ZONE zone layout but read no contact
                // IDs.
                case "3.0":
                case "4.0":
                    ret = LeggiTerminali30(ref _ram, ref pb1);
                    break;
                // Versions 5.0 and 5.1 add the contact ID block.
                case "5.0":
                case "5.1":
                    ret = LeggiTerminali50(ref _ram, ref pb1);
                    break;
                case "6.0":
                    ret = LeggiTerminali60(ref _ram, ref pb1);
                    break;
                // Any prefix not listed, such as "2.2" or "7.0", is read with the 6.0 layout, the
                // one that reads the most blocks.
                default:
                    ret = LeggiTerminali60(ref _ram, ref pb1);
                    break;
            }

            // Whichever reader ran has already hidden the progress bar.
            return ret;
        }
        #endregion LEGGI TERMINALI
    }
}
