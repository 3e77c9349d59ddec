/*
 * Moves user-code records, their PINs, the user-code enable bytes and key records between the
 * in-memory Tag_RAM_Globale structure and fixed areas of device memory addressed through mappaRam,
 * using read_d_d and write_d_d, which the code treats as successful only when they return 0x00.
 * Each record is packed as a fixed-stride byte block with 16-bit values stored little-endian. A
 * quale of 0xFFFF moves the whole table in one transfer, while any other value addresses a single
 * record at base plus quale times the stride. ScriviCodici and LeggiChiavi pick a layout from the
 * first three characters of _Firmware. Readers skip records that IsDefault flags, so those entries
 * in _ram keep what they held before, and key enable flags live in a separate bitmap, one bit per
 * key.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;

using System.Xml.Schema;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Data.Sql;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Text;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Decodes code records into _ram.Codici in the byte order that ScriviCodici10_50 encodes,
        /// without the tipo_cod_utente byte, so a write followed by a read returns the same fields.
        /// It returns false only when the memory read fails; records skipped as default still yield
        /// true. Any quale other than 0xFFFF must be a valid index into _ram.Codici, or the
        /// indexing throws.
        /// </summary>
        public bool LeggiCodici10_50(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Any value other than 0x00 from read_d_d counts as failure; starting at 0xFF means
            // nothing is treated as success before a read runs.
            byte rc = 0xFF;
            int ptr = 0;

            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                // The whole table is fetched in one read, and record n starts at byte n *
                // MAX_NUM_DATI_CODICI inside this buffer.
                byte[] x = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                rc = read_d_d(ref x, (int)mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, (int)mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
                if (rc == 0x00)
                {
                    for (byte codici = 0; codici < general.MAX_NUM_CODICI; codici++)
                    {
                        // IsDefault gets the record index and record length. A record it reports
                        // as default is left untouched in _ram rather than cleared, so values from
                        // an earlier load survive.
                        if (!IsDefault(x, codici, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                        {
                            // Little-endian 16-bit value: bytes 0x34 then 0x12 give 0x34 + (0x12
                            // << 8) = 0x1234.
                            _ram.Codici[codici].aree = (UInt16)(x[codici * general.MAX_NUM_DATI_CODICI] + (x[codici * general.MAX_NUM_DATI_CODICI + 1] << 8));
                            _ram.Codici[codici].menu_abilitati = (UInt16)(x[codici * general.MAX_NUM_DATI_CODICI + 2] + (x[codici * general.MAX_NUM_DATI_CODICI + 3] << 8));

                            // Offset 4 follows the two 16-bit words. Each function key then takes
                            // two bytes, tipo then parametro, so with k function keys the generic
                            // keys begin at 4 + 2k.
                            ptr = 4;
                            for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                            {
                                _ram.Codici[codici].tasti_funzione[i].tipo = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                                _ram.Codici[codici].tasti_funzione[i].parametro = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                            }

                            for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                            {
                                _ram.Codici[codici].tasti_generici[i].tipo = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                                _ram.Codici[codici].tasti_generici[i].parametro = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                            }
                            // After the key pairs come one options byte and one timer byte, then
                            // one byte per output mask, in that fixed order.
                            _ram.Codici[codici].opzioni.byte_opzioni = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                            _ram.Codici[codici].timer = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                            for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                            {
                                _ram.Codici[codici].out_enable[mascaraUscite] = x[codici * general.MAX_NUM_DATI_CODICI + ptr]; ptr++;
                            }
                        }
                    }
                }
                else { return false; }
            }
            else
            {
                byte[] x = new byte[general.MAX_NUM_DATI_CODICI];
                // Single record: the address is base plus quale times the record size, so quale 3
                // reads at eep_prg_codici + 3 * MAX_NUM_DATI_CODICI, and offsets inside x then
                // start at 0.
                rc = read_d_d(ref x, (int)general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (int)general.MAX_NUM_DATI_CODICI * quale, (int)general.MAX_NUM_DATI_CODICI, 0xFF);

                if (rc == 0x00)
                {
                    // Index 0 here because x holds only this one record.
                    if (!IsDefault(x, 0, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                    {
                        ptr = 0;

                        _ram.Codici[quale].aree = (UInt16)(x[0] + (x[0 + 1] << 8));
                        _ram.Codici[quale].menu_abilitati = (UInt16)(x[0 + 2] + (x[0 + 3] << 8));

                        ptr = 4;
                        for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[quale].tasti_funzione[i].tipo = x[ptr]; ptr++;
                            _ram.Codici[quale].tasti_funzione[i].parametro = x[ptr]; ptr++;
                        }

                        for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[quale].tasti_generici[i].tipo = x[ptr]; ptr++;
                            _ram.Codici[quale].tasti_generici[i].parametro = x[ptr]; ptr++;
                        }

                        _ram.Codici[quale].opzioni.byte_opzioni = x[ptr]; ptr++;
                        _ram.Codici[quale].timer = x[ptr]; ptr++;
                        for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                        {
                            _ram.Codici[quale].out_enable[mascaraUscite] = x[ptr]; ptr++;
                        }
                    }
                }
                else { return false; }
            }

            return true;
        }

        /// <summary>
        /// Chooses the encoder from the first three characters of _Firmware. "1.0" through "5.0"
        /// use the layout without tipo_cod_utente, while "5.1", "6.0" and every unlisted string use
        /// ScriviCodici51. A _Firmware shorter than three characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean rc = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    rc = ScriviCodici10_50(ref _ram, quale);
                    break;
                case "5.1":
                case "6.0":
                    rc = ScriviCodici51(ref _ram, quale);
                    break;
                default:
                    rc = ScriviCodici51(ref _ram, quale);
                    break;
            }
            return rc;
        }

        /// <summary>
        /// Encodes _ram.Codici in the same byte order that LeggiCodici10_50 decodes, then appends
        /// tipo_cod_utente right after the output masks. The record stride MAX_NUM_DATI_CODICI must
        /// cover that extra byte, because the next record starts exactly one stride later.
        /// </summary>
        public bool ScriviCodici51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            int ptr = 0;

            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                // All records are packed into one buffer and sent in a single write, so nothing
                // reaches memory until every record has been encoded.
                byte[] WrBuffer = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                for (byte codici = 0; codici < general.MAX_NUM_CODICI; codici++)
                {
                    ptr = 0;

                    // Low byte first: aree 0x1234 becomes 0x34 at offset 0 and 0x12 at offset 1.
                    // Masking with 0xFF00 before the shift isolates the high byte.
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[codici].aree & 0x00FF);
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[codici].aree & 0xFF00) >> 8);

                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[codici].menu_abilitati & 0x00FF);
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[codici].menu_abilitati & 0xFF00) >> 8);

                    ptr = 4;
                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_funzione[i].tipo; ptr++;
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_funzione[i].parametro; ptr++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_generici[i].tipo; ptr++;
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_generici[i].parametro; ptr++;
                    }
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].opzioni.byte_opzioni; ptr++;
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].timer; ptr++;
                    for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].out_enable[mascaraUscite]; ptr++;
                    }
                    // No ptr++ follows because tipo_cod_utente is the last field of the record;
                    // the next iteration resets ptr anyway.
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tipo_cod_utente;
                }
                // Returns true only when the single block write reports 0x00.
                rc = write_d_d(WrBuffer, (int)mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, (int)mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
            else
            {
                // Single record: it is encoded from offset 0 and then written at eep_prg_codici +
                // quale * MAX_NUM_DATI_CODICI, which overwrites only that slot.
                byte[] x = new byte[general.MAX_NUM_DATI_CODICI];

                ptr = 0;

                x[0] = (byte)(_ram.Codici[quale].aree & 0xFF);
                x[1] = (byte)((_ram.Codici[quale].aree & 0xFF00) >> 8);

                x[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0xFF);
                x[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);

                ptr = 4;
                for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                {
                    x[ptr] = _ram.Codici[quale].tasti_funzione[i].tipo; ptr++;
                    x[ptr] = _ram.Codici[quale].tasti_funzione[i].parametro; ptr++;
                }

                for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                {
                    x[ptr] = _ram.Codici[quale].tasti_generici[i].tipo; ptr++;
                    x[ptr] = _ram.Codici[quale].tasti_generici[i].parametro; ptr++;
                }
                x[ptr] = _ram.Codici[quale].opzioni.byte_opzioni; ptr++;
                x[ptr] = _ram.Codici[quale].timer; ptr++;
                for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                {
                    x[ptr] = _ram.Codici[quale].out_enable[mascaraUscite]; ptr++;
                }

                // Same trailing byte as in the whole-table branch, so both paths produce identical
                // records.
                x[ptr] = _ram.Codici[quale].tipo_cod_utente;

                rc = write_d_d(x, (int)general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (int)general.MAX_NUM_DATI_CODICI * quale, (int)general.MAX_NUM_DATI_CODICI, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
        }

        /// <summary>
        /// Same encoding as ScriviCodici51 minus tipo_cod_utente. Any bytes after the output masks
        /// inside each record are sent as zero, because a new byte array starts zeroed.
        /// </summary>
        public bool ScriviCodici10_50(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            int ptr = 0;

            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                byte[] WrBuffer = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                for (byte codici = 0; codici < general.MAX_NUM_CODICI; codici++)
                {
                    ptr = 0;

                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[codici].aree & 0x00FF);
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[codici].aree & 0xFF00) >> 8);

                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[codici].menu_abilitati & 0x00FF);
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[codici].menu_abilitati & 0xFF00) >> 8);

                    ptr = 4;
                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_funzione[i].tipo; ptr++;
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_funzione[i].parametro; ptr++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_generici[i].tipo; ptr++;
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].tasti_generici[i].parametro; ptr++;
                    }
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].opzioni.byte_opzioni; ptr++;
                    WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].timer; ptr++;
                    for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                    {
                        WrBuffer[codici * general.MAX_NUM_DATI_CODICI + ptr] = _ram.Codici[codici].out_enable[mascaraUscite]; ptr++;
                    }
                }
                rc = write_d_d(WrBuffer, (int)mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, (int)mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
            else
            {
                byte[] x = new byte[general.MAX_NUM_DATI_CODICI];

                ptr = 0;

                x[0] = (byte)(_ram.Codici[quale].aree & 0xFF);
                x[1] = (byte)((_ram.Codici[quale].aree & 0xFF00) >> 8);

                x[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0xFF);
                x[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);

                ptr = 4;
                for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                {
                    x[ptr] = _ram.Codici[quale].tasti_funzione[i].tipo; ptr++;
                    x[ptr] = _ram.Codici[quale].tasti_funzione[i].parametro; ptr++;
                }

                for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                {
                    x[ptr] = _ram.Codici[quale].tasti_generici[i].tipo; ptr++;
                    x[ptr] = _ram.Codici[quale].tasti_generici[i].parametro; ptr++;
                }
                x[ptr] = _ram.Codici[quale].opzioni.byte_opzioni; ptr++;
                x[ptr] = _ram.Codici[quale].timer; ptr++;
                for (byte mascaraUscite = 0; mascaraUscite < general.MAX_NUM_MASK_USCITE; mascaraUscite++)
                {
                    x[ptr] = _ram.Codici[quale].out_enable[mascaraUscite]; ptr++;
                }

                rc = write_d_d(x, (int)general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (int)general.MAX_NUM_DATI_CODICI * quale, (int)general.MAX_NUM_DATI_CODICI, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
        }

        /// <summary>
        /// Stores each PIN as six bytes, one per character. A space, including padding, becomes
        /// 0xFF, and any other character is parsed as a decimal number, so "123" is sent as 1, 2,
        /// 3, 0xFF, 0xFF, 0xFF. A non-digit character makes Convert.ToByte throw FormatException,
        /// and a null pin throws at PadRight.
        /// </summary>
        public bool ScriviPinCodici(int quale, general.Tag_RAM_Globale _ram)
        {
            byte rc = 0xFF;
            // Sized for the full table; the single-PIN branch uses only its first six bytes.
            byte[] x = new byte[6 * general.MAX_NUM_CODICI];
            string piny = "";
            if (quale == 0xFFFF)
            {
                piny = "";
                for (byte codici = 0; codici < general.MAX_NUM_CODICI; codici++)
                {
                    piny = _ram.Codici[codici].pin;
                    // PadRight only lengthens and never trims, so a longer PIN keeps its extra
                    // characters and the loop below reads just the first six.
                    piny = piny.PadRight(6);
                    for (byte i = 0; i < 6; i++)
                    {
                        if (piny.Substring(i, 1) == " ")
                        {
                            x[codici * 6 + i] = 0xFF;
                        }
                        else
                        {
                            // Convert.ToByte(string) parses the text as a number, so "7" becomes
                            // 7, not the character code.
                            x[codici * 6 + i] = System.Convert.ToByte(piny.Substring(i, 1));
                        }
                    }
                }
                // All PINs go out in one write to eep_pin_codici, six bytes per code in index
                // order.
                rc = write_d_d(x, 6 * (int)general.MAX_NUM_CODICI, mappaRam.eep_pin_codici, 6 * (int)general.MAX_NUM_CODICI, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
            else
            {
                piny = "";
                piny = _ram.Codici[quale].pin;
                piny = piny.PadRight(6);
                for (byte i = 0; i < 6; i++)
                {
                    if (piny.Substring(i, 1) == " ")
                    {
                        x[i] = 0xFF;
                    }
                    else
                    {
                        x[i] = System.Convert.ToByte(piny.Substring(i, 1));
                    }
                }
                // A single PIN lands at eep_pin_codici + 6 * quale, so code 2 goes to offset 12.
                rc = write_d_d(x, 6, mappaRam.eep_pin_codici + 6 * quale, 6, 0xFF);
                if (rc == 0x00) { return true; } else { return false; }
            }
        }

        /// <summary>
        /// Copies User_Code_Enable byte for byte into a fresh array and writes all of it at
        /// eep_user_code_enable. The byte count follows the array length in _ram, so resizing that
        /// array changes how many bytes reach memory.
        /// </summary>
        public bool ScriviUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte rc = 0xFF;
            byte[] x = new byte[_ram.User_Code_Enable.Length];
            for (int appoggio = 0; appoggio < _ram.User_Code_Enable.Length; appoggio++)
                x[appoggio] = _ram.User_Code_Enable[appoggio];
            rc = write_d_d(x, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 0xFF);
            if (rc == 0x00) { return true; } else { return false; }
        }

        /// <summary>
        /// Reads key i's enable flag from a packed bitmap of eight keys per byte: bit i % 8 of byte
        /// i / 8, so key 10 maps to byte 1, bit 2. temp1 must be long enough to contain byte i / 8.
        /// </summary>
        private bool VerificaAbilitazioneChiave(byte[] temp1, byte i)
        {
            byte indice = Convert.ToByte(i / 8);
            byte bit = Convert.ToByte(i % 8);

            return myLib.general.IsBitSet(temp1[indice], bit);
        }

        /// <summary>
        /// Reader for the six-byte key layout: aree (little-endian), one macro pair tipo/parametro,
        /// then options and timer. It also reads the enable bitmap, but sets abilitato only for
        /// keys whose record is not default, so a default record keeps its previous abilitato value
        /// too.
        /// </summary>
        public bool LeggiChiavi10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            byte rc1 = 0xFF;
            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                byte[] x = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // The bitmap length MAX_NUM_CHIAVI / 8 + 1 rounds up and gives one spare byte when
                // the key count is a multiple of eight; for example, 16 keys read 3 bytes.
                byte[] y = new byte[(byte)(general.MAX_NUM_CHIAVI / 8) + 1];

                rc1 = read_d_d(ref y, (int)(general.MAX_NUM_CHIAVI / 8 + 1), mappaRam.eep_chiavi_abilitate, (int)(general.MAX_NUM_CHIAVI / 8 + 1), 0xFF);

                rc = read_d_d(ref x, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                // Both reads run before either result is checked. The & returns false if either
                // read failed, and then no key is updated.
                if (rc == 0x00 & rc1 == 0x00)
                {
                    for (byte chiavi = 0; chiavi < general.MAX_NUM_CHIAVI; chiavi++)
                    {
                        if (!IsDefault(x, chiavi, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                        {
                            _ram.Chiavi[chiavi].abilitato = VerificaAbilitazioneChiave(y, chiavi);
                            _ram.Chiavi[chiavi].aree = (UInt16)(x[chiavi * general.MAX_NUM_DATI_CHIAVI] + (x[chiavi * general.MAX_NUM_DATI_CHIAVI + 1] << 8));
                            _ram.Chiavi[chiavi].macro_chiave.tipo = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 2];
                            _ram.Chiavi[chiavi].macro_chiave.parametro = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 3];

                            _ram.Chiavi[chiavi].opzioni.byte_opzioni = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 4];
                            _ram.Chiavi[chiavi].timer = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 5];
                        }
                    }
                }
                else { return false; }
            }
            else
            {
                byte[] x = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] x1 = new byte[1];

                // Single key: only the bitmap byte at quale / 8 is read, and its bit quale % 8
                // gives the flag, so key 10 reads the second byte and tests bit 2.
                rc1 = read_d_d(ref x1, 1, mappaRam.eep_chiavi_abilitate + quale / 8, 1, 0xFF);
                // The record address uses the same stride as the table read: eep_prg_chiavi +
                // quale * MAX_NUM_DATI_CHIAVI.
                rc = read_d_d(ref x, (int)general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int)general.MAX_NUM_DATI_CHIAVI, 0xFF);
                if (rc == 0x00 & rc1 == 0x00)
                {
                    if (!IsDefault(x, 0, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                    {
                        _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(x1[0], Convert.ToByte(quale % 8));
                        _ram.Chiavi[quale].aree = (UInt16)(x[0] + (x[1] << 8));
                        _ram.Chiavi[quale].macro_chiave.tipo = x[2];
                        _ram.Chiavi[quale].macro_chiave.parametro = x[3];
                        _ram.Chiavi[quale].opzioni.byte_opzioni = x[4];
                        _ram.Chiavi[quale].timer = x[5];
                    }
                }
                else { return false; }
            }

            return true;
        }

        /// <summary>
        /// Same flow as LeggiChiavi10 for the layout with four macro pairs, macro_chiave to
        /// macro_chiave3, at offsets 2 to 9, with options and timer moved to offsets 10 and 11.
        /// These fixed offsets need MAX_NUM_DATI_CHIAVI to be at least 12, or each key's fields
        /// overlap the next record.
        /// </summary>
        public bool LeggiChiavi20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            byte rc1 = 0xFF;

            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                byte[] x = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] y = new byte[(byte)(general.MAX_NUM_CHIAVI / 8) + 1];

                rc1 = read_d_d(ref y, (int)(general.MAX_NUM_CHIAVI / 8 + 1), mappaRam.eep_chiavi_abilitate, (int)(general.MAX_NUM_CHIAVI / 8 + 1), 0xFF);

                rc = read_d_d(ref x, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                if (rc == 0x00 & rc1 == 0x00)
                {
                    for (byte chiavi = 0; chiavi < general.MAX_NUM_CHIAVI; chiavi++)
                    {
                        if (!IsDefault(x, chiavi, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                        {
                            _ram.Chiavi[chiavi].abilitato = VerificaAbilitazioneChiave(y, chiavi);
                            _ram.Chiavi[chiavi].aree = (UInt16)(x[chiavi * general.MAX_NUM_DATI_CHIAVI] + (x[chiavi * general.MAX_NUM_DATI_CHIAVI + 1] << 8));
                            _ram.Chiavi[chiavi].macro_chiave.tipo = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 2];
                            _ram.Chiavi[chiavi].macro_chiave.parametro = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 3];
                            _ram.Chiavi[chiavi].macro_chiave1.tipo = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 4];
                            _ram.Chiavi[chiavi].macro_chiave1.parametro = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 5];
                            _ram.Chiavi[chiavi].macro_chiave2.tipo = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 6];
                            _ram.Chiavi[chiavi].macro_chiave2.parametro = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 7];
                            _ram.Chiavi[chiavi].macro_chiave3.tipo = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 8];
                            _ram.Chiavi[chiavi].macro_chiave3.parametro = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 9];
                            // Options and timer follow the four macro pairs here, so the same byte
                            // offset means different fields in the two layouts, and decoding with
                            // the wrong one mixes them up.
                            _ram.Chiavi[chiavi].opzioni.byte_opzioni = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 10];
                            _ram.Chiavi[chiavi].timer = x[chiavi * general.MAX_NUM_DATI_CHIAVI + 11];
                        }
                    }
                }
                else { return false; }
            }
            else
            {
                byte[] x = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] x1 = new byte[1];

                // Single key: one bitmap byte at quale / 8 plus this key's record, both of which
                // must read successfully before any field changes.
                rc1 = read_d_d(ref x1, 1, mappaRam.eep_chiavi_abilitate + quale / 8, 1, 0xFF);
                rc = read_d_d(ref x, (int)general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int)general.MAX_NUM_DATI_CHIAVI, 0xFF);
                if (rc == 0x00 & rc1 == 0x00)
                {
                    if (!IsDefault(x, 0, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
                    {
                        _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(x1[0], Convert.ToByte(quale % 8));
                        _ram.Chiavi[quale].aree = (UInt16)(x[0] + (x[1] << 8));
                        _ram.Chiavi[quale].macro_chiave.tipo = x[2];
                        _ram.Chiavi[quale].macro_chiave.parametro = x[3];
                        _ram.Chiavi[quale].macro_chiave1.tipo = x[4];
                        _ram.Chiavi[quale].macro_chiave1.parametro = x[5];
                        _ram.Chiavi[quale].macro_chiave2.tipo = x[6];
                        _ram.Chiavi[quale].macro_chiave2.parametro = x[7];
                        _ram.Chiavi[quale].macro_chiave3.tipo = x[8];
                        _ram.Chiavi[quale].macro_chiave3.parametro = x[9];
                        _ram.Chiavi[quale].opzioni.byte_opzioni = x[10];
                        _ram.Chiavi[quale].timer = x[11];
                    }
                }
                else { return false; }
            }

            return true;
        }

        /// <summary>
        /// Only firmware "1.0" uses the single-macro reader. Every later listed version and any
        /// unrecognised string fall through to LeggiChiavi20. Substring(0, 3) requires _Firmware to
        /// have at least three characters.
        /// </summary>
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Boolean rc = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    rc = LeggiChiavi10(ref _ram, quale);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    rc = LeggiChiavi20(ref _ram, quale);
                    break;
                default:
                    rc = LeggiChiavi20(ref _ram, quale);
                    break;
            }
            return rc;
        }

        /// <summary>
        /// Writes keys in the six-byte layout, the inverse of the decoding in LeggiChiavi10. The
        /// returned value reflects only the structure write, since rc1 is set to 0x00 before the
        /// check.
        /// </summary>
        public bool ScriviChiavi10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            byte rc1 = 0xFF;
            byte rc2 = 0xFF;
            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                byte[] WrBuffer = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // Starts zeroed, so every bit is clear before SetBit places abilitato at bit
                // chiavi % 8 of byte chiavi / 8, the layout that VerificaAbilitazioneChiave
                // decodes.
                byte[] WrBuffer1 = new byte[general.MAX_NUM_CHIAVI / 8 + 1];
                for (byte chiavi = 0; chiavi < general.MAX_NUM_CHIAVI; chiavi++)
                {
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[chiavi].aree & 0x00FF);
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram.Chiavi[chiavi].aree & 0xFF00) >> 8);
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 2] = _ram.Chiavi[chiavi].macro_chiave.tipo;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 3] = _ram.Chiavi[chiavi].macro_chiave.parametro;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 4] = _ram.Chiavi[chiavi].opzioni.byte_opzioni;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 5] = _ram.Chiavi[chiavi].timer;

                    WrBuffer1[chiavi / 8] = myLib.general.SetBit(WrBuffer1[chiavi / 8], Convert.ToByte(chiavi % 8), _ram.Chiavi[chiavi].abilitato);
                }
                // The whole key structure table goes out in one write starting at eep_prg_chiavi.
                rc = write_d_d(WrBuffer, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                rc1 = 0x00;
                if (rc == 0x00 && rc1 == 0x00) { return true; } else { return false; }
            }
            else
            {
                byte[] WrBuffer = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] WrBuffer1 = new byte[1];

                WrBuffer[0] = (byte)(_ram.Chiavi[quale].aree & 0x00FF);
                WrBuffer[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                WrBuffer[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                WrBuffer[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                WrBuffer[4] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                WrBuffer[5] = _ram.Chiavi[quale].timer;

                // Reads the stored bitmap byte first so that only bit quale % 8 of the local copy
                // changes and the other seven keys' flags keep their stored values. If the read
                // fails, the copy stays zero and SetBit is skipped.
                rc2 = read_d_d(ref WrBuffer1, 1, mappaRam.eep_chiavi_abilitate + quale / 8, 1, 0xFF);
                if (rc2 == 0x00) WrBuffer1[0] = myLib.general.SetBit(WrBuffer1[0], Convert.ToByte(quale % 8), _ram.Chiavi[quale].abilitato);

                // The record is written at eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI,
                // overwriting only this key's slot.
                rc = write_d_d(WrBuffer, (int)general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int)general.MAX_NUM_DATI_CHIAVI, 0xFF);
                rc1 = 0x00;
                if (rc == 0x00 & rc1 == 0x00) { return true; } else { return false; }
            }
        }

        /// <summary>
        /// Writes keys in the four-macro layout that LeggiChiavi20 decodes, using offsets 0 to 11
        /// per key. As in ScriviChiavi10, success depends on the structure write alone.
        /// </summary>
        public bool ScriviChiavi20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte rc = 0xFF;
            byte rc1 = 0xFF;
            byte rc2 = 0xFF;
            if (quale == 0xFFFF) // 0xFFFF  signitica tutte le chiavi 
            {
                byte[] WrBuffer = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] WrBuffer1 = new byte[general.MAX_NUM_CHIAVI / 8 + 1];
                byte[] WrBuffer2 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                for (byte chiavi = 0; chiavi < general.MAX_NUM_CHIAVI; chiavi++)
                {
                    // Offsets mirror LeggiChiavi20: aree low byte then high byte, tipo/parametro
                    // for macro_chiave through macro_chiave3, then options and timer.
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[chiavi].aree & 0x00FF);
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram.Chiavi[chiavi].aree & 0xFF00) >> 8);
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 2] = _ram.Chiavi[chiavi].macro_chiave.tipo;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 3] = _ram.Chiavi[chiavi].macro_chiave.parametro;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 4] = _ram.Chiavi[chiavi].macro_chiave1.tipo;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 5] = _ram.Chiavi[chiavi].macro_chiave1.parametro;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 6] = _ram.Chiavi[chiavi].macro_chiave2.tipo;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 7] = _ram.Chiavi[chiavi].macro_chiave2.parametro;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 8] = _ram.Chiavi[chiavi].macro_chiave3.tipo;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 9] = _ram.Chiavi[chiavi].macro_chiave3.parametro;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 10] = _ram.Chiavi[chiavi].opzioni.byte_opzioni;
                    WrBuffer[chiavi * general.MAX_NUM_DATI_CHIAVI + 11] = _ram.Chiavi[chiavi].timer;

                    // Packs abilitato with the same bit-per-key rule as ScriviChiavi10, starting
                    // from a zeroed array.
                    WrBuffer1[chiavi / 8] = myLib.general.SetBit(WrBuffer1[chiavi / 8], Convert.ToByte(chiavi % 8), _ram.Chiavi[chiavi].abilitato);
                }
                // One write covers every key's structure record; a non-zero code from write_d_d
                // makes the method return false.
                rc = write_d_d(WrBuffer, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
                rc1 = 0x00;
                if (rc == 0x00 && rc1 == 0x00) { return true; } else { return false; }
            }
            else
            {
                byte[] WrBuffer = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] WrBuffer1 = new byte[1];
                byte[] WrBuffer2 = new byte[general.MAX_NUM_DATI_CHIAVI];

                WrBuffer[0] = (byte)(_ram.Chiavi[quale].aree & 0x00FF);
                WrBuffer[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                WrBuffer[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                WrBuffer[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                WrBuffer[4] = _ram.Chiavi[quale].macro_chiave1.tipo;
                WrBuffer[5] = _ram.Chiavi[quale].macro_chiave1.parametro;
                WrBuffer[6] = _ram.Chiavi[quale].macro_chiave2.tipo;
                WrBuffer[7] = _ram.Chiavi[quale].macro_chiave2.parametro;
                WrBuffer[8] = _ram.Chiavi[quale].macro_chiave3.tipo;
                WrBuffer[9] = _ram.Chiavi[quale].macro_chiave3.parametro;
                WrBuffer[10] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                WrBuffer[11] = _ram.Chiavi[quale].timer;

                // A single key goes to eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI. Unlike
                // ScriviChiavi10, this branch reads no bitmap byte.
                rc = write_d_d(WrBuffer, (int)general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int)general.MAX_NUM_DATI_CHIAVI, 0xFF);
                rc1 = 0x00;

                if (rc == 0x00 & rc1 == 0x00) { return true; } else { return false; }
            }
        }
    }
}
