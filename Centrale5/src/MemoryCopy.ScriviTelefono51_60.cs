/*
 * Serializes the phone-number table held in a Tag_RAM_Globale into the byte layout the central
 * unit's memory uses, and writes it through write_d_d. ScriviTelefono picks a writer from the
 * first three characters of _Firmware. ScriviTelefono_51 writes each phone record and its
 * encryption key to two memory areas. ScriviTelefono_60 does the same and also writes a two-byte
 * Nexus port per entry to a third area. Each writer handles either one entry or, when quale is
 * 65535, every entry in a single write per area, and it stores normalized customer codes and
 * default keys back into the caller's _ram.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;


namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Builds phone records and key blocks from _ram.NumeriTel and writes them at
        /// eep_phone_number and eep_encrypted_key. Returns true only when both writes report 0.
        /// Because _ram is passed by ref, the padded codice_cliente and any default chiave or
        /// cleared Esa set here stay in the caller's structure after the call.
        /// </summary>
        public bool ScriviTelefono_51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Read only for its isLorvivo flag, which picks the default key for unencrypted
            // entries.
            Personal.personalSettings impostazioni = new Personal.personalSettings();
            // Both results start at 0xff, a nonzero value that counts as failure, and are
            // overwritten by the write_d_d results before they are tested.
            byte risultato = 0xff;
            byte risultato_chiave = 0xff;

            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            // 65535 selects the bulk path, which rebuilds and writes every entry. Any other value
            // is used directly as an index into NumeriTel and as an offset multiplier for the
            // memory addresses.
            if (quale == 65535)
            {
                // The whole phone table and the whole key table are built in memory first and each
                // is sent with one write. buffer_chiave_appoggio holds one key at a time before it
                // is copied into its slot.
                Byte[] buffer = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                Byte[] buffer_chiave = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                Byte[] buffer_chiave_appoggio = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // Entry j occupies bytes j*MAX_NUM_DATI_TELEFONO onward in buffer. For example,
                // with j = 3 its digits start at 3*MAX_NUM_DATI_TELEFONO, and its tipo byte
                // follows at that base plus MAX_NUM_CIFRE_TELEFONO.
                for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
                {
                    // Every digit slot is first set to 0xff, so slots past the end of a shorter
                    // number keep 0xff as filler.
                    for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + i] = 0xff;
                    // Convert.ToByte on a char stores its character code, so the digit '5' is
                    // written as 0x35, not 5.
                    for (byte i = 0; i < _ram.NumeriTel[j].numero.Length; i++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + i] = System.Convert.ToByte(_ram.NumeriTel[j].numero[i]);

                    // After the digit area, each record holds tipo at +0, listen_time at +1, six
                    // customer-code bytes at +2 to +7, the options byte at +8, criptazione at +9
                    // and the two aree bytes at +10 and +11.
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[j].data.tipo;
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[j].data.listen_time;

                    // As in the single-entry path, tipo 8 or 11 codes are padded on the left and
                    // other codes on the right. Padding never shortens, so only the first 6
                    // characters of a longer code are written. The padded value is also stored
                    // back into _ram.
                    if (_ram.NumeriTel[j].data.tipo == 0x08 || _ram.NumeriTel[j].data.tipo == 0x0B)
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadRight(6, '0');
                    // Each of the six code characters goes through ConvertAny2Any with 16 and 10,
                    // and the returned string is parsed into its own byte. The code therefore
                    // takes six bytes, one per character, rather than being packed.
                    for (byte p = 0; p < 6; p++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + p] = System.Convert.ToByte(myLib.general.ConvertAny2Any((_ram.NumeriTel[j].data.codice_cliente[p]).ToString(), 16, 10));

                    // The options byte is cleared before the flags are applied, so no bits are
                    // left from earlier contents of the buffer.
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                    // Flags map to bits 0 through 7 in the order ascolto, listening, free1, free2,
                    // free3, free4, free5, free6. Each SetBit call takes the byte returned by the
                    // previous one.
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.ascolto));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.listening));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free1));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free2));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free3));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free4));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free5));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free6));

                    // The criptazione value is written as stored. Its zero test below decides only
                    // which key text is sent.
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[j].data.criptazione;
                    // aree is split low byte first. For example, aree 0x0305 is written as 0x05 at
                    // +10 and 0x03 at +11. Bits above 15 are dropped by the masks.
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[j].aree & 0xff);
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[j].aree & 0xff00) >> 8);

                    // With no encryption, a default key is chosen by the isLorvivo setting. Esa
                    // is cleared so that the default key is not passed through HexToAscii below.
                    // Keep this block before the Esa test.
                    if (_ram.NumeriTel[j].data.criptazione == 0)
                    {
                        // messa della chiave 00 di default
                        if (impostazioni.isLorvivo)
                        {
                            _ram.NumeriTel[j].data.chiave = "DEFAULT_KEY_PLACEHOLDER_1";
                        }
                        else
                        {
                            _ram.NumeriTel[j].data.chiave = "DEFAULT_KEY_PLACEHOLDER_2";
                        }
                        _ram.NumeriTel[j].data.Esa = false;
                    }

                    // The converted key is sent, while the key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[j].data.chiave;
                    if (_ram.NumeriTel[j].data.Esa)
                        chiave = HexToAscii(chiave);

                    // The key is padded with spaces to MAX_NUM_DATI_CHIAVI_CRIPT and encoded as
                    // ASCII. For example, "ABC" becomes "ABC" followed by spaces. ASCIIEncoding
                    // replaces characters outside ASCII with '?'.
                    buffer_chiave_appoggio = ASCII.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Key j goes into buffer_chiave at MAX_NUM_DATI_CHIAVI_CRIPT*j, so the key
                    // table keeps the same entry order as the phone table.
                    for (byte i = 0; i < general.MAX_NUM_DATI_CHIAVI_CRIPT; i++)
                        buffer_chiave[general.MAX_NUM_DATI_CHIAVI_CRIPT * j + i] = buffer_chiave_appoggio[i];
                }

                // The table is written starting at eep_phone_number. The key write that follows
                // runs even if this one fails, so one area can be updated while the other is not.
                risultato = write_d_d(buffer, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                risultato_chiave = write_d_d(buffer_chiave, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff);

                // A result of 0 from write_d_d is treated as success, and any other value as
                // failure.
                if (risultato == 0 && risultato_chiave == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The single-entry path builds one record and one key in the same layout as a
                // bulk-path slot, so the offsets below match the bulk ones without the
                // j*MAX_NUM_DATI_TELEFONO base.
                Byte[] buffer = new Byte[general.MAX_NUM_DATI_TELEFONO];
                Byte[] buffer_chiave = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // Unused digit slots stay 0xff, as in the bulk path.
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    buffer[i] = 0xff;
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                    buffer[i] = System.Convert.ToByte(_ram.NumeriTel[quale].numero[i]);

                // Here tipo sits straight after the digit area because this buffer holds one
                // record starting at offset 0.
                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

                // Types 0x08 and 0x0B get their customer code padded on the left ("12" becomes
                // "000012"). All other types are padded on the right, as in the bulk path.
                if (_ram.NumeriTel[quale].data.tipo == 0x08 || _ram.NumeriTel[quale].data.tipo == 0x0B)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                // The code bytes are converted one character at a time, as in the bulk path.
                for (byte i = 0; i < 6; i++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] = System.Convert.ToByte(myLib.general.ConvertAny2Any((_ram.NumeriTel[quale].data.codice_cliente[i]).ToString(), 16, 10));

                // The options byte starts at zero and gets the eight flags in the same bit order
                // as the bulk path.
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                // The criptazione byte and the little-endian aree bytes follow the options byte,
                // in the same order as the bulk records.
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0xff);
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);

                // As in the bulk path, an unencrypted entry gets one of two fixed keys and Esa is
                // cleared before the hex test below.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    // messa della chiave 00 di default
                    if (impostazioni.isLorvivo)
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_1";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_2";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }

                // Only the local copy is converted when Esa is set. The chiave stored in _ram
                // keeps its original form.
                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                    chiave = HexToAscii(chiave);

                // buffer_chiave is replaced by the array from GetBytes and written directly,
                // without a copy loop.
                buffer_chiave = ASCII.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                // The record is written at its own slot. For example, quale = 2 writes at
                // eep_phone_number + 2*MAX_NUM_DATI_TELEFONO, and the other entries in memory are
                // not touched.
                risultato = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                // The key slot address uses the same index times the key length, so the record and
                // its key stay paired by position.
                risultato_chiave = write_d_d(buffer_chiave, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);

                // Both writes must return 0 for the entry to count as written.
                if (risultato == 0 && risultato_chiave == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes the same phone records and keys as ScriviTelefono_51 and also writes each entry's
        /// portaNexus value as two bytes at eep_porta_nexus_sia_ip. Returns true only when all
        /// three writes return 0. It changes the caller's _ram in the same ways as
        /// ScriviTelefono_51.
        /// </summary>
        public bool ScriviTelefono_60(ref general.Tag_RAM_Globale _ram, int quale)
        {
            Personal.personalSettings impostazioni = new Personal.personalSettings();
            byte risultato = 0xff;
            byte risultato_chiave = 0xff;
            // The third result covers the Nexus port write and, like the other two, starts at a
            // nonzero failure value.
            byte risultato_porta_nexus = 0xff;

            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (quale == 65535)
            {
                Byte[] buffer = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                Byte[] buffer_chiave = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                // The port table uses two bytes per phone entry, in the same order as the phone
                // table.
                Byte[] buffer_porta_nexus = new Byte[2 * general.MAX_NUM_TELEFONO];
                Byte[] buffer_chiave_appoggio = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // The record, key and code handling in this loop matches ScriviTelefono_51. Only
                // the port bytes at the end of the loop are new.
                for (int j = 0; j < general.MAX_NUM_TELEFONO; j++)
                {
                    for (int i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + i] = 0xff;
                    for (int i = 0; i < _ram.NumeriTel[j].numero.Length; i++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + i] = System.Convert.ToByte(_ram.NumeriTel[j].numero[i]);

                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[j].data.tipo;
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[j].data.listen_time;

                    // As in _51, tipo 8 or 11 codes are padded on the left, others on the right.
                    if (_ram.NumeriTel[j].data.tipo == 0x08 || _ram.NumeriTel[j].data.tipo == 0x0B)
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadRight(6, '0');
                    for (int p = 0; p < 6; p++)
                        buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + p] = System.Convert.ToByte(myLib.general.ConvertAny2Any((_ram.NumeriTel[j].data.codice_cliente[p]).ToString(), 16, 10));

                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.ascolto));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.listening));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free1));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free2));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free3));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free4));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free5));
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free6));

                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[j].data.criptazione;
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[j].aree & 0xff);
                    buffer[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[j].aree & 0xff00) >> 8);

                    // The default key is chosen by isLorvivo, and Esa is cleared before the
                    // HexToAscii test. The order matters.
                    if (_ram.NumeriTel[j].data.criptazione == 0)
                    {
                        // messa della chiave 00 di default
                        if (impostazioni.isLorvivo)
                        {
                            _ram.NumeriTel[j].data.chiave = "DEFAULT_KEY_PLACEHOLDER_1";
                        }
                        else
                        {
                            _ram.NumeriTel[j].data.chiave = "DEFAULT_KEY_PLACEHOLDER_2";
                        }
                        _ram.NumeriTel[j].data.Esa = false;
                    }

                    string chiave = _ram.NumeriTel[j].data.chiave;
                    if (_ram.NumeriTel[j].data.Esa)
                        chiave = HexToAscii(chiave);

                    buffer_chiave_appoggio = ASCII.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    for (int i = 0; i < general.MAX_NUM_DATI_CHIAVI_CRIPT; i++)
                        buffer_chiave[general.MAX_NUM_DATI_CHIAVI_CRIPT * j + i] = buffer_chiave_appoggio[i];

                    // Each port is stored low byte first. For example, port 5000 (0x1388) gives
                    // 0x88 at j*2 and 0x13 at j*2+1. The byte casts drop any bits above 15.
                    buffer_porta_nexus[j * 2 + 1] = (byte)(_ram.portaNexus[j].portaNexus >> 8);
                    buffer_porta_nexus[j * 2] = (byte)_ram.portaNexus[j].portaNexus;
                }

                // The three areas are written one after another, and no write is skipped when an
                // earlier one fails.
                risultato = write_d_d(buffer, (int)mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                risultato_chiave = write_d_d(buffer_chiave, (int)mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff);
                risultato_porta_nexus = write_d_d(buffer_porta_nexus, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), mappaRam.eep_porta_nexus_sia_ip, Convert.ToInt32(2 * general.MAX_NUM_TELEFONO), 0xff);
                // The bulk write counts as done only if the phone, key and port writes all return
                // 0.
                if (risultato == 0 && risultato_chiave == 0 && risultato_porta_nexus == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                Byte[] buffer = new Byte[general.MAX_NUM_DATI_TELEFONO];
                Byte[] buffer_chiave = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                // Only the first two bytes of this buffer are filled, and the write below sends
                // only those two bytes.
                Byte[] buffer_porta_nexus = new Byte[100];

                for (int i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    buffer[i] = 0xff;
                for (int i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
                    buffer[i] = System.Convert.ToByte(_ram.NumeriTel[quale].numero[i]);

                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

                // Types 0x08 and 0x0B are padded on the left, and the rest on the right.
                if (_ram.NumeriTel[quale].data.tipo == 0x08 || _ram.NumeriTel[quale].data.tipo == 0x0B)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                for (int i = 0; i < 6; i++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] = System.Convert.ToByte(myLib.general.ConvertAny2Any((_ram.NumeriTel[quale].data.codice_cliente[i]).ToString(), 16, 10));

                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0xff);
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);

                // The default key is chosen by isLorvivo, and Esa is cleared so the default is
                // not hex-converted.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    // messa della chiave 00 di default
                    if (impostazioni.isLorvivo)
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_1";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "DEFAULT_KEY_PLACEHOLDER_2";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }

                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                    chiave = HexToAscii(chiave);

                buffer_chiave = ASCII.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                // The port is stored low byte first, as in the bulk path.
                buffer_porta_nexus[1] = (byte)(_ram.portaNexus[quale].portaNexus >> 8);
                buffer_porta_nexus[0] = (byte)_ram.portaNexus[quale].portaNexus;

                risultato = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
                risultato_chiave = write_d_d(buffer_chiave, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);
                // The port slot address is eep_porta_nexus_sia_ip + quale*2. For example, quale =
                // 4 writes at offset 8 from the start of the port table.
                risultato_porta_nexus = write_d_d(buffer_porta_nexus, Convert.ToInt32(2), mappaRam.eep_porta_nexus_sia_ip + quale * 2, Convert.ToInt32(2), 0xff);

                // All three writes must return 0 for the entry to count as written.
                if (risultato == 0 && risultato_chiave == 0 && risultato_porta_nexus == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Picks the phone writer that matches the firmware version and returns its result. Both
        /// _ram and quale are passed through unchanged, so the meaning of 65535 depends on the
        /// chosen writer.
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret_esito;
            // Only the first three characters of _Firmware are compared. For example, "5.12"
            // matches "5.1", and "10.0" becomes "10." and falls to default. A _Firmware shorter
            // than three characters makes Substring throw ArgumentOutOfRangeException.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    {
                        ret_esito = ScriviTelefono10_20(ref _ram, quale);
                        break;
                    }
                case "3.0":
                case "4.0":
                    {
                        ret_esito = ScriviTelefono_30(ref _ram, quale);
                        break;
                    }
                case "5.0":
                    {
                        ret_esito = ScriviTelefono_50(ref _ram, quale);
                        break;
                    }
                case "5.1":
                    {
                        ret_esito = ScriviTelefono_51(ref _ram, quale);
                        break;
                    }
                // Both "6.0" and any version not listed here go to ScriviTelefono_60.
                case "6.0":
                    {
                        ret_esito = ScriviTelefono_60(ref _ram, quale);
                        break;
                    }
                // Any prefix not listed, including later versions, uses the 6.0 layout with the
                // Nexus port area.
                default:
                    {
                        ret_esito = ScriviTelefono_60(ref _ram, quale);
                        break;
                    }
            }
            // Returns the selected writer's result unchanged.
            return ret_esito;
        }
    }
}
