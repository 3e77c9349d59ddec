/*
 * Packs sections of the global RAM image (_ram) into flat byte buffers and writes them to device
 * memory, or reads such buffers back and unpacks them into _ram. It covers terminals, zones, fixed
 * outputs, icons, keypads and proximity readers, at addresses taken from mappaRam or from
 * AddressZONE and AddressRELE. Every transfer goes through write_d_d or read_d_d, and a byte
 * result of 0 is the only one treated as success; each method returns true only when every
 * transfer it attempted returned 0. ScriviTerminali chooses a terminal layout from the first three
 * characters of _Firmware. Icon, keypad and proximity methods take quale, where 0xFFFF means the
 * whole table in one transfer and any other value means a single record at base address plus
 * record size times quale. The presence-mask writers with a single index read the stored mask, set
 * one bit and write the mask back.
 */
using System;
using System.Text;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        #region Metodi

        #region Scrittura Terminali
        /// <summary>
        /// Builds six buffers from _ram and writes them in a fixed order: physical terminal table,
        /// logical terminal records, reader descriptions, zone records, fixed outputs, relay
        /// descriptions. Each write runs only if every earlier one returned 0. A failure therefore
        /// stops the sequence, leaving earlier regions already written and later ones untouched.
        /// Returns true only when all six writes returned 0.
        /// </summary>
        public bool ScriviTerminali30(ref general.Tag_RAM_Globale _ram)
        {

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte errore_1 = 0xff;
            byte errore_2 = 0xff;
            byte errore_3 = 0xff;
            byte errore_4 = 0xff;
            byte errore_5 = 0xff;
            byte errore_6 = 0xff;
            byte errore_7 = 0xff;
            byte generale = 0;
            byte[] divide_long = new byte[2];
            byte[] divide_int = new byte[2];

            // Sizes: one byte per physical terminal, MAX_NUM_DATI_TERMINALI bytes per logical
            // terminal, 16 text bytes per description, MAX_NUM_DATI_ZONE bytes per zone, two bytes
            // per fixed output; descriptions and zones are twice as many as logical terminals.
            byte[] VetTerminaliFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] VetTerminaliLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] VetLettoriLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] VetConfigurazioneZone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] VetUsciteFisse = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] VetDescrizioniRELE = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] stringa = new byte[16];

            generale = 0;
            // One byte per physical terminal is copied unchanged from VettoreTerminaliFisici.
            for (; generale < general.MAX_NUM_TERMINALI_FISICI; generale++)
                VetTerminaliFisici[generale] = _ram.VettoreTerminaliFisici[generale];

            generale = 0;
            // Each logical terminal owns a record of MAX_NUM_DATI_TERMINALI bytes starting at
            // generale * MAX_NUM_DATI_TERMINALI. Offsets 0 to 11 are filled below, and any bytes
            // past 11 in a longer record stay 0. Example with a 12-byte record: terminal 2 starts
            // at 24 and its tipo_term lands at 35.
            for (; generale < general.MAX_NUM_TERMINALI_LOGICI; generale++)
            {
                // Offsets 0 to 4 hold the five soglie values; bilanciamento and the three livelli
                // follow at 5 to 8.
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[generale].soglie[0];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[generale].soglie[1];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[generale].soglie[2];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[generale].soglie[3];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[generale].soglie[4];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[generale].bilanciamento;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[generale].livelli_1;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[generale].livelli_2;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[generale].livelli_3;
                // A stored tempo_mono of 128 is written as 0; any other value is written
                // unchanged. The zone sensitivity and the output tempo_mono below follow the same
                // rule.
                if (_ram.Terminali[generale].tempo_mono == 128)
                    VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[generale].tempo_mono;
                // Offset 10 takes the raw option byte, offset 11 the terminal type.
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[generale].opt_out.opzioni;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[generale].tipo_term;
            }

            generale = 0;
            // Runs twice per logical terminal, so Descrizioni.logici and Zone must both hold at
            // least 2 × MAX_NUM_TERMINALI_LOGICI entries.
            for (; generale < general.MAX_NUM_TERMINALI_LOGICI * 2; generale++)
            {
                // PadRight fills short descriptions with spaces up to 16 characters but does not
                // shorten longer ones; only the first 16 bytes returned by MyGetBytes are copied,
                // giving each description a fixed 16-byte slot. Example: an 8-character name
                // becomes its 8 bytes followed by 8 spaces.
                stringa = MyGetBytes(_ram.Descrizioni.logici[generale].descrizione.PadRight(16, (char)32));
                for (byte t = 0; t < 16; t++)
                    VetLettoriLogici[generale * 16 + t] = stringa[t];

                // BitConverter.GetBytes returns Aree in host byte order and only the first two
                // bytes are kept; on a little-endian host these are the low 16 bits, low byte at
                // offset 0.
                divide_long = BitConverter.GetBytes(_ram.Zone[generale].Aree);
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE] = divide_long[0];
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 1] = divide_long[1];
                // The remaining zone fields take one byte each at offsets 2 to 8 of the record;
                // zone 1 with a 9-byte record starts at 9.
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[generale].tipo_zona;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[generale].opzioni;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[generale].opzioni1;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[generale].cicli;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[generale].durata;
                // A sensitivity of 128 is stored as 0, as with tempo_mono.
                if (_ram.Zone[generale].sensibilita == 128)
                    VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 7] = 0;
                else
                    VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[generale].sensibilita;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[generale].impulsi;
            }

            generale = 0;
            // Each fixed output gets two bytes, its time at offset 0 and its option byte at offset
            // 1, while its 16-byte description goes to a separate buffer at generale * 16.
            for (; generale < general.MAX_NUM_USCITE_FISSE; generale++)
            {
                if (_ram.Uscite[generale].tempo_mono == 128)
                    VetUsciteFisse[generale * 2] = 0;
                else
                    VetUsciteFisse[generale * 2] = _ram.Uscite[generale].tempo_mono;
                VetUsciteFisse[generale * 2 + 1] = _ram.Uscite[generale].opt_out.opzioni;

                stringa = MyGetBytes(_ram.Descrizioni.uscitefisse[generale].descrizione.PadRight(16, (char)32));
                for (byte t = 0; t < 16; t++)
                    VetDescrizioniRELE[generale * 16 + t] = stringa[t];
            }

            // Every transfer in this file passes the byte count twice and 0xff last; only a
            // returned 0 lets the next write proceed.
            errore_1 = write_d_d(VetTerminaliFisici, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xff);
            if (errore_1 == 0)
                errore_2 = write_d_d(VetTerminaliLogici, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff);
            // Reader descriptions are written to AddressZONE, a member of this class rather than a
            // mappaRam constant.
            if ((errore_1 == 0) & (errore_2 == 0))
                errore_3 = write_d_d(VetLettoriLogici, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0))
                errore_4 = write_d_d(VetConfigurazioneZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xff);
            // Fixed-output settings go to eep_prg_term_onboard, then their descriptions to
            // AddressRELE.
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0))
                errore_5 = write_d_d(VetUsciteFisse, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0) & (errore_5 == 0))
                errore_6 = write_d_d(VetDescrizioniRELE, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xff);
            // The errore values start at 0xff, so a write skipped after an earlier failure also
            // counts as failed here.
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0) & (errore_5 == 0) & (errore_6 == 0))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Builds the same six buffers with the same layout and write order as ScriviTerminali30.
        /// It adds a seventh write of per-physical-terminal numbers to eep_cid_numbers, made only
        /// after the first six succeed. Returns true only when all seven writes returned 0.
        /// </summary>
        public bool ScriviTerminali50(ref general.Tag_RAM_Globale _ram)
        {

            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte errore_1 = 0xff;
            byte errore_2 = 0xff;
            byte errore_3 = 0xff;
            byte errore_4 = 0xff;
            byte errore_5 = 0xff;
            byte errore_6 = 0xff;
            byte errore_7 = 0xff;
            byte errore_8 = 0xff;
            int generale = 0;
            byte[] divide_long = new byte[2];
            byte[] divide_int = new byte[2];

            byte[] VetTerminaliFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] VetTerminaliLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] VetLettoriLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] VetConfigurazioneZone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] VetUsciteFisse = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] VetDescrizioniRELE = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            // Four bytes per physical terminal: two 16-bit entries, each stored as two bytes.
            byte[] VettoreNumeri = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] stringa = new byte[16];

            generale = 0;
            for (; generale < general.MAX_NUM_TERMINALI_FISICI; generale++)
                VetTerminaliFisici[generale] = _ram.VettoreTerminaliFisici[generale];

            // Logical terminal records use exactly the offsets described for ScriviTerminali30,
            // including the 128-to-0 rule for tempo_mono.
            generale = 0;
            for (; generale < general.MAX_NUM_TERMINALI_LOGICI; generale++)
            {
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[generale].soglie[0];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[generale].soglie[1];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[generale].soglie[2];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[generale].soglie[3];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[generale].soglie[4];
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[generale].bilanciamento;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[generale].livelli_1;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[generale].livelli_2;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[generale].livelli_3;
                if (_ram.Terminali[generale].tempo_mono == 128)
                    VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[generale].tempo_mono;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[generale].opt_out.opzioni;
                VetTerminaliLogici[generale * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[generale].tipo_term;
            }

            generale = 0;
            // Descriptions and zone records follow the same 16-byte and MAX_NUM_DATI_ZONE strides
            // as in ScriviTerminali30.
            for (; generale < general.MAX_NUM_TERMINALI_LOGICI * 2; generale++)
            {
                stringa = MyGetBytes(_ram.Descrizioni.logici[generale].descrizione.PadRight(16, (char)32));
                for (byte t = 0; t < 16; t++)
                    VetLettoriLogici[generale * 16 + t] = stringa[t];

                divide_long = BitConverter.GetBytes(_ram.Zone[generale].Aree);
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE] = divide_long[0];
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 1] = divide_long[1];
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[generale].tipo_zona;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[generale].opzioni;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[generale].opzioni1;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[generale].cicli;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[generale].durata;
                if (_ram.Zone[generale].sensibilita == 128)
                    VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 7] = 0;
                else
                    VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[generale].sensibilita;
                VetConfigurazioneZone[generale * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[generale].impulsi;
            }

            generale = 0;
            for (; generale < general.MAX_NUM_USCITE_FISSE; generale++)
            {
                if (_ram.Uscite[generale].tempo_mono == 128)
                    VetUsciteFisse[generale * 2] = 0;
                else
                    VetUsciteFisse[generale * 2] = _ram.Uscite[generale].tempo_mono;
                VetUsciteFisse[generale * 2 + 1] = _ram.Uscite[generale].opt_out.opzioni;

                stringa = MyGetBytes(_ram.Descrizioni.uscitefisse[generale].descrizione.PadRight(16, (char)32));
                for (byte t = 0; t < 16; t++)
                    VetDescrizioniRELE[generale * 16 + t] = stringa[t];
            }

            // Reads 2 × MAX_NUM_TERMINALI_FISICI entries of VettoreContactIDTerminaliFisici and
            // stores each one low byte first. Example: entry 3 holding 0x1234 gives
            // VettoreNumeri[6] = 0x34 and VettoreNumeri[7] = 0x12.
            generale = 0;
            for (; generale < general.MAX_NUM_TERMINALI_FISICI * 2; generale++)
            {
                // The byte cast keeps only eight bits, so after the shift any bits above bit 15 of
                // the entry are dropped.
                VettoreNumeri[2 * generale + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[generale] >> 8);
                VettoreNumeri[2 * generale] = (byte)_ram.VettoreContactIDTerminaliFisici[generale];
            }

            errore_1 = write_d_d(VetTerminaliFisici, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xff);
            if (errore_1 == 0)
                errore_2 = write_d_d(VetTerminaliLogici, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0))
                errore_3 = write_d_d(VetLettoriLogici, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressZONE, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0))
                errore_4 = write_d_d(VetConfigurazioneZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0))
                errore_5 = write_d_d(VetUsciteFisse, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0) & (errore_5 == 0))
                errore_6 = write_d_d(VetDescrizioniRELE, general.MAX_NUM_USCITE_FISSE * 16, AddressRELE, general.MAX_NUM_USCITE_FISSE * 16, 0xff);
            // The contact-number block is written last, so an earlier failure leaves it unwritten.
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0) & (errore_5 == 0) & (errore_6 == 0))
                errore_7 = write_d_d(VettoreNumeri, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.eep_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 0xff);
            if ((errore_1 == 0) & (errore_2 == 0) & (errore_3 == 0) & (errore_4 == 0) & (errore_5 == 0) & (errore_6 == 0) & (errore_7 == 0))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Dispatches on the first three characters of _Firmware. "1.0", "2.0" and "2.1" go to
        /// ScriviTerminali10_20; "3.0" and "4.0" go to ScriviTerminali30; "5.0", "5.1" and any
        /// other prefix go to ScriviTerminali50. Example: "4.0.7" yields "4.0" and uses the 30
        /// layout. Substring(0, 3) throws ArgumentOutOfRangeException when _Firmware has fewer than
        /// three characters.
        /// </summary>
        public bool ScriviTerminali(ref general.Tag_RAM_Globale _ram)
        {
            bool z;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    z = ScriviTerminali10_20(ref _ram);
                    break;

                case "3.0":
                case "4.0":
                    z = ScriviTerminali30(ref _ram);
                    break;

                case "5.0":
                case "5.1":
                    z = ScriviTerminali50(ref _ram);
                    break;

                // Unlisted prefixes, for instance "6.0", get the layout that includes contact
                // numbers.
                default:
                    z = ScriviTerminali50(ref _ram);
                    break;
            }
            return z;

        }
        #endregion
        #region Icone

        #region leggiicone
        /// <summary>
        /// Loads icon bytes into _ram.Icona. With quale 0xFFFF it reads MAX_NUM_STRUCT_ICONA bytes
        /// from eep_icon_16x20 in one transfer and splits them into MAX_NUM_ICONE records of
        /// MAX_NUM_DATI_ICONA bytes. Otherwise it reads only record quale from eep_icon_16x20 +
        /// MAX_NUM_DATI_ICONA × quale; quale 3 reads the fourth record. _ram changes only after a
        /// read returns 0; on failure it is left as it was and false is returned.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {

            byte errore = 0xff;
            byte[] VetIcone;
            byte x, y;

            if (quale == 0xFFFF)
            {
                VetIcone = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                errore = read_d_d(VetIcone, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xff);
                if (errore == 0)
                {
                    x = 0;
                    // Indexes VetIcone up to MAX_NUM_ICONE × MAX_NUM_DATI_ICONA, so
                    // MAX_NUM_STRUCT_ICONA must be at least that product.
                    for (; x < general.MAX_NUM_ICONE; x++)
                    {
                        y = 0;
                        for (; y < general.MAX_NUM_DATI_ICONA; y++)
                            _ram.Icona[x].DatiIco.dati[y] = VetIcone[x * general.MAX_NUM_DATI_ICONA + y];
                    }
                }
                else
                    return false;
            }
            else
            {
                VetIcone = new byte[general.MAX_NUM_DATI_ICONA];
                // quale is not range-checked here and must be a valid index into _ram.Icona.
                errore = read_d_d(VetIcone, general.MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 0xff);
                if (errore == 0)
                {
                    y = 0;
                    for (; y < general.MAX_NUM_DATI_ICONA; y++)
                        _ram.Icona[quale].DatiIco.dati[y] = VetIcone[y];
                }
                else
                    return false;
            }

            return true;

        }
        #endregion
        #region scriviicone
        /// <summary>
        /// Mirror of LeggiIcone: copies icon bytes from _ram into a buffer at the same offsets,
        /// then writes either the whole table or the single record quale. Returns true only if the
        /// write returned 0.
        /// </summary>
        public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] VetIcone;
            byte x, y;

            if (quale == 0xFFFF)
            {
                // Bytes beyond MAX_NUM_ICONE × MAX_NUM_DATI_ICONA, if the table is larger, stay 0
                // and are written with the rest.
                VetIcone = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                x = 0;
                for (; x < general.MAX_NUM_ICONE; x++)
                {
                    y = 0;
                    for (; y < general.MAX_NUM_DATI_ICONA; y++)
                        VetIcone[x * general.MAX_NUM_DATI_ICONA + y] = _ram.Icona[x].DatiIco.dati[y];
                }
                errore = write_d_d(VetIcone, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                VetIcone = new byte[general.MAX_NUM_DATI_ICONA];
                y = 0;
                for (; y < general.MAX_NUM_DATI_ICONA; y++)
                    VetIcone[y] = _ram.Icona[quale].DatiIco.dati[y];
                // The single-record address is computed exactly as in LeggiIcone, so a record
                // written here reads back at the same index.
                errore = write_d_d(VetIcone, general.MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
        }
        #endregion
        #endregion

        #region ---- Tastiere ----
        /// <summary>
        /// Reads the keypad presence bytes and builds a 16-bit mask with byte 0 as the low half and
        /// byte 1 as the high half; bytes 0x05, 0x01 give 0x0105. On a failed read,
        /// DevPresenti.Tastiere is left unchanged.
        /// </summary>
        public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram)
        {

            byte errore = 0xff;
            byte[] VetTastPresenti = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            errore = read_d_d(VetTastPresenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff);
            if (errore == 0)
            {
                // Uses only the first two bytes, so MAX_NUM_STRUCT_TASTIERE_PRESENTI must be at
                // least 2.
                _ram.DevPresenti.Tastiere = (UInt16)(((UInt16)VetTastPresenti[0]) + (((UInt16)VetTastPresenti[1]) << 8));
            }
            else
                return false;

            return true;

        }
        /// <summary>
        /// With quale 0xFFFF it writes the whole mask from _ram.DevPresenti.Tastiere. Any other
        /// value performs a read-modify-write on the device: read the stored mask, set bit quale
        /// through SetBit16, write it back. That path neither reads nor updates _ram and only sets
        /// the bit, never clears it.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] VetTastPresenti;
            if (quale == 0xFFFF)
            {
                VetTastPresenti = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                // The mask is split low byte first, matching how LeggiTastiereConfigurate rebuilds
                // it.
                VetTastPresenti[0] = (byte)(_ram.DevPresenti.Tastiere & 0x00FF);
                VetTastPresenti[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00) >> 8);
                errore = write_d_d(VetTastPresenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                VetTastPresenti = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                // Reading first keeps the other keypads' bits as the device currently holds them;
                // if this read fails, false is returned and nothing is written.
                errore = read_d_d(VetTastPresenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff);
                UInt16 tastiere = 0x00;
                if (errore == 0)
                {
                    tastiere = (UInt16)(((UInt16)VetTastPresenti[0]) + (((UInt16)VetTastPresenti[1]) << 8));
                }
                else
                    return false;
                // quale is narrowed to byte before being passed to SetBit16.
                tastiere = myLib.general.SetBit16(tastiere, (byte)(quale), true);
                VetTastPresenti[0] = (byte)(tastiere & 0x00FF);
                VetTastPresenti[1] = (byte)((tastiere & 0xFF00) >> 8);
                errore = write_d_d(VetTastPresenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
        }

        #region leggitastiere
        /// <summary>
        /// Unpacks keypad records. Each record holds aree low byte at offset 0 and high byte at 1,
        /// then three bytes per function key (tipo, parametro, option byte), then flags at 2 + 3 ×
        /// MAX_NUM_F_TASTIERE. Example: key 1 uses offsets 5, 6 and 7. quale selects whole table or
        /// one record as for icons.
        /// </summary>
        public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {

            byte errore = 0xff;
            byte[] VetTast;
            byte cnt = 0, x, y;

            if (quale == 0xFFFF)
            {
                VetTast = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                errore = read_d_d(VetTast, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff);
                if (errore == 0)
                {
                    cnt = 0;
                    for (x = 0; x < general.MAX_NUM_TASTIERE; x++)
                    {
                        // cnt is the offset inside the current record and restarts at 2 for every
                        // keypad, just after the two aree bytes.
                        _ram.tastiere[x].aree = (UInt16)(((UInt16)VetTast[x * general.MAX_NUM_DATI_TASTIERE]) + (((UInt16)VetTast[x * general.MAX_NUM_DATI_TASTIERE + 1]) << 8));
                        cnt = 2;
                        for (y = 0; y < general.MAX_NUM_F_TASTIERE; y++)
                        {
                            _ram.tastiere[x].tasti_funzione[y].tipo = VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt];
                            cnt++;
                            _ram.tastiere[x].tasti_funzione[y].parametro = VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt];
                            cnt++;
                            _ram.tastiere[x].tasti_funzione[y].opzioni.opzioni = VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt];
                            cnt++;
                        }
                        // After the key loop, cnt points just past the last key triple, which is
                        // where flags sits.
                        _ram.tastiere[x].flags = VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt];
                    }
                }
                else
                {
                    return false;
                }

            }
            else
            {
                VetTast = new byte[general.MAX_NUM_DATI_TASTIERE];
                // A single record is read from eep_prg_tastiere + MAX_NUM_DATI_TASTIERE × quale,
                // using the same in-record offsets as the bulk branch.
                errore = read_d_d(VetTast, general.MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xff);
                cnt = 0;
                if (errore == 0)
                {
                    _ram.tastiere[quale].aree = (UInt16)(((UInt16)VetTast[0]) + (((UInt16)VetTast[1]) << 8));
                    cnt = 2;
                    for (y = 0; y < general.MAX_NUM_F_TASTIERE; y++)
                    {
                        _ram.tastiere[quale].tasti_funzione[y].tipo = VetTast[cnt];
                        cnt++;
                        _ram.tastiere[quale].tasti_funzione[y].parametro = VetTast[cnt];
                        cnt++;
                        _ram.tastiere[quale].tasti_funzione[y].opzioni.opzioni = VetTast[cnt];
                        cnt++;
                    }
                    _ram.tastiere[quale].flags = VetTast[cnt];
                }
                else
                {
                    return false;
                }

            }
            return true;

        }
        #endregion
        #region scriviTastiere
        /// <summary>
        /// Packs keypad records in exactly the layout LeggiTastiere reads back (aree low and high,
        /// three bytes per key, flags), then writes either the whole table or the single record
        /// quale. Returns true only if the write returned 0.
        /// </summary>
        public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] VetTast;
            byte cnt = 0, x, y;


            if (quale == 0xFFFF)
            {
                VetTast = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];

                x = 0;
                for (; x < general.MAX_NUM_TASTIERE; x++)
                {
                    // cnt is reset for every keypad so each record's offsets start from its own
                    // base.
                    cnt = 0;
                    VetTast[x * general.MAX_NUM_DATI_TASTIERE] = (byte)(_ram.tastiere[x].aree & 0xFF);
                    cnt++;
                    VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt] = (byte)((_ram.tastiere[x].aree & 0xFF00) >> 8);
                    cnt++;
                    y = 0;
                    for (; y < general.MAX_NUM_F_TASTIERE; y++)
                    {
                        VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt] = _ram.tastiere[x].tasti_funzione[y].tipo;
                        cnt++;
                        VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt] = _ram.tastiere[x].tasti_funzione[y].parametro;
                        cnt++;
                        VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt] = _ram.tastiere[x].tasti_funzione[y].opzioni.opzioni;
                        cnt++;
                    }
                    VetTast[x * general.MAX_NUM_DATI_TASTIERE + cnt] = _ram.tastiere[x].flags;
                }
                errore = write_d_d(VetTast, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // In this branch cnt is still 0 from its declaration, so the first byte is aree's
                // low half and cnt advances from there.
                VetTast = new byte[general.MAX_NUM_DATI_TASTIERE];
                VetTast[0] = (byte)(_ram.tastiere[quale].aree & 0xFF);
                cnt++;
                VetTast[cnt] = (byte)((_ram.tastiere[quale].aree & 0xFF00) >> 8);
                cnt++;
                y = 0;
                for (; y < general.MAX_NUM_F_TASTIERE; y++)
                {
                    VetTast[cnt] = _ram.tastiere[quale].tasti_funzione[y].tipo;
                    cnt++;
                    VetTast[cnt] = _ram.tastiere[quale].tasti_funzione[y].parametro;
                    cnt++;
                    VetTast[cnt] = _ram.tastiere[quale].tasti_funzione[y].opzioni.opzioni;
                    cnt++;
                }
                VetTast[cnt] = _ram.tastiere[quale].flags;
                // Written at the same address LeggiTastiere reads for this index.
                errore = write_d_d(VetTast, general.MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }

        }
        #endregion


        #endregion


        #region ---- Proxi ----
        /// <summary>
        /// Reads the proximity presence bytes into an 8-byte buffer and copies them into a
        /// zero-filled 8-byte array, so bytes not read stay 0. It then converts them with
        /// BitConverter.ToUInt64 in host byte order and stores the result in DevPresenti.Proxi.
        /// MAX_NUM_STRUCT_PROXI_PRESENTI must not exceed 8.
        /// </summary>
        public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram)
        {

            byte errore = 0xff;
            byte[] VetProxiPresenti = new byte[8];
            byte[] appoggio = new byte[8];

            errore = read_d_d(VetProxiPresenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xff);
            if (errore == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    appoggio[i] = VetProxiPresenti[i];
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(appoggio, 0);
            }
            else
                return false;

            return true;

        }
        /// <summary>
        /// 64-bit counterpart of ScriviConfigurazioneTastiere. With quale 0xFFFF it writes the
        /// first MAX_NUM_STRUCT_PROXI_PRESENTI bytes of DevPresenti.Proxi, so higher bytes of the
        /// value are not stored. Otherwise it reads the stored mask, sets bit quale and writes it
        /// back without touching _ram.
        /// </summary>
        public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte errore = 0xff;
            byte[] VetProxiPresenti;
            byte[] appoggio;
            byte x;
            if (quale == 0xFFFF)
            {
                VetProxiPresenti = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                appoggio = new byte[8];
                // GetBytes uses host byte order, matching ToUInt64 in LeggiProxiConfigurati, so a
                // mask written here reads back unchanged on the same host.
                appoggio = System.BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                x = 0;
                for (; x < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; x++)
                    VetProxiPresenti[x] = appoggio[x];
                errore = write_d_d(VetProxiPresenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                VetProxiPresenti = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                appoggio = new byte[8];
                errore = read_d_d(VetProxiPresenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xff);
                UInt64 proxi = 0;
                if (errore == 0)
                {
                    x = 0;
                    for (; x < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; x++)
                        appoggio[x] = VetProxiPresenti[x];
                    // Bytes 6 and 7 are forced to 0 before conversion, so the mask read from the
                    // device contributes at most 48 bits whatever it holds there.
                    appoggio[6] = 0;
                    appoggio[7] = 0;
                    proxi = BitConverter.ToUInt64(appoggio, 0);
                }
                else
                    return false;
                // quale is narrowed to byte for SetBit64; the updated value is split back into
                // bytes and only the first MAX_NUM_STRUCT_PROXI_PRESENTI are written.
                proxi = myLib.general.SetBit64(proxi, (byte)(quale), true);
                appoggio = System.BitConverter.GetBytes(proxi);
                x = 0;
                for (; x < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; x++)
                    VetProxiPresenti[x] = appoggio[x];
                errore = write_d_d(VetProxiPresenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xff);
                if (errore == 0)
                    return true;
                else
                    return false;
            }
        }

        #region leggiproxi
        /// <summary>
        /// Unpacks proximity reader records. aree sits at offsets 0 and 1, low byte first, followed
        /// by tipo and parametro pairs for rosso (2, 3), giallo (4, 5), verde (6, 7) and blu (8,
        /// 9). quale 0xFFFF reads the whole table; any other value reads only that record. _ram
        /// changes only after a read returns 0.
        /// </summary>
        public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {

            byte errore = 0xff;
            byte[] VetProxi;
            byte p;

            if (quale == 0xFFFF)
            {
                VetProxi = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                errore = read_d_d(VetProxi, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xff);
                if (errore == 0)
                {
                    // Each reader's record starts at p * MAX_NUM_DATI_PROXI; reader 2 with a
                    // 10-byte record starts at 20.
                    for (p = 0; p < general.MAX_NUM_PROXI; p++)
                    {
                        _ram.proxi[p].aree = (UInt16)(((UInt16)VetProxi[p * general.MAX_NUM_DATI_PROXI]) + (((UInt16)VetProxi[p * general.MAX_NUM_DATI_PROXI + 1]) << 8));
                        _ram.proxi[p].mod_ins_rosso.tipo = VetProxi[p * general.MAX_NUM_DATI_PROXI + 2];
                        _ram.proxi[p].mod_ins_rosso.parametro = VetProxi[p * general.MAX_NUM_DATI_PROXI + 3];
                        _ram.proxi[p].mod_ins_giallo.tipo = VetProxi[p * general.MAX_NUM_DATI_PROXI + 4];
                        _ram.proxi[p].mod_ins_giallo.parametro = VetProxi[p * general.MAX_NUM_DATI_PROXI + 5];
                        _ram.proxi[p].mod_ins_verde.tipo = VetProxi[p * general.MAX_NUM_DATI_PROXI + 6];
                        _ram.proxi[p].mod_ins_verde.parametro = VetProxi[p * general.MAX_NUM_DATI_PROXI + 7];
                        _ram.proxi[p].mod_ins_blu.tipo = VetProxi[p * general.MAX_NUM_DATI_PROXI + 8];
                        _ram.proxi[p].mod_ins_blu.parametro = VetProxi[p * general.MAX_NUM_DATI_PROXI + 9];
                    }
                }
                else
                {
                    return false;
                }

            }
            else
            {
                VetProxi = new byte[general.MAX_NUM_DATI_PROXI];
                // A single record is read from eep_prg_proxi + MAX_NUM_DATI_PROXI × quale; quale
                // is not range-checked against _ram.proxi.
                errore = read_d_d(VetProxi, general.MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + general.MAX_NUM_DATI_PROXI * quale, general.MAX_NUM_DATI_PROXI, 0xff);
                if (errore == 0)
                {
                    _ram.proxi[quale].aree = (UInt16)(((UInt16)VetProxi[0]) + (((UInt16)VetProxi[1]) << 8));
                    _ram.proxi[quale].mod_ins_rosso.tipo = VetProxi[2];
                    _ram.proxi[quale].mod_ins_rosso.parametro = VetProxi[3];
                    _ram.proxi[quale].mod_ins_giallo.tipo = VetProxi[4];
                    _ram.proxi[quale].mod_ins_giallo.parametro = VetProxi[5];
                    _ram.proxi[quale].mod_ins_verde.tipo = VetProxi[6];
                    _ram.proxi[quale].mod_ins_verde.parametro = VetProxi[7];
                    _ram.proxi[quale].mod_ins_blu.tipo = VetProxi[8];
                    _ram.proxi[quale].mod_ins_blu.parametro = VetProxi[9];
                }
                else
                {
                    return false;
                }

            }
            return true;

        }
        #endregion
        #endregion


        #endregion


    }
}
