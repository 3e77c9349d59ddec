/*
 * Packs the phone-number table held in a general.Tag_RAM_Globale into fixed-size byte records and
 * sends them to the panel through write_d_d, either the whole table at once or a single entry.
 * ScriviTelefono picks an encoder from the first three characters of _Firmware. Each encoder (_30,
 * _50, _51) builds the same basic record: digit characters padded with 0xff, then type, listen
 * time, customer-code bytes, an option bit byte and the area mask. Newer layouts widen the
 * customer code to six bytes and add option bits, and _51 also adds an encryption byte and writes
 * a separate key block, using HexToAscii for keys given as hex. Because _ram is passed by ref, the
 * encoders write the padded codice_cliente back into the caller's structure, and _51 may also
 * replace chiave and Esa there.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        #region scrittura verso centrale
        /// <summary>
        /// Encodes phone entries in the layout used for firmware 3.0 and 4.0 and returns true only
        /// when write_d_d returns 0. quale is either 0xffff, meaning every entry from 0 to
        /// general.MAX_NUM_TELEFONO - 1, or the index of one entry. Each record is
        /// general.MAX_NUM_DATI_TELEFONO bytes long: the digit field, then tipo, listen_time, four
        /// customer-code bytes, two bytes left at zero by the array initialisation, the option byte
        /// and the two area bytes.
        /// </summary>
        public bool ScriviTelefono_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //scrittura tutti gli elementi della struttura dati dei telefoni
            byte Data=0xff;
            // 0xffff selects the whole table. Any other value is used directly as an index into
            // NumeriTel and to compute the panel address, so it has to be a valid entry number.
            if (quale == 0xffff)
            {
                // One buffer holds the whole table, and record i starts at i *
                // general.MAX_NUM_DATI_TELEFONO, so entry 2 starts at twice the record size.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                //FORMATO CHE VIENE PASSATO ALLA FUNZIONE write_d_d
                //n byte di numero telefonico + par_user
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // The digit field is filled with 0xff first, so a number shorter than the
                    // field leaves 0xff in the unused positions. For example, a three-digit number
                    // leaves every position from 3 onward at 0xff.
                    for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = 0xff;
                    // Each character is stored as its character code, not its digit value, so '5'
                    // becomes 0x35.
                    for (byte x = 0; x < _ram.NumeriTel[i].numero.Length; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = Convert.ToByte(_ram.NumeriTel[i].numero[x]);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // The code is left-padded to four characters with '0' and written back into
                    // _ram, so "12" is also stored as "0012" in the caller's structure. Only the
                    // first four characters are sent.
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(4, '0');
                    // Each of the four characters is passed separately to general.ConvertAny2Any
                    // with bases 16 and 10, and the result is parsed as a byte, giving one buffer
                    // byte per code character.
                    for (byte x = 0; x < 4; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                            Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[x].ToString(), 16, 10));
                    // The option byte is cleared before its bits are set, so any bit not set below
                    // stays 0.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    // ascolto goes in bit 0 and listening in bit 1. Convert.ToBoolean turns a
                    // numeric flag into true whenever it is nonzero.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    // The area mask is stored low byte first: aree 0x0305 gives 0x05 here and 0x03
                    // in the next byte. Only the lower 16 bits are kept.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 8);
                }
                // The whole table is sent in one call starting at mappaRam.eep_phone_number, and a
                // return of 0 from write_d_d counts as success.
                Data = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                if (Data == 0x00)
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
                // Single-entry path. The record layout is the same as above, but it is built at
                // offset 0 of a one-record buffer.
                byte[] buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                    buffer[x] = 0xff;
                // Same character-code copy as in the full-table path, so the number must fit in
                // the digit field ahead of tipo.
                for (byte x = 0; x < _ram.NumeriTel[quale].numero.Length; x++)
                    buffer[x] = Convert.ToByte(_ram.NumeriTel[quale].numero[x]);
                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                for (byte x = 0; x < 4; x++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                        Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[x].ToString(), 16, 10));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);
                // The record is written to its own slot. For quale 3 the address is
                // eep_phone_number + 3 * general.MAX_NUM_DATI_TELEFONO, so the other entries on
                // the panel are left untouched.
                Data = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO), general.MAX_NUM_DATI_TELEFONO, 0xff);
                if (Data == 0x00)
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
        /// Firmware 5.0 layout. The record is the same as in ScriviTelefono_30, except that the
        /// customer code fills six bytes (offsets MAX_NUM_CIFRE_TELEFONO + 2 to + 7) with padding
        /// chosen by type, and the option byte carries eight flags. The area bytes stay at + 9 and
        /// + 10.
        /// </summary>
        public bool ScriviTelefono_50(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //scrittura tutti gli elementi della struttura dati dei telefoni
            byte Data = 0xff;
            // Same selection as in ScriviTelefono_30: 0xffff writes every entry, and any other
            // value writes the entry at that index.
            if (quale == 0xffff)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                //FORMATO CHE VIENE PASSATO ALLA FUNZIONE write_d_d
                //n byte di numero telefonico + par_user
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = 0xff;
                    for (byte x = 0; x < _ram.NumeriTel[i].numero.Length; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = Convert.ToByte(_ram.NumeriTel[i].numero[x]);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // As in the single-entry branch, tipo 8 or 11 codes are padded on the left
                    // ("12" becomes "000012") and other codes on the right ("120000").
                    if ((_ram.NumeriTel[i].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.ContactID) || (_ram.NumeriTel[i].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP))
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    // Six code characters are sent. A longer code is not shortened in _ram, but
                    // only its first six characters reach the buffer.
                    for (byte x = 0; x < 6; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                            Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[x].ToString(), 16, 10));
                    // As in ScriviTelefono_30, the option byte starts at zero before its flags are
                    // set.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    // Bits 2 to 7 carry free1 to free6 in order, so free1 is bit 2 and free6 is
                    // bit 7, filling the byte.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    // Area mask, low byte first, right after the option byte.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 8);
                }
                // Sent as one block at eep_phone_number, and success means write_d_d returned 0.
                Data = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                if (Data == 0x00)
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
                // Single-entry path, building the same layout for NumeriTel[quale] at the start of
                // a one-record buffer.
                byte[] buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                    buffer[x] = 0xff;
                for (byte x = 0; x < _ram.NumeriTel[quale].numero.Length; x++)
                    buffer[x] = Convert.ToByte(_ram.NumeriTel[quale].numero[x]);
                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // For ContactID and SiaIP numbers the code is padded on the left ("12" becomes
                // "000012"). For every other type it is padded on the right ("120000").
                if ((_ram.NumeriTel[quale].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.ContactID) ||
                    (_ram.NumeriTel[quale].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP))
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                // Same six-byte code conversion as in the full-table path, reading the padded
                // string just written back into _ram.
                for (byte x = 0; x < 6; x++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                        Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[x].ToString(), 16, 10));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);
                // Written only to the slot of entry quale, which lies quale record sizes after
                // eep_phone_number.
                Data = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO), general.MAX_NUM_DATI_TELEFONO, 0xff);
                if (Data == 0x00)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        //converte tutta la stringa esadecimale in ascii
        public static string HexToAscii(string hexString)
        {
            // Builds the result one character per pair of hex digits.
            StringBuilder SB = new StringBuilder();
            // ar is the start of the current pair and moves forward by 2 on each pass.
            int ar = 0;



            // Runs Length / 2 times, so an odd final character is ignored: "4142" gives "AB", and
            // "41424" also gives "AB".
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                // Convert.ToInt32 with base 16 throws a FormatException if the pair is not hex.
                // The value, from 0 to 255, is cast straight to a char with no encoding step.
                var a = Convert.ToInt32(hexString.Substring(ar, 2), 16);
                SB.Append((char)a);
                ar = ar + 2;
            }

            return SB.ToString();
        }


        /// <summary>
        /// Layout for firmware 5.1 and any unlisted version. Records are built as in
        /// ScriviTelefono_50, but criptazione sits at offset MAX_NUM_CIFRE_TELEFONO + 9, which
        /// moves the area bytes to + 10 and + 11. Besides the phone records, it writes an
        /// encryption-key block at mappaRam.eep_encrypted_key, with one slot of
        /// general.MAX_NUM_DATI_CHIAVI_CRIPT bytes per entry. The return value is true only when
        /// the phone-record write returns 0.
        /// </summary>
        public bool ScriviTelefono_51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //scrittura tutti gli elementi della struttura dati dei telefoni
            Personal.personalSettings pSettings = new Personal.personalSettings();
            // Data receives the result of the phone-record write and Data1 the result of the key
            // write. Both start at 0xff.
            byte Data = 0xff;
            byte Data1 = 0xff;
            // ASCII encoder for the key bytes. Characters outside ASCII become '?' when encoded.
            System.Text.ASCIIEncoding asen = new System.Text.ASCIIEncoding();
           
           
            if (quale == 0xffff)
            {
                // buffer holds the phone records, and buffer1 holds the key slots, one per entry
                // at i * general.MAX_NUM_DATI_CHIAVI_CRIPT.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                // ss receives each encoded key in turn before it is copied into that entry's slot
                // of buffer1.
                byte[] ss = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                //FORMATO CHE VIENE PASSATO ALLA FUNZIONE write_d_d
                //n byte di numero telefonico + par_user
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = 0xff;
                    for (byte x = 0; x < _ram.NumeriTel[i].numero.Length; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + x] = Convert.ToByte(_ram.NumeriTel[i].numero[x]);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;

                    if ((_ram.NumeriTel[i].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.ContactID) || (_ram.NumeriTel[i].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP))
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    for (byte x = 0; x < 6; x++)
                        buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                            Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[x].ToString(), 16, 10));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    // criptazione is stored after the option byte, so in this layout the area mask
                    // follows at + 10 and + 11.
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[i].data.criptazione;
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    buffer[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 8);

                    // With no encryption selected, the key is replaced by a fixed default that
                    // depends on isLorvivo. Esa is cleared so that the default is not hex-decoded
                    // below. Both changes persist in _ram.
                    if (_ram.NumeriTel[i].data.criptazione == 0)
                    {
                        // isLorvivo is read from the personalSettings instance created at the
                        // start of this call, and it chooses which of the two default keys is
                        // used.
                        if (pSettings.isLorvivo==true)
                        {
                            _ram.NumeriTel[i].data.chiave = "<DEFAULT_ENCRYPTION_KEY_1>";
                        }
                        else
                        {
                            _ram.NumeriTel[i].data.chiave = "<DEFAULT_ENCRYPTION_KEY_2>";
                        }
                        _ram.NumeriTel[i].data.Esa = false;
                    }

               
                    // When Esa is set, the key is kept as hex digits and turned into characters
                    // before encoding. The key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[i].data.chiave;
                    if (_ram.NumeriTel[i].data.Esa == true)
                        chiave = HexToAscii(chiave);
                    // The key is right-padded with spaces to the slot size before encoding, so
                    // "abc" becomes 'a', 'b', 'c' followed by spaces. Only the first
                    // general.MAX_NUM_DATI_CHIAVI_CRIPT bytes are copied below.
                    ss = asen.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Copies exactly one slot into buffer1 at this entry's offset. For entry 1
                    // that covers bytes MAX_NUM_DATI_CHIAVI_CRIPT up to twice that value minus
                    // one.
                    for (byte x = 0; x < general.MAX_NUM_DATI_CHIAVI_CRIPT; x++)
                        buffer1[general.MAX_NUM_DATI_CHIAVI_CRIPT * i + x] = ss[x];
                }
                
                // The phone records go to eep_phone_number first, then the key block to
                // eep_encrypted_key, each in a single write.
                Data = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
                Data1 = write_d_d(buffer1, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff);
                if (Data == 0x00)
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
                // Single-entry path, producing one phone record and one key slot for
                // NumeriTel[quale].
                byte[] buffer = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] buffer1 = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                    buffer[x] = 0xff;
                for (byte x = 0; x < _ram.NumeriTel[quale].numero.Length; x++)
                    buffer[x] = Convert.ToByte(_ram.NumeriTel[quale].numero[x]);
                buffer[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

                if ((_ram.NumeriTel[quale].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.ContactID) ||
                    (_ram.NumeriTel[quale].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP))
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                for (byte x = 0; x < 6; x++)
                    buffer[general.MAX_NUM_CIFRE_TELEFONO + 2 + x] =
                        Convert.ToByte(general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[x].ToString(), 16, 10));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8] = general.SetBit(buffer[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                // Same offsets as in the full-table path: criptazione at + 9 and the areas at + 10
                // and + 11.
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                buffer[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);


                // Same default-key rule as in the full-table path. It also changes chiave and Esa
                // in _ram for this entry.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    if (pSettings.isLorvivo == true)
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_ENCRYPTION_KEY_1>";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_ENCRYPTION_KEY_2>";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }

                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa == true)
                    chiave = HexToAscii(chiave);
                // buffer1 is replaced by the encoded key, padded with spaces to the slot size.
                buffer1 = asen.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                Data = write_d_d(buffer, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO), general.MAX_NUM_DATI_TELEFONO, 0xff);
                // The key slot of entry quale sits at eep_encrypted_key + quale *
                // general.MAX_NUM_DATI_CHIAVI_CRIPT, so this write touches only that slot.
                Data1 = write_d_d(buffer1, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + (quale * general.MAX_NUM_DATI_CHIAVI_CRIPT), general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);
                if (Data == 0x00)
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
        /// Writes phone entries with the encoder that matches the panel firmware. quale is passed
        /// through unchanged, so 0xffff writes the whole table and any other value writes one
        /// entry, and the encoder's result is returned as is.
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool esito;
            // Dispatch uses the first three characters of _Firmware, so a version string starting
            // with "4.0" selects ScriviTelefono_30. Substring throws if _Firmware has fewer than
            // three characters.
            switch (_Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 go to ScriviTelefono10_20.
                case "1.0":
                case "2.0":
                case "2.1":
                    esito = this.ScriviTelefono10_20(ref _ram, quale);
                    break;
                // 3.0 and 4.0 share the layout with a four-byte customer code.
                case "3.0":
                case "4.0":
                    esito = this.ScriviTelefono_30(ref _ram, quale);
                    break;
                case "5.0":
                    esito = this.ScriviTelefono_50(ref _ram, quale);
                    break;
                case "5.1":
                    esito = this.ScriviTelefono_51(ref _ram, quale);
                    break;
                // Any prefix not listed above, including later versions, uses the 5.1 layout with
                // encryption keys.
                default:
                    //dopo l'aggiunta dello SmartLogo abbiamo solo le centrali ESA dalla 5.1 in poi
                    esito = this.ScriviTelefono_51(ref _ram, quale);
                    break;
            }

            return esito;
        }


        #endregion scrittura verso centrale
    }
}
