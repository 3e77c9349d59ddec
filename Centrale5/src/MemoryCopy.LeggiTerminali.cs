/*
 * Reads the event log and the terminal programming from memory through read_d_d and decodes the
 * raw bytes into the fields of the general.Tag_RAM_Globale passed by reference. LeggiLogger reads
 * a two-byte header and a log block, then unrolls the log so that the record at the header
 * position lands in slot 0. Each private Leggi* helper allocates its own buffer, reads one block
 * from one address and returns read_d_d's status, which every caller treats as success only when
 * it is 0. LeggiTerminali picks one of four decoders from the first three characters of _Firmware.
 * Each decoder calls its helpers in a fixed order, runs most reads only when the earlier statuses
 * are 0, and writes into _ram only after every status it checks is 0.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using myLib;
using Infragistics.Win;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.Eventing.Reader;
using onvif;
using TalmenexOnvifCTRL_2010;
namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Fills _ram.logger from a two-byte header (pos, len) and the raw log block. When len is
        /// nonzero the block is treated as circular: record pos goes to slot 0 and the following
        /// records come after it with wraparound. When len is 0, only records 0..pos-1 are copied,
        /// into the same slots. Returns false only when the data block read fails. A failed header
        /// read leaves pos and len at 0, so no records are copied and the result can still be true.
        /// </summary>
        public Boolean LeggiLogger(ref general.Tag_RAM_Globale _ram)
        {
            byte esito = 0xFF;
            int i;
            byte pos = 0;
            byte len = 0;
            byte[] read_buff = new byte[2];

            // intestazione
            esito = read_d_d(ref read_buff, 2,  mappaRam.eep_count_log_head, 2, 0xFF);
            // On a failed header read, pos and len keep their initial value 0, which selects the
            // no-copy path further down.
            if (esito == 0)
            {
                pos = read_buff[0];
                len =  read_buff[1];
            }

            // dati
            read_buff = new byte[mappaRam.MAX_NUM_STRUCT_LOGGER];
            // The indexing below reads up to byte i * MAX_NUM_DATI_LOGGER + 8 for i up to
            // MAX_NUM_LOGGER - 1, so this block must hold that many records of MAX_NUM_DATI_LOGGER
            // bytes each.
            esito = read_d_d(ref read_buff, mappaRam.MAX_NUM_STRUCT_LOGGER,  mappaRam.eep_logger_ev, mappaRam.MAX_NUM_STRUCT_LOGGER, 0xFF);
            // Every slot gets type 0xFF before the status is checked. Slots the loops below do not
            // write keep 0xFF, and so do all slots when the read fails and false is returned.
            for (i = 0; i < general.MAX_NUM_LOGGER; i++) _ram.logger[i].logger_type.data = 0xFF;
            if (esito == 0)
            {
                if (len > 0)
                {
                    // First half of the unroll. With 10 slots and pos 3, records 3..9 go to slots
                    // 0..6 here, and the second loop puts records 0..2 into slots 7..9.
                    for (i = pos; i < general.MAX_NUM_LOGGER; i++)
                    {
                        // Records are little-endian. Bytes 0-3 form event_time, so bytes 10 20 30
                        // 40 hex give 0x40302010. Bytes 4-5 form mask, and bytes 6, 7 and 8 give
                        // agente, locazione and the type byte.
                        _ram.logger[i - pos].event_time =
                            (System.UInt32)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 3]) << 24 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 2]) << 16 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 1]) << 8 |
                            read_buff[i * general.MAX_NUM_DATI_LOGGER]);
                        _ram.logger[i - pos].mask =
                            (System.UInt16)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 5]) << 8 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 4]));
                        _ram.logger[i - pos].agente = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[i - pos].locazione = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[i - pos].logger_type.data = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                    // Second half of the unroll: the records before pos are appended after the
                    // ones already written.
                    for (i = 0; i < pos; i++)
                    {
                        // MAX_NUM_LOGGER - pos + i starts right after the last slot written by the
                        // first loop, so the two loops together fill every slot exactly once.
                        _ram.logger[general.MAX_NUM_LOGGER - pos + i].event_time =
                            (System.UInt32)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 3]) << 24 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 2]) << 16 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 1]) << 8 |
                            read_buff[i * general.MAX_NUM_DATI_LOGGER]);
                        _ram.logger[general.MAX_NUM_LOGGER - pos + i].mask =
                            (System.UInt16)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 5]) << 8 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 4]));
                        _ram.logger[general.MAX_NUM_LOGGER - pos + i].agente = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[general.MAX_NUM_LOGGER - pos + i].locazione = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[general.MAX_NUM_LOGGER - pos + i].logger_type.data = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                }
                else
                {
                    // With len 0 there is no rotation: record i goes to slot i for i below pos,
                    // and the remaining slots keep type 0xFF from the reset above.
                    for (i = 0; i < pos; i++)
                    {
                        _ram.logger[i].event_time =
                            (System.UInt32)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 3]) << 24 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 2]) << 16 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 1]) << 8 |
                            read_buff[i * general.MAX_NUM_DATI_LOGGER]);
                        _ram.logger[i].mask =
                            (System.UInt16)((read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 5]) << 8 |
                            (read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 4]));
                        _ram.logger[i].agente = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 6];
                        _ram.logger[i].locazione = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 7];
                        _ram.logger[i].logger_type.data = read_buff[(i * general.MAX_NUM_DATI_LOGGER) + 8];
                    }
                }
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Reads one byte per physical terminal from eep_prg_term_cent. The new buffer replaces
        /// whatever temp referred to, even when the read fails.
        /// </summary>
        private byte LeggiTerminaliFisici(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_FISICI];
            esito = read_d_d(ref temp,general.MAX_NUM_TERMINALI_FISICI,mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF);
            return esito;
        }
        /// <summary>
        /// Reads MAX_NUM_DATI_TERMINALI bytes per logical terminal from eep_prg_terminals. The
        /// decoders use bytes 0-11 of each record, so that constant must be at least 12.
        /// </summary>
        private byte LeggiTerminaliLogici(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            esito = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF);
            return esito;
        }
      
        /// <summary>
        /// Reads one 16-byte description for each of MAX_NUM_TERMINALI_LOGICI * 2 entries, starting
        /// at AddressZONE. That count matches the number of zones the decoders fill.
        /// </summary>
        private byte LeggiTerminaliDescr(ref byte[] temp)
        {
            byte esito = 0;
            byte[] appoggio = new byte[2];
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            esito = read_d_d(ref temp,general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF);
            return esito;
        }
        /// <summary>
        /// Reads 4 bytes per physical terminal from eep_cid_numbers. The decoders for 5.x and later
        /// read them as two little-endian 16-bit values per terminal.
        /// </summary>
        private byte LeggiContactIDTerm(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            esito = read_d_d(ref temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xFF);
            return esito;
        }
        /// <summary>
        /// Reads a 16-byte description for each fixed output, starting at AddressRELE.
        /// </summary>
        private byte LeggiUsciteDescr(ref byte[] temp)
        {
            byte esito = 0;
            byte[] appoggio = new byte[2];
            temp = new byte[48];
            esito = read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xFF);
            return esito;
        }
        /// <summary>
        /// Reads MAX_NUM_DATI_ZONE bytes for each of MAX_NUM_TERMINALI_LOGICI * 2 zones from
        /// eep_prg_zones.
        /// </summary>
        private byte LeggiZone(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            esito = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xFF );
            return esito;
        }
        /// <summary>
        /// Reads two bytes per fixed output from eep_prg_term_onboard. The decoders store them as
        /// tempo_mono and the output option byte.
        /// </summary>
        private byte LeggiUsciteFisse(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            esito = read_d_d(ref temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xFF);
            return esito;
        }
        /// <summary>
        /// Decoder for firmware 1.0, 2.0 and 2.1. It reads six blocks, then fills the physical
        /// terminal vector, the logical terminal settings, the zone descriptions and zone settings,
        /// and the fixed outputs with their descriptions. Zone records here are decoded with a
        /// fixed stride of 8 bytes and have no opzioni1 byte. Returns false without touching _ram
        /// when any of the six statuses is nonzero.
        /// </summary>
        public Boolean LeggiTerminali10_20(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding myEncoding = new System.Text.ASCIIEncoding();
            byte esito4 = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            // ii is a byte, so every loop bound below must stay under 256. Otherwise ii wraps from
            // 255 to 0 and the loop cannot end.
            byte ii = 0;
            byte[] appoggiotriple = new byte[2];
            byte[] temp1 = null;
            byte[] temp2 = null;
            byte[] temp3 = null;
            byte[] temp4 = null;
            byte[] temp5 = null;
            byte[] temp6 = null;
            // All statuses start at 0xFF, so a read that is skipped counts as a failure in the
            // final check.
            esito1 = LeggiTerminaliFisici(ref temp1);
            if (esito1 == 0)
                esito2 = LeggiTerminaliLogici(ref temp2);
            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiTerminaliDescr(ref temp3);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiZone(ref temp4);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteFisse(ref temp5);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito4 == 0))
                esito6 = LeggiUsciteDescr(ref temp6);
            // Copying starts only after every status is 0, so a failed read returns false before
            // this method changes anything in _ram.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0 & (esito5 == 0))&(esito6==0))
            {
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                {
                    _ram.VettoreTerminaliFisici[ii] = temp1[ii];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_LOGICI; ii++)
                {
                    // Logical terminal ii starts at ii * MAX_NUM_DATI_TERMINALI. Bytes 0-4 are the
                    // five thresholds, 5 is bilanciamento, 6-8 are the three level bytes, 9 is
                    // tempo_mono, 10 is the output options and 11 is tipo_term.
                    _ram.Terminali[ii].soglie[0] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI)];
                    _ram.Terminali[ii].soglie[1] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 1];
                    _ram.Terminali[ii].soglie[2] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 2];
                    _ram.Terminali[ii].soglie[3] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 3];
                    _ram.Terminali[ii].soglie[4] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 4];
                    _ram.Terminali[ii].bilanciamento = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 5];
                    _ram.Terminali[ii].livelli_1 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 6];
                    _ram.Terminali[ii].livelli_2 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 7];
                    _ram.Terminali[ii].livelli_3 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 8];
                    _ram.Terminali[ii].tempo_mono = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 9];
                    _ram.Terminali[ii].opt_out.opzioni = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 10];
                    _ram.Terminali[ii].tipo_term = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 11];
                }
                ii = 0;
                for (; ii < (general.MAX_NUM_TERMINALI_LOGICI * 2); ii++)
                {
                    // Descriptions and zones share index ii. Entry ii uses the 16 bytes at ii * 16
                    // of the description block and the 8 bytes at ii * 8 of the zone block.
                    _ram.Descrizioni.logici[ii].descrizione = MyGetString(temp3, (ii) * 16, 16);
                    appoggiotriple[0] = temp4[(ii) * 8];
                    appoggiotriple[1] = temp4[(ii) * 8 + 1];
                    // BitConverter combines the two bytes in the host byte order. On a
                    // little-endian host, bytes 01 02 hex give Aree 0x0201.
                    _ram.Zone[ii].Aree = BitConverter.ToUInt16(appoggiotriple, 0);
                    _ram.Zone[ii].tipo_zona = temp4[(ii) * 8 + 2];
                    _ram.Zone[ii].opzioni = temp4[(ii) * 8 + 3];
                    _ram.Zone[ii].cicli = temp4[(ii) * 8 + 4];
                    _ram.Zone[ii].durata = temp4[(ii) * 8 + 5];
                    _ram.Zone[ii].sensibilita = temp4[(ii) * 8 + 6];
                    _ram.Zone[ii].impulsi = temp4[(ii) * 8 + 7];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_USCITE_FISSE; ii++)
                {
                    // Fixed output ii uses bytes 2 * ii and 2 * ii + 1 of temp5 and the 16 bytes
                    // at ii * 16 of temp6.
                    _ram.Uscite[ii].tempo_mono = temp5[(ii) * 2];
                    _ram.Uscite[ii].opt_out.opzioni = temp5[(ii) * 2 + 1];
                    _ram.Descrizioni.uscitefisse[ii].descrizione = MyGetString(temp6,(ii) * 16, 16);
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Decoder for firmware 3.0 and 4.0. It reads the same blocks and fills the same fields as
        /// LeggiTerminali10_20, except for the zone layout. Zone records here use the
        /// MAX_NUM_DATI_ZONE stride and carry opzioni1 at byte 4, which moves cicli, durata,
        /// sensibilita and impulsi to bytes 5-8.
        /// </summary>
        public Boolean LeggiTerminali30(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding myEncoding = new System.Text.ASCIIEncoding();
            byte esito4 = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            // ii is a byte here as well, so every loop bound below must stay under 256.
            byte ii = 0;
            byte[] appoggiotriple = new byte[2];
            byte[] temp1 = null;
            byte[] temp2 = null;
            byte[] temp3 = null;
            byte[] temp4 = null;
            byte[] temp5 = null;
            byte[] temp6 = null;
            esito1 = LeggiTerminaliFisici(ref temp1);
            if (esito1 == 0)
                esito2 = LeggiTerminaliLogici(ref temp2);
            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiTerminaliDescr(ref temp3);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiZone(ref temp4);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteFisse(ref temp5);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito4 == 0))
                esito6 = LeggiUsciteDescr(ref temp6);
            // _ram is written only when all six statuses are 0. Otherwise the method returns false
            // with _ram unchanged by it.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0 & (esito5 == 0)) & (esito6 == 0))
            {
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                {
                    _ram.VettoreTerminaliFisici[ii] = temp1[ii];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_LOGICI; ii++)
                {
                    _ram.Terminali[ii].soglie[0] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI)];
                    _ram.Terminali[ii].soglie[1] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 1];
                    _ram.Terminali[ii].soglie[2] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 2];
                    _ram.Terminali[ii].soglie[3] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 3];
                    _ram.Terminali[ii].soglie[4] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 4];
                    _ram.Terminali[ii].bilanciamento = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 5];
                    _ram.Terminali[ii].livelli_1 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 6];
                    _ram.Terminali[ii].livelli_2 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 7];
                    _ram.Terminali[ii].livelli_3 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 8];
                    _ram.Terminali[ii].tempo_mono = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 9];
                    _ram.Terminali[ii].opt_out.opzioni = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 10];
                    _ram.Terminali[ii].tipo_term = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 11];
                }
                ii = 0;
                for (; ii < (general.MAX_NUM_TERMINALI_LOGICI * 2); ii++)
                {
                    _ram.Descrizioni.logici[ii].descrizione = MyGetString(temp3, (ii) * 16, 16);
                    // Zone ii starts at ii * MAX_NUM_DATI_ZONE, so with a stride of 9, zone 2
                    // starts at byte 18. Bytes 0-8 of each record are read, so the stride must be
                    // at least 9.
                    appoggiotriple[0] = temp4[(ii) * general.MAX_NUM_DATI_ZONE];
                    appoggiotriple[1] = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[ii].Aree = BitConverter.ToUInt16(appoggiotriple, 0);
                    _ram.Zone[ii].tipo_zona = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[ii].opzioni = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 3];
                    // opzioni1 is the byte that the 1.0-2.1 layout lacks. Every field after it is
                    // one byte further on than in LeggiTerminali10_20.
                    _ram.Zone[ii].opzioni1 = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x04];
                    _ram.Zone[ii].cicli = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x05];
                    _ram.Zone[ii].durata = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[ii].sensibilita = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[ii].impulsi = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x08];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_USCITE_FISSE; ii++)
                {
                    _ram.Uscite[ii].tempo_mono = temp5[(ii) * 2];
                    _ram.Uscite[ii].opt_out.opzioni = temp5[(ii) * 2 + 1];
                    _ram.Descrizioni.uscitefisse[ii].descrizione = MyGetString(temp6, (ii) * 16, 16);
                }
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Decoder for firmware 5.0 and 5.1. It does everything LeggiTerminali30 does, plus a
        /// seventh read of the Contact ID block, decoded into _ram.VettoreContactIDTerminaliFisici.
        /// ii is an int here, so loop bounds are not limited to 255.
        /// </summary>
        public Boolean LeggiTerminali50(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding myEncoding = new System.Text.ASCIIEncoding();
            byte esito4 = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            byte esito7 = 0xFF;
            int ii = 0;
            byte[] appoggiotriple = new byte[2];
            byte[] temp1 = null;
            byte[] temp2 = null;
            byte[] temp3 = null;
            byte[] temp4 = null;
            byte[] temp5 = null;
            byte[] temp6 = null;
            byte[] temp7 = null;
            esito1 = LeggiTerminaliFisici(ref temp1);
            if (esito1 == 0)
                esito2 = LeggiTerminaliLogici(ref temp2);
            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiTerminaliDescr(ref temp3);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiZone(ref temp4);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteFisse(ref temp5);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito4 == 0))
                esito6 = LeggiUsciteDescr(ref temp6);
            // The Contact ID read runs only when the first six statuses are all 0.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0))
                esito7 = LeggiContactIDTerm(ref temp7);
            // The final check adds esito7, so a failed Contact ID read also leaves _ram unchanged
            // and returns false.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0 & (esito5 == 0)) & (esito6 == 0)&(esito7==0))
            {
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                {
                    _ram.VettoreTerminaliFisici[ii] = temp1[ii];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_LOGICI; ii++)
                {
                    _ram.Terminali[ii].soglie[0] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI)];
                    _ram.Terminali[ii].soglie[1] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 1];
                    _ram.Terminali[ii].soglie[2] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 2];
                    _ram.Terminali[ii].soglie[3] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 3];
                    _ram.Terminali[ii].soglie[4] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 4];
                    _ram.Terminali[ii].bilanciamento = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 5];
                    _ram.Terminali[ii].livelli_1 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 6];
                    _ram.Terminali[ii].livelli_2 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 7];
                    _ram.Terminali[ii].livelli_3 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 8];
                    _ram.Terminali[ii].tempo_mono = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 9];
                    _ram.Terminali[ii].opt_out.opzioni = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 10];
                    _ram.Terminali[ii].tipo_term = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 11];
                }
                ii = 0;
                for (; ii < (general.MAX_NUM_TERMINALI_LOGICI * 2); ii++)
                {
                    _ram.Descrizioni.logici[ii].descrizione = MyGetString(temp3, (ii) * 16, 16);
                    appoggiotriple[0] = temp4[(ii) * general.MAX_NUM_DATI_ZONE];
                    appoggiotriple[1] = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[ii].Aree = BitConverter.ToUInt16(appoggiotriple, 0);
                    _ram.Zone[ii].tipo_zona = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[ii].opzioni = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[ii].opzioni1 = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x04];
                    _ram.Zone[ii].cicli = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x05];
                    _ram.Zone[ii].durata = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[ii].sensibilita = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[ii].impulsi = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x08];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_USCITE_FISSE; ii++)
                {
                    _ram.Uscite[ii].tempo_mono = temp5[(ii) * 2];
                    _ram.Uscite[ii].opt_out.opzioni = temp5[(ii) * 2 + 1];
                    _ram.Descrizioni.uscitefisse[ii].descrizione = MyGetString(temp6, (ii) * 16, 16);
                 }
                ii = 0;
                // The loop decodes two values per physical terminal, which covers all 4 *
                // MAX_NUM_TERMINALI_FISICI bytes read. Each value takes its low byte first: bytes
                // 34 12 hex at 2 * ii and 2 * ii + 1 give 0x1234.
                for (; ii < general.MAX_NUM_TERMINALI_FISICI * 2; ii++) _ram.VettoreContactIDTerminaliFisici[ii] = (UInt16)((temp7[2 * ii + 1] << 8) | temp7[2 * ii]);
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Reads MAX_NUM_TERMINALI_LOGICI + 3 bytes from eep_add_opt_out. LeggiTerminali60 stores
        /// them unchanged as the extra output options.
        /// </summary>
        private byte LeggiOpzioniUscite(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + 3];
            esito = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 3, mappaRam.eep_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 3, 0xFF);
            return esito;
        }

        /// <summary>
        /// Reads a block of the same size as LeggiOpzioniUscite, from eep_icon_out.
        /// LeggiTerminali60 stores it unchanged as the output icons.
        /// </summary>
        private byte LeggiIconeUscite(ref byte[] temp)
        {
            byte esito = 0;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI + 3];
            esito = read_d_d(ref temp, general.MAX_NUM_TERMINALI_LOGICI + 3, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 3, 0xFF);
            return esito;
        }

        /// <summary>
        /// Decoder for firmware 6.0 and for any prefix that LeggiTerminali does not list. It does
        /// everything LeggiTerminali50 does, plus two more reads, for the extra output options and
        /// the output icons. It also fills the _par copies of the physical terminal vector and of
        /// the zone descriptions.
        /// </summary>
        public Boolean LeggiTerminali60(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding myEncoding = new System.Text.ASCIIEncoding();
            byte esito4 = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            byte esito7 = 0xFF;
            byte esito8 = 0xFF;
            byte esito9 = 0xFF;
            int ii = 0;
            byte[] appoggiotriple = new byte[2];
            byte[] temp1 = null;
            byte[] temp2 = null;
            byte[] temp3 = null;
            byte[] temp4 = null;
            byte[] temp5 = null;
            byte[] temp6 = null;
            byte[] temp7 = null;
            byte[] temp8 = null;
            byte[] temp9 = null;
            esito1 = LeggiTerminaliFisici(ref temp1);
            if (esito1 == 0)
                esito2 = LeggiTerminaliLogici(ref temp2);
            if ((esito1 == 0) & (esito2 == 0))
                esito3 = LeggiTerminaliDescr(ref temp3);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0))
                esito4 = LeggiZone(ref temp4);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0))
                esito5 = LeggiUsciteFisse(ref temp5);
            // Unlike the older decoders, each read here runs only when every earlier status is 0.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0))
                esito6 = LeggiUsciteDescr(ref temp6);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0))
                esito7 = LeggiContactIDTerm(ref temp7);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0))
                esito8 = LeggiOpzioniUscite(ref temp8);
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0) & (esito5 == 0) & (esito6 == 0) & (esito7 == 0)&(esito8==0))
                esito9 = LeggiIconeUscite(ref temp9);
            // All nine statuses must be 0 before any field of _ram is written.
            if ((esito1 == 0) & (esito2 == 0) & (esito3 == 0) & (esito4 == 0 & (esito5 == 0)) & (esito6 == 0)&(esito7==0)&(esito8==0)&(esito9==0))
            {
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
                {
                    _ram.VettoreTerminaliFisici[ii] = temp1[ii];
                    // vettfisici_par receives the same byte as VettoreTerminaliFisici for each
                    // physical terminal.
                    _ram.vettfisici_par[ii] = temp1[ii];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_TERMINALI_LOGICI; ii++)
                {
                    _ram.Terminali[ii].soglie[0] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI)];
                    _ram.Terminali[ii].soglie[1] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 1];
                    _ram.Terminali[ii].soglie[2] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 2];
                    _ram.Terminali[ii].soglie[3] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 3];
                    _ram.Terminali[ii].soglie[4] = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 4];
                    _ram.Terminali[ii].bilanciamento = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 5];
                    _ram.Terminali[ii].livelli_1 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 6];
                    _ram.Terminali[ii].livelli_2 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 7];
                    _ram.Terminali[ii].livelli_3 = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 8];
                    _ram.Terminali[ii].tempo_mono = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 9];
                    _ram.Terminali[ii].opt_out.opzioni = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 10];
                    _ram.Terminali[ii].tipo_term = temp2[(ii * general.MAX_NUM_DATI_TERMINALI) + 11];
                }
                ii = 0;
                for (; ii < (general.MAX_NUM_TERMINALI_LOGICI * 2); ii++)
                {
                    // vettdescrizioni_par takes the single raw byte at index ii of the description
                    // block, not the 16-byte slice that the next line decodes.
                    _ram.vettdescrizioni_par[ii] = temp3[ii];
                    _ram.Descrizioni.logici[ii].descrizione = MyGetString(temp3, (ii) * 16, 16);
                    // descrizioni_par gets its own MyGetString result for the same 16 bytes that
                    // go into Descrizioni.logici.
                    _ram.descrizioni_par[ii] = MyGetString(temp3, (ii) * 16, 16);
                    appoggiotriple[0] = temp4[(ii) * general.MAX_NUM_DATI_ZONE];
                    appoggiotriple[1] = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[ii].Aree = BitConverter.ToUInt16(appoggiotriple, 0);
                    _ram.Zone[ii].tipo_zona = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[ii].opzioni = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[ii].opzioni1 = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x04];
                    _ram.Zone[ii].cicli = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x05];
                    _ram.Zone[ii].durata = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[ii].sensibilita = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[ii].impulsi = temp4[(ii) * general.MAX_NUM_DATI_ZONE + 0x08];
                }
                ii = 0;
                for (; ii < general.MAX_NUM_USCITE_FISSE; ii++)
                {
                    _ram.Uscite[ii].tempo_mono = temp5[(ii) * 2];
                    _ram.Uscite[ii].opt_out.opzioni = temp5[(ii) * 2 + 1];
                    _ram.Descrizioni.uscitefisse[ii].descrizione = MyGetString(temp6, (ii) * 16, 16);
                }
                // Clone gives _ram new arrays of MAX_NUM_TERMINALI_LOGICI + 3 bytes, which replace
                // the previous references instead of filling those arrays in place.
                _ram.VettoreAltreOpzioniUscite = (byte[])temp8.Clone();
                _ram.VettoreIconeUscite = (byte[])temp9.Clone();
                ii = 0;
                // Same Contact ID decoding as in LeggiTerminali50: two low-byte-first 16-bit
                // values per physical terminal.
                for (; ii < general.MAX_NUM_TERMINALI_FISICI * 2; ii++) _ram.VettoreContactIDTerminaliFisici[ii] = (UInt16)((temp7[2 * ii + 1] << 8) | temp7[2 * ii]);
            }
            else
                return false;

            return true;
        }
        /// <summary>
        /// Chooses the decoder from the first three characters of _Firmware. For example, "5.1b"
        /// gives "5.1" and LeggiTerminali50, while an unlisted prefix such as "2.2" or "7.0" falls
        /// to LeggiTerminali60. _Firmware must hold at least three characters, or Substring throws
        /// ArgumentOutOfRangeException. The result is the chosen decoder's success flag.
        /// </summary>
        public Boolean LeggiTerminali(ref general.Tag_RAM_Globale _ram)
        {
            bool esito;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    esito = this.LeggiTerminali10_20(ref _ram);
                    break;

                case "3.0":
                case "4.0":
                    esito = this.LeggiTerminali30(ref _ram);
                    break;

                case "5.0":
                case "5.1":
                    esito = this.LeggiTerminali50(ref _ram);
                    break;
                case "6.0":
                    esito = this.LeggiTerminali60(ref _ram);
                    break;
                // Any version not matched above is read with the 6.0 layout.
                default:
                    esito = this.LeggiTerminali60(ref _ram);
                    break;
            }
            return esito;
        }
    }
}
