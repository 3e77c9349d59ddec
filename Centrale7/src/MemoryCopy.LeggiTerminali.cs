/*
 * Copies the panel's programming between byte regions and the fields of a general.Tag_RAM_Globale
 * passed by ref. The regions are addressed through mappaRam, AddressZONE and AddressRELE.
 * LeggiLogger reads a head/tail byte pair and the raw event log, then rotates the records into
 * _ram.logger. Each private Leggi* helper allocates a buffer sized for one region, fills it with
 * read_d_d and returns that call's status, which callers treat as success only when it is 0.
 * LeggiTerminali picks a decoder by the first three characters of _Firmware, and each decoder
 * chains the helpers before unpacking fixed-stride records into _ram. ScriviTerminali10_20 runs
 * the other way for the 1.0–2.1 layout: it packs _ram into byte images and writes them with
 * write_d_d in a fixed order.
 */
using System;
using System.Text;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Fills _ram.logger from the stored event log and returns false only when the log body
        /// read reports a nonzero status. The status of the head/tail read does not affect the
        /// return value.
        /// </summary>
        public bool LeggiLogger(ref general.Tag_RAM_Globale _ram)
        {
            byte read;
            int i;
            // header and tail stay 0 if the pointer read fails. If the log read then succeeds, the
            // code takes the tail == 0 branch with header 0 and copies no records.
            byte header = 0;
            byte tail = 0;
            byte[] array_temp = new byte[2];

            // The decoder indexes this buffer as MAX_NUM_LOGGER records of MAX_NUM_DATI_LOGGER
            // bytes each, reading up to offset 8 of every record.
            byte[] array_log = new byte[mappaRam.MAX_NUM_STRUCT_LOGGER];

            // Byte 0 of the two bytes read at eep_count_log_head becomes header and byte 1 becomes
            // tail. A nonzero status here does not stop the method.
            read = read_d_d(array_temp, 2, mappaRam.eep_count_log_head, 2, 255);

            if (read == 0)
            {
                header = array_temp[0];
                tail = array_temp[1];
            }

            array_log = new byte[mappaRam.MAX_NUM_STRUCT_LOGGER];

            read = read_d_d(array_log, mappaRam.MAX_NUM_STRUCT_LOGGER, mappaRam.eep_logger_ev, mappaRam.MAX_NUM_STRUCT_LOGGER, 255);
            // Every slot's type is set to 0xFF before decoding, so any slot the branches below do
            // not fill keeps that marker. This also runs when the log read fails and the method
            // returns false.
            for (i = 0; i < general.MAX_NUM_LOGGER; i++) _ram.logger[i].logger_type.data = 0xFF;

            if (read == 0)
            {
                // A nonzero tail selects the wrapped case, where the whole buffer is rotated so
                // that record header lands in slot 0. With, say, MAX_NUM_LOGGER = 10 and header =
                // 3, records 3..9 go to slots 0..6 and records 0..2 go to slots 7..9.
                if (tail > 0)
                {
                    // Record i starts at i * MAX_NUM_DATI_LOGGER. Bytes 0–3 are event_time, least
                    // significant first, and bytes 4–5 are mask in the same order. Bytes 6, 7 and
                    // 8 are agente, locazione and logger_type.
                    for (i = header; i < general.MAX_NUM_LOGGER; i++)
                    {
                        // Example: bytes 0x78,0x56,0x34,0x12 give event_time 0x12345678. The
                        // shifts are done in int, and in the default unchecked context the cast
                        // keeps all 32 bits even when the top byte is 0x80 or more.
                        _ram.logger[i - header].event_time = (UInt32)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 3] << 24) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 2] << 16) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 1] << 8) | (array_log[(i * general.MAX_NUM_DATI_LOGGER)]));
                        _ram.logger[i - header].mask = (UInt16)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 5] << 8) | array_log[(i * general.MAX_NUM_DATI_LOGGER) + 4]);
                        _ram.logger[i - header].agente = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[i - header].locazione = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[i - header].logger_type.data = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                    // Second half of the rotation: records 0..header-1 fill the slots that follow
                    // the MAX_NUM_LOGGER - header slots already written.
                    for (i = 0; i < header; i++)
                    {
                        _ram.logger[general.MAX_NUM_LOGGER - header + i].event_time = (UInt32)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 3] << 24) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 2] << 16) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 1] << 8) | (array_log[(i * general.MAX_NUM_DATI_LOGGER)]));
                        _ram.logger[general.MAX_NUM_LOGGER - header + i].mask = (UInt16)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 5] << 8) | array_log[(i * general.MAX_NUM_DATI_LOGGER) + 4]);
                        _ram.logger[general.MAX_NUM_LOGGER - header + i].agente = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[general.MAX_NUM_LOGGER - header + i].locazione = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[general.MAX_NUM_LOGGER - header + i].logger_type.data = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                }
                else
                {
                    // Unwrapped case: only the first header records are copied, each to the same
                    // slot index. With header = 0 nothing is copied and every slot keeps type
                    // 0xFF.
                    for (i = 0; i < header; i++)
                    {
                        _ram.logger[i].event_time = (UInt32)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 3] << 24) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 2] << 16) | (array_log[(i * general.MAX_NUM_DATI_LOGGER) + 1] << 8) | (array_log[(i * general.MAX_NUM_DATI_LOGGER)]));
                        _ram.logger[i].mask = (UInt16)((array_log[(i * general.MAX_NUM_DATI_LOGGER) + 5] << 8) | array_log[(i * general.MAX_NUM_DATI_LOGGER) + 4]);
                        _ram.logger[i].agente = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[i].locazione = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[i].logger_type.data = array_log[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the caller's array with a new buffer of one byte per physical terminal, read
        /// from eep_prg_term_cent. The read_d_d status is returned unchanged.
        /// </summary>
        private byte LeggiTerminaliFisici(ref byte[] temp)
        {
            byte read = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_FISICI];
            read = read_d_d(temp, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);
            return read;
        }
        /// <summary>
        /// Reads MAX_NUM_DATI_TERMINALI bytes per logical terminal from eep_prg_terminals. The
        /// decoders use the first 12 bytes of each record.
        /// </summary>
        private byte LeggiTerminaliLogici(ref byte[] temp)
        {
            byte read = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            read = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
            return read;
        }
        /// <summary>
        /// Reads 16 bytes per description, two descriptions per logical terminal, from AddressZONE.
        /// Entry k occupies bytes k*16 through k*16+15.
        /// </summary>
        private byte LeggiTerminaliDescr(ref byte[] temp)
        {
            byte read = 0;
            byte[] array_temp = new byte[2];
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            read = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            return read;
        }
        /// <summary>
        /// Reads four bytes per physical terminal from eep_cid_numbers. LeggiTerminali50 decodes
        /// them as two 16-bit values per terminal.
        /// </summary>
        private byte LeggiContactIDTerm(ref byte[] temp)
        {
            byte read = 0;
            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            read = read_d_d(temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xFF);
            return read;
        }
        /// <summary>
        /// Reads 16 description bytes per fixed output from AddressRELE, in output order.
        /// </summary>
        private byte LeggiUsciteDescr(ref byte[] temp)
        {
            byte read = 0;
            byte[] array_temp = new byte[2];
            temp = new byte[3 * 16];
            read = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            return read;
        }
        /// <summary>
        /// Allocates MAX_NUM_DATI_ZONE bytes per zone for twice as many zones as logical terminals,
        /// read from eep_prg_zones. LeggiTerminali10_20 steps through this buffer 8 bytes at a
        /// time; the other decoders step by MAX_NUM_DATI_ZONE.
        /// </summary>
        private byte LeggiZone(ref byte[] temp)
        {
            byte read = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            read = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF);
            return read;
        }
        /// <summary>
        /// Reads two bytes per fixed output from eep_prg_term_onboard: tempo_mono first, then
        /// opt_out.opzioni.
        /// </summary>
        private byte LeggiUsciteFisse(ref byte[] temp)
        {
            byte read = 0;
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            read = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            return read;
        }

        /// <summary>
        /// Decoder that LeggiTerminali selects for firmware prefixes 1.0, 2.0 and 2.1. It reads six
        /// regions and unpacks them into physical terminals, logical terminal settings,
        /// descriptions, zones and fixed outputs.
        /// </summary>
        public bool LeggiTerminali10_20(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding AE = new ASCIIEncoding();
            byte leggi = 0xff;
            byte leggi1 = 0xff;
            byte leggi2 = 0xff;
            byte leggi3 = 0xff;
            byte leggi4 = 0xff;
            byte leggi5 = 0xff;
            byte leggi6 = 0;
            byte[] array_temp = new byte[2];
            byte[] array_terminali_cent = null;
            byte[] array_terminali = null;
            byte[] array_terminali_descr = null;
            byte[] array_zone = null;
            byte[] array_uscite = null;
            byte[] array_uscite_descr = null;

            // The reads run in sequence, each guarded by earlier results, and the test at the next
            // block needs every status to be 0. The flags start at 0xFF, so a read that was
            // skipped leaves its flag nonzero and counts as a failure.
            if ((leggi = LeggiTerminaliFisici(ref array_terminali_cent)) == 0) leggi1 = LeggiTerminaliLogici(ref array_terminali);
            if (leggi == 0 && leggi1 == 0) leggi2 = LeggiTerminaliDescr(ref array_terminali_descr);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0) leggi3 = LeggiZone(ref array_zone);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0) leggi4 = LeggiUsciteFisse(ref array_uscite);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi3 == 0) leggi5 = LeggiUsciteDescr(ref array_uscite_descr);

            // _ram is written only inside this block, so a failed read returns false without
            // changing any of its fields.
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0 && leggi5 == 0)
            {
                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_FISICI; leggi6++)
                {
                    // The byte values are copied one per physical terminal, index for index.
                    _ram.VettoreTerminaliFisici[leggi6] = array_terminali_cent[leggi6];
                }

                // Logical terminal record layout: soglie[0..4] at offsets 0–4, then bilanciamento,
                // livelli_1, livelli_2, livelli_3, tempo_mono, opt_out.opzioni and tipo_term at
                // 5–11.
                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI; leggi6++)
                {
                    _ram.Terminali[leggi6].soglie[0] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[leggi6].soglie[1] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[leggi6].soglie[2] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[leggi6].soglie[3] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[leggi6].soglie[4] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[leggi6].bilanciamento = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[leggi6].livelli_1 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[leggi6].livelli_2 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[leggi6].livelli_3 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[leggi6].tempo_mono = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[leggi6].opt_out.opzioni = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[leggi6].tipo_term = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                // Descriptions and zones share one loop because both have two entries per logical
                // terminal.
                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI * 2; leggi6++)
                {
                    _ram.Descrizioni.logici[leggi6].descrizione = MyGetString(array_terminali_descr, leggi6 * 16, 16);
                    // Zone records in this layout are 8 bytes: Aree in bytes 0–1, then tipo_zona,
                    // opzioni, cicli, durata, sensibilita and impulsi. There is no opzioni1 byte.
                    array_temp[0] = array_zone[leggi6 * 8];
                    array_temp[1] = array_zone[leggi6 * 8 + 1];
                    // BitConverter uses the host byte order; on a little-endian host, bytes
                    // 0x03,0x00 give Aree = 3.
                    _ram.Zone[leggi6].Aree = BitConverter.ToUInt16(array_temp, 0);
                    _ram.Zone[leggi6].tipo_zona = array_zone[leggi6 * 8 + 2];
                    _ram.Zone[leggi6].opzioni = array_zone[leggi6 * 8 + 3];
                    _ram.Zone[leggi6].cicli = array_zone[leggi6 * 8 + 4];
                    _ram.Zone[leggi6].durata = array_zone[leggi6 * 8 + 5];
                    _ram.Zone[leggi6].sensibilita = array_zone[leggi6 * 8 + 6];
                    _ram.Zone[leggi6].impulsi = array_zone[leggi6 * 8 + 7];
                }

                // Each fixed output takes two bytes from the outputs buffer and one 16-byte slice
                // from the description buffer.
                for (leggi6 = 0; leggi6 < general.MAX_NUM_USCITE_FISSE; leggi6++)
                {
                    _ram.Uscite[leggi6].tempo_mono = array_uscite[leggi6 * 2];
                    _ram.Uscite[leggi6].opt_out.opzioni = array_uscite[leggi6 * 2 + 1];
                    _ram.Descrizioni.uscitefisse[leggi6].descrizione = MyGetString(array_uscite_descr, leggi6 * 16, 16);
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Decoder for firmware prefixes 3.0 and 4.0. It runs the same steps as
        /// LeggiTerminali10_20, but zone records are read at a stride of MAX_NUM_DATI_ZONE with
        /// opzioni1 at offset 4.
        /// </summary>
        public bool LeggiTerminali30(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding AE = new ASCIIEncoding();
            byte leggi = 0xff;
            byte leggi1 = 0xff;
            byte leggi2 = 0xff;
            byte leggi3 = 0xff;
            byte leggi4 = 0xff;
            byte leggi5 = 0xff;
            byte leggi6 = 0;
            byte[] array_temp = new byte[2];
            byte[] array_terminali_cent = null;
            byte[] array_terminali = null;
            byte[] array_terminali_descr = null;
            byte[] array_zone = null;
            byte[] array_uscite = null;
            byte[] array_uscite_descr = null;

            // Same guarded chain as the other decoders: a read that is skipped keeps its 0xFF flag
            // and causes the final test to fail.
            if ((leggi = LeggiTerminaliFisici(ref array_terminali_cent)) == 0) leggi1 = LeggiTerminaliLogici(ref array_terminali);
            if (leggi == 0 && leggi1 == 0) leggi2 = LeggiTerminaliDescr(ref array_terminali_descr);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0) leggi3 = LeggiZone(ref array_zone);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0) leggi4 = LeggiUsciteFisse(ref array_uscite);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi3 == 0) leggi5 = LeggiUsciteDescr(ref array_uscite_descr);

            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0 && leggi5 == 0)
            {
                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_FISICI; leggi6++)
                {
                    _ram.VettoreTerminaliFisici[leggi6] = array_terminali_cent[leggi6];
                }

                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI; leggi6++)
                {
                    _ram.Terminali[leggi6].soglie[0] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[leggi6].soglie[1] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[leggi6].soglie[2] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[leggi6].soglie[3] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[leggi6].soglie[4] = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[leggi6].bilanciamento = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[leggi6].livelli_1 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[leggi6].livelli_2 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[leggi6].livelli_3 = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[leggi6].tempo_mono = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[leggi6].opt_out.opzioni = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[leggi6].tipo_term = array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI * 2; leggi6++)
                {
                    _ram.Descrizioni.logici[leggi6].descrizione = MyGetString(array_terminali_descr, leggi6 * 16, 16);
                    // Example: zone 2 starts at 2 * MAX_NUM_DATI_ZONE, and its opzioni1 is 4 bytes
                    // past that start. Because opzioni1 is inserted, cicli, durata, sensibilita
                    // and impulsi sit at offsets 5–8 instead of 4–7.
                    array_temp[0] = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE];
                    array_temp[1] = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[leggi6].Aree = BitConverter.ToUInt16(array_temp, 0);
                    _ram.Zone[leggi6].tipo_zona = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[leggi6].opzioni = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[leggi6].opzioni1 = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[leggi6].cicli = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[leggi6].durata = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[leggi6].sensibilita = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[leggi6].impulsi = array_zone[leggi6 * general.MAX_NUM_DATI_ZONE + 8];
                }

                for (leggi6 = 0; leggi6 < general.MAX_NUM_USCITE_FISSE; leggi6++)
                {
                    _ram.Uscite[leggi6].tempo_mono = array_uscite[leggi6 * 2];
                    _ram.Uscite[leggi6].opt_out.opzioni = array_uscite[leggi6 * 2 + 1];
                    _ram.Descrizioni.uscitefisse[leggi6].descrizione = MyGetString(array_uscite_descr, leggi6 * 16, 16);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decoder for prefixes 5.0, 5.1 and any prefix not matched elsewhere. It adds a seventh
        /// read, the contact ID numbers, to the steps of LeggiTerminali30 and uses an int loop
        /// index.
        /// </summary>
        public bool LeggiTerminali50(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding AE = new ASCIIEncoding();

            byte leggi = 0xff;
            byte leggi1 = 0xff;
            byte leggi2 = 0xff;
            byte leggi3 = 0xff;
            byte leggi4 = 0xff;
            byte leggi5 = 0xff;
            byte leggi6 = 0xff;
            int i;
            byte[] array_temp = new byte[2];
            byte[] array_terminali_cent = null;
            byte[] array_terminali = null;
            byte[] array_terminali_descr = null;
            byte[] array_zone = null;
            byte[] array_uscite = null;
            byte[] array_uscite_descr = null;
            byte[] array_contactIDCentrale = null;

            if ((leggi = LeggiTerminaliFisici(ref array_terminali_cent)) == 0) leggi1 = LeggiTerminaliLogici(ref array_terminali);
            if (leggi == 0 && leggi1 == 0) leggi2 = LeggiTerminaliDescr(ref array_terminali_descr);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0) leggi3 = LeggiZone(ref array_zone);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0) leggi4 = LeggiUsciteFisse(ref array_uscite);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi3 == 0) leggi5 = LeggiUsciteDescr(ref array_uscite_descr);
            // The contact ID read is attempted only when all six earlier statuses are 0.
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0 && leggi5 == 0) leggi6 = LeggiContactIDTerm(ref array_contactIDCentrale);

            // As in the other decoders, _ram changes only when all seven statuses are 0.
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0 && leggi5 == 0 && leggi6 == 0)
            {
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    _ram.VettoreTerminaliFisici[i] = array_terminali_cent[i];
                }

                for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    _ram.Terminali[i].soglie[0] = array_terminali[i * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[i].soglie[1] = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[i].tipo_term = array_terminali[i * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                {
                    _ram.Descrizioni.logici[i].descrizione = MyGetString(array_terminali_descr, i * 16, 16);
                    array_temp[0] = array_zone[i * general.MAX_NUM_DATI_ZONE];
                    array_temp[1] = array_zone[i * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[i].Aree = BitConverter.ToUInt16(array_temp, 0);
                    _ram.Zone[i].tipo_zona = array_zone[i * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[i].opzioni = array_zone[i * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[i].opzioni1 = array_zone[i * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[i].cicli = array_zone[i * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[i].durata = array_zone[i * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[i].sensibilita = array_zone[i * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[i].impulsi = array_zone[i * general.MAX_NUM_DATI_ZONE + 8];
                }

                for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    _ram.Uscite[i].tempo_mono = array_uscite[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = array_uscite[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(array_uscite_descr, i * 16, 16);
                }

                // Each 16-bit value is built low byte first: bytes 0x34,0x12 at 2*i and 2*i+1 give
                // 0x1234. The MAX_NUM_TERMINALI_FISICI*2 values span the
                // 4*MAX_NUM_TERMINALI_FISICI bytes that were read.
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI * 2; i++)
                    _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((array_contactIDCentrale[(2 * i) + 1] << 8) + (array_contactIDCentrale[(2 * i)]));
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the decoder by firmware prefix and returns its result unchanged. Each decoder
        /// reports true only when every region it needs was read.
        /// </summary>
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram)
        {
            bool scrivi = false;

            // Only the first three characters are compared, so "5.1" followed by anything still
            // selects the 5.x decoder. Substring throws if _Firmware is shorter than three
            // characters.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    scrivi = LeggiTerminali10_20(ref _ram);
                    break;
                case "3.0":
                case "4.0":
                    scrivi = LeggiTerminali30(ref _ram);
                    break;
                case "5.0":
                case "5.1":
                    scrivi = LeggiTerminali50(ref _ram);
                    break;
                // Any prefix not listed above uses the same decoder as 5.0 and 5.1.
                default:
                    scrivi = LeggiTerminali50(ref _ram);
                    break;
            }
            return scrivi;
        }

        /// <summary>
        /// Writes _ram back using the 1.0–2.1 layout: 8-byte zone records with no opzioni1. It
        /// packs six byte images first and then writes them. It returns true only if every write
        /// reports 0.
        /// </summary>
        public bool ScriviTerminali10_20(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding AE = new ASCIIEncoding();
            int i;
            byte leggi = 0xff;
            byte leggi1 = 0xff;
            byte leggi2 = 0xff;
            byte leggi3 = 0xff;
            byte leggi4 = 0xff;
            byte leggi5 = 0xff;
            byte leggi6 = 0;
            byte[] array_temp = new byte[2];
            byte[] array_temp1 = new byte[2];
            byte[] array_terminali_cent = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] array_terminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] array_terminali_descr = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // The zone image uses 8 bytes per zone, the same stride LeggiTerminali10_20 reads
            // with.
            byte[] array_zone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 8];
            byte[] array_uscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] array_uscite_descr = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] array_virtual = new byte[16];

            for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_FISICI; leggi6++)
                array_terminali_cent[leggi6] = _ram.VettoreTerminaliFisici[leggi6];

            // Packs each logical terminal at the same offsets the decoders read: soglie 0–4,
            // bilanciamento 5, livelli 6–8, tempo_mono 9, opt_out.opzioni 10, tipo_term 11.
            for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI; leggi6++)
            {
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[leggi6].soglie[0];
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[leggi6].soglie[1];
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[leggi6].soglie[2];
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[leggi6].soglie[3];
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[leggi6].soglie[4];
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[leggi6].bilanciamento;
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[leggi6].livelli_1;
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[leggi6].livelli_2;
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[leggi6].livelli_3;
                // A tempo_mono of 128 is stored as 0, and any other value is written as is.
                // Reading the result back yields 0 where _ram held 128.
                if (_ram.Terminali[leggi6].tempo_mono == 128)
                    array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[leggi6].tempo_mono;
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[leggi6].opt_out.opzioni;
                array_terminali[leggi6 * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[leggi6].tipo_term;
            }

            for (leggi6 = 0; leggi6 < general.MAX_NUM_TERMINALI_LOGICI * 2; leggi6++)
            {
                // PadRight makes the text at least 16 characters long, and only the first 16 bytes
                // returned by MyGetBytes are copied, so longer text is cut off.
                array_virtual = MyGetBytes(_ram.Descrizioni.logici[leggi6].descrizione.PadRight(16, ' '));//descrizioni terminali 16
                for (i = 0; i < 16; i++)
                    array_terminali_descr[leggi6 * 16 + i] = array_virtual[i];

                // GetBytes gives host byte order, matching the ToUInt16 call the decoders use, so
                // Aree makes the round trip unchanged on the same host.
                array_temp = BitConverter.GetBytes(_ram.Zone[leggi6].Aree);
                array_zone[leggi6 * 8] = array_temp[0];
                array_zone[leggi6 * 8 + 1] = array_temp[1];
                array_zone[leggi6 * 8 + 2] = _ram.Zone[leggi6].tipo_zona;
                array_zone[leggi6 * 8 + 3] = _ram.Zone[leggi6].opzioni;
                array_zone[leggi6 * 8 + 4] = _ram.Zone[leggi6].cicli;
                array_zone[leggi6 * 8 + 5] = _ram.Zone[leggi6].durata;
                // Zone sensibilita gets the same substitution: 128 is written as 0.
                if (_ram.Zone[leggi6].sensibilita == 128)
                    array_zone[leggi6 * 8 + 6] = 0;
                else
                    array_zone[leggi6 * 8 + 6] = _ram.Zone[leggi6].sensibilita;
                array_zone[leggi6 * 8 + 7] = _ram.Zone[leggi6].impulsi;
            }
            // Each fixed output gets the same tempo_mono substitution, then its opzioni byte and a
            // 16-byte padded description.
            for (leggi6 = 0; leggi6 < general.MAX_NUM_USCITE_FISSE; leggi6++)
            {
                if (_ram.Uscite[leggi6].tempo_mono == 128)
                    array_uscite[leggi6 * 2] = 0;
                else
                    array_uscite[leggi6 * 2] = _ram.Uscite[leggi6].tempo_mono;
                array_uscite[leggi6 * 2 + 1] = _ram.Uscite[leggi6].opt_out.opzioni;
                array_virtual = MyGetBytes(_ram.Descrizioni.uscitefisse[leggi6].descrizione.PadRight(16, ' '));
                for (i = 0; i < 16; i++)
                    array_uscite_descr[leggi6 * 16 + i] = array_virtual[i];
            }

            // scrittura terminali 
            leggi = write_d_d(array_terminali_cent, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);
            // Regions are written in the order the decoders read them, each write guarded by the
            // earlier statuses. A failure stops the later writes, but regions already written keep
            // their new contents.
            if (leggi == 0) leggi1 = write_d_d(array_terminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
            if (leggi == 0 && leggi1 == 0) leggi2 = write_d_d(array_terminali_descr, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0) leggi3 = write_d_d(array_zone, general.MAX_NUM_TERMINALI_LOGICI * 2 * 8, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * 8, 0xFF);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0) leggi4 = write_d_d(array_uscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0) leggi5 = write_d_d(array_uscite_descr, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);

            // A write that was skipped keeps its 0xFF start value, so any failure or skip makes
            // this return false.
            if (leggi == 0 && leggi1 == 0 && leggi2 == 0 && leggi3 == 0 && leggi4 == 0 && leggi5 == 0)
                return true;
            else
                return false;
        }
    }
}
