/*
 * Converts telephone-number records between the byte image in the device's memory and the
 * NumeriTel entries of a general.Tag_RAM_Globale passed by ref. LeggiTelefono uses the first three
 * characters of _Firmware to pick one of three readers, each matching one record layout. Each
 * reader works in one of two modes. With quale equal to 0xFFFF it fetches the whole table and
 * slices it into records of MAX_NUM_DATI_TELEFONO bytes. With any other value it fetches the one
 * record at eep_phone_number + quale * MAX_NUM_DATI_TELEFONO. Fields in _ram change only after
 * read_d_d returns 0, and the 5.1 reader also pulls keys from a separate area at
 * eep_encrypted_key, while ScriviTelefono10_20 builds the 1.0–2.1 layout in reverse and sends it
 * with write_d_d.
 */
using System;
using System.Text;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        // Legge tabelle telefono Firmware Centrale 1.0 - 2.1
        public bool LeggiTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Legge i numeri
            byte err = 0xff;
            // The buffer is sized per branch: the whole table in one mode, a single record in the
            // other.
            byte[] buffer;
            // 0xFFFF (65535) selects whole-table mode; any other value is used directly as an
            // index into NumeriTel and into the record area.
            if (quale == 0xFFFF)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // A zero result from read_d_d is the only one treated as success; on any other
                // value the method returns false before touching _ram.
                err = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                if (err == 0)
                {
                    // The record for entry n starts at n * MAX_NUM_DATI_TELEFONO, so entry 2
                    // begins at 2 * MAX_NUM_DATI_TELEFONO and its tipo byte lies
                    // MAX_NUM_CIFRE_TELEFONO bytes after that.
                    for (byte entry = 0; entry < general.MAX_NUM_TELEFONO; entry++)
                    {
                        // The number is rebuilt from an empty string so no text from an earlier
                        // read survives.
                        _ram.NumeriTel[entry].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            // 0xFF ends the digits, matching the writer, which pre-fills unused
                            // digit slots with 0xFF; a record whose first slot is 0xFF gives an
                            // empty number.
                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF)
                                break;

                            // 0x00 bytes are skipped rather than ending the number; every other
                            // byte becomes the character with that code through Convert.ToChar.
                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[entry].numero += Convert.ToChar(buffer[entry * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        // Trim removes leading and trailing whitespace that may have been stored
                        // with the digits.
                        _ram.NumeriTel[entry].numero = _ram.NumeriTel[entry].numero.Trim();

                        // Relative to the end of the digit area the record holds tipo at +0,
                        // listen_time at +1, code bytes from +2, and the options byte at +8.
                        _ram.NumeriTel[entry].data.tipo = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[entry].data.listen_time = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[entry].data.codice_cliente = "";
                        for (byte j = 0; j < 4; j++)
                        {
                            // This layout uses four code bytes. Each byte's decimal text is passed
                            // to ConvertAny2Any with 10 and 16 and the pieces are concatenated,
                            // mirroring the writer's per-character conversion with 16 and 10.
                            _ram.NumeriTel[entry].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }
                        _ram.NumeriTel[entry].data.codice_cliente = _ram.NumeriTel[entry].data.codice_cliente.Trim();
                        // Convert.ToByte on the bool from IsBitSet yields 1 or 0; position 0 feeds
                        // ascolto and position 1 feeds listening, and the other bits of the
                        // options byte are ignored here.
                        _ram.NumeriTel[entry].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[entry].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    }
                }
                else
                    return false;
            }
            else
            {
                // Single-record mode: offsets below are relative to the start of this one record
                // rather than to the table.
                buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                // For quale = 3 the read starts at eep_phone_number + 3 * MAX_NUM_DATI_TELEFONO,
                // the same address the writer uses for that entry.
                err = read_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                if (err == 0)
                {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        if (buffer[j] == 0xFF)
                            break;

                        if (buffer[j] != 0xFF && buffer[j] != 0x00)
                            _ram.NumeriTel[quale].numero += Convert.ToChar(buffer[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = buffer[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = buffer[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 4; j++)
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);

                    // PadLeft brings the code to at least four characters, so "12" becomes "0012";
                    // longer strings are left as they are.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                }
                else
                    return false;
            }
            // Reached only after the chosen read returned 0 and every field was filled.
            return true;
        }

        /// <summary>
        /// The 3.0–5.0 layout keeps the 1.0–2.1 fields but takes six code bytes (+2 to +7) and adds
        /// a 16-bit area mask after the options byte.
        /// </summary>
        public bool LeggiTelefono_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 0xff;
            int idxBaseAreeTelefono = 0;
            // Legge i numeri
            byte[] buffer;
            // Same 0xFFFF sentinel as the 1.0–2.1 reader: whole table versus one record.
            if (quale == 0xFFFF)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                err = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                if (err == 0)
                {
                    for (byte entry = 0; entry < general.MAX_NUM_TELEFONO; entry++)
                    {
                        _ram.NumeriTel[entry].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF)
                                break;

                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[entry].numero += Convert.ToChar(buffer[entry * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        _ram.NumeriTel[entry].numero = _ram.NumeriTel[entry].numero.Trim();

                        _ram.NumeriTel[entry].data.tipo = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[entry].data.listen_time = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[entry].data.codice_cliente = "";
                        // The whole-table read builds the customer code from 6 bytes, as does the
                        // single-entry read below.
                        for (byte j = 0; j < 6; j++)
                        {
                            _ram.NumeriTel[entry].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }
                        _ram.NumeriTel[entry].data.codice_cliente = _ram.NumeriTel[entry].data.codice_cliente.Trim();
                        _ram.NumeriTel[entry].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[entry].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        
                        // The area mask is little-endian, with the low byte at +9 and the high
                        // byte at +10; bytes 0x03 and 0x01 give 0x0103 = 259.
                        _ram.NumeriTel[entry].aree = (ushort) (buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] +
                                                        (buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));
                    }
                }
                else
                    return false;
            }
            else
            {
                buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                // Single record at eep_phone_number + quale * MAX_NUM_DATI_TELEFONO, with offsets
                // counted from the start of the buffer.
                err = read_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                if (err == 0)
                {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        if (buffer[j] == 0xFF)
                            break;

                        if (buffer[j] != 0xFF && buffer[j] != 0x00)
                            _ram.NumeriTel[quale].numero += Convert.ToChar(buffer[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = buffer[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = buffer[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 6; j++)
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);

                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    // Same little-endian area mask at +9/+10 as in whole-table mode.
                    _ram.NumeriTel[quale].aree = (ushort)(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] +
                                                        (buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The 5.1 layout decodes all eight option bits and puts an encryption selector at +9,
        /// which moves the area mask to +10/+11; keys come from a separate memory area.
        /// </summary>
        public bool LeggiTelefono_51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Uguale Firmware 30, cambiano le aree della centrale
            byte err = 0xff;
            // Result of the key-area read; both it and err must be 0 before any field is filled.
            byte errKey = 0xff;
            // ASCIIEncoding turns each key byte into one character, and bytes above 0x7F become
            // '?'.
            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
            // Number of key characters taken for the current entry.
            int len = 0;
            // Legge i numeri
            byte[] buffer;
            byte[] bEncryptedKeyP;

            if (quale == 0xFFFF)
            {
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                bEncryptedKeyP = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                err = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                // The key area is read in full alongside the phone table, and both reads run
                // before either result is checked.
                errKey = read_d_d(bEncryptedKeyP, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff);
                if (err == 0 && errKey == 0)
                {
                    for (byte entry = 0; entry < general.MAX_NUM_TELEFONO; entry++)
                    {
                        _ram.NumeriTel[entry].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF)
                                break;

                            if (buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF && buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[entry].numero += Convert.ToChar(buffer[entry * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        _ram.NumeriTel[entry].numero = _ram.NumeriTel[entry].numero.Trim();

                        _ram.NumeriTel[entry].data.tipo = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[entry].data.listen_time = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[entry].data.codice_cliente = "";
                        for (byte j = 0; j < 6; j++)
                        {
                            _ram.NumeriTel[entry].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }
                        _ram.NumeriTel[entry].data.codice_cliente = _ram.NumeriTel[entry].data.codice_cliente.Trim();
                        _ram.NumeriTel[entry].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[entry].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        // Positions 2 to 7 go to free1 to free6, so together with ascolto and
                        // listening all eight bits of the options byte are captured.
                        _ram.NumeriTel[entry].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[entry].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[entry].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[entry].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[entry].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[entry].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        
                        // The byte at +9 selects the key length used by the switch below.
                        _ram.NumeriTel[entry].data.criptazione = buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                        // Any other value reads no key.
                        switch (_ram.NumeriTel[entry].data.criptazione)
                        {
                            // Selector 0 means no key: len 0 makes GetString return an empty
                            // string.
                            case 0:
                                len = 0;
                                break;
                            case 1:
                                // Selector 1 takes 16 characters, 2 takes 24 and 3 takes 32.
                                len = 16;
                                break;
                            case 2:
                                len = 24;
                                break;
                            case 3:
                                len = 32;
                                break;
                            default:
                                len = 0;
                                break;
                        }
                        // Keys sit in 32-byte slots, so entry 2's key starts at offset 64 of the
                        // key area and len bytes are taken from there.
                        _ram.NumeriTel[entry].data.chiave = asc.GetString(bEncryptedKeyP, entry * 32, len);
                        // Esa is reset to false on every read whatever the selector is.
                        _ram.NumeriTel[entry].data.Esa = false;
                        // Area mask at +10 (low byte) and +11 (high byte), one byte later than in
                        // the 3.0 layout because +9 holds the selector.
                        _ram.NumeriTel[entry].aree = (ushort) (buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] +
                                                    (buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

                    }
                }
                else
                    return false;
            }
            else
            {
                buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                bEncryptedKeyP = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                err = read_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                // Only this entry's key slot is read, at eep_encrypted_key + quale *
                // MAX_NUM_DATI_CHIAVI_CRIPT, into the start of the buffer; this is why GetString
                // below starts at offset 0.
                errKey = read_d_d(bEncryptedKeyP, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);
                if (err == 0 && errKey == 0)
                {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        if (buffer[j] == 0xFF)
                            break;

                        if (buffer[j] != 0xFF && buffer[j] != 0x00)
                            _ram.NumeriTel[quale].numero += Convert.ToChar(buffer[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = buffer[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = buffer[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 6; j++)
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);

                    // Pads the code to at least six characters with leading zeros, so "1A" becomes
                    // "00001A".
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    
                    _ram.NumeriTel[quale].data.criptazione = buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                    // This switch has no default, so a selector outside 0–3 leaves len at its
                    // initial 0 and no key is read.
                    switch (_ram.NumeriTel[quale].data.criptazione)
                    {
                        case 0:
                            len = 0;
                            break;
                        case 1:
                            len = 16;
                            break;
                        case 2:
                            len = 24;
                            break;
                        case 3:
                            len = 32;
                            break;
                    }
                    // The slot was read to the start of the buffer, so the key begins at offset 0.
                    _ram.NumeriTel[quale].data.chiave = asc.GetString( bEncryptedKeyP , 0, len);
                    _ram.NumeriTel[quale].data.Esa = false;
                    // Same +10/+11 little-endian area mask as in whole-table mode.
                    _ram.NumeriTel[quale].aree = (ushort)(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] +
                                                (buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the record layout from the firmware version and returns the chosen reader's
        /// result.
        /// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool Esito;
            // Only the first three characters are compared, so "5.1x" matches "5.1"; Substring
            // throws if _Firmware is shorter than three characters.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    Esito = LeggiTelefono10_20(ref _ram, quale);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                    Esito = LeggiTelefono_30(ref _ram, quale);
                    break;
                case "5.1":
                    Esito = LeggiTelefono_51(ref _ram, quale);
                    break;
                // Any unrecognised version string is read with the 5.1 layout.
                default:
                    Esito = LeggiTelefono_51(ref _ram, quale);
                    break;
            }
            return Esito;
        }





        // Scrive tabelle telefono Firmware Centrale 1.0 - 2.1
        public bool ScriviTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Scrive i numeri
            byte err = 0xff;
            // Writer for the 1.0–2.1 layout; it fills the same offsets that LeggiTelefono10_20
            // reads.
            byte[] buffer;
            // The same 0xFFFF sentinel selects whole-table mode; any other value writes one
            // record.
            if (quale == 0xFFFF)
            {
                // A new byte array starts zero-filled, so bytes not set below, such as +6 and +7,
                // are written as 0.
                buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                for (byte entry = 0; entry < general.MAX_NUM_TELEFONO; entry++)
                {
                    // Every digit slot is pre-filled with 0xFF so the reader stops right after the
                    // last real digit.
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] = 0xFF;

                    // Each character is stored as a byte through Convert.ToByte(char), which
                    // throws OverflowException for characters above 255.
                    for (byte j = 0; j < _ram.NumeriTel[entry].numero.Length; j++)
                        buffer[entry * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[entry].numero[j]);

                    buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[entry].data.tipo;
                    buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[entry].data.listen_time;
                    // The padded code is stored back into _ram, so the caller sees it. Only the
                    // first four characters are written: "A" becomes "000A", and "12345" writes
                    // "1234".
                    _ram.NumeriTel[entry].data.codice_cliente = _ram.NumeriTel[entry].data.codice_cliente.PadLeft(4,'0');
                    for (byte j = 0; j < 4; j++)
                        buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[entry].data.codice_cliente[j].ToString(), 16, 10));

                    // The options byte is cleared first so that only bits 0 and 1 can end up set
                    // and bits 2 to 7 are written as 0.
                    buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[entry].data.opzioni.ascolto));
                    buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[entry * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[entry].data.opzioni.listening));
                }
                // The whole table goes out in one write; only a zero result counts as success.
                err = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                if (err == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                // Single-record mode builds one record with offsets relative to its own start.
                buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    buffer[j] = 0xFF;

                for (byte j = 0; j < _ram.NumeriTel[quale].numero.Length; j++)
                    buffer[j] = Convert.ToByte(_ram.NumeriTel[quale].numero[j]);

                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Same in-place padding as the whole-table branch: the caller's code becomes at
                // least four characters long.
                _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4,'0');
                for (byte j = 0; j < 4; j++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(),16,10));

                // Cleared before setting bits 0 and 1, as in the whole-table branch.
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                // Writes to eep_phone_number + quale * MAX_NUM_DATI_TELEFONO, the address the
                // single-record reader uses.
                err = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                if (err == 0)
                    return true;
                else
                    return false;
            }
        }
    }
}
