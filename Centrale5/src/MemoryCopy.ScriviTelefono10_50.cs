/*
 * Packs the phone-number records in _ram.NumeriTel into fixed-size byte records and writes them
 * with write_d_d starting at mappaRam.eep_phone_number, using one of three record layouts, one per
 * method. Each writer either packs every record into one buffer, when quale is 65535, or packs
 * only record quale and writes it at that record's own offset. Both paths use the same stride,
 * MAX_NUM_DATI_TELEFONO, so a full image lines up with single-record writes. Within a record the
 * dialled digits come first, then type, listen time, customer code and an option bitfield; the 30
 * and 50 layouts add a two-byte area mask. A separate static helper turns a hex string into
 * characters, two digits per character.
 */
using System;
using System.Linq;
using System.Text;
namespace Centrale5
{
    /// <summary>
    /// classe per la copiatura della memoria tra PELV e laptop e viceversa
    /// </summary>
    public partial class MemoryCopy
    {
        #region SCRITTURA TELEFONI
        /// <summary>
        /// Funzione specifica per la centrale 10&20
        /// </summary>
        public bool ScriviTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //se quale=65535 ==> scrittura totale
            byte esito = 255;
            // 65535 is the only value that selects the full write. Any other value is used
            // directly as an index into NumeriTel and as the record number in the address, so it
            // must be a valid index.
            if (quale == 65535)
            {
                //andrò a scrivere tutti i telefoni
                byte[] num_tel = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // Record i starts at i * MAX_NUM_DATI_TELEFONO in the buffer. If the stride were
                // 20, record 3 would start at byte 60. Bytes that no statement sets stay zero,
                // because a new array starts zeroed.
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // The digit area is filled with 0xFF first, so positions past the end of the
                    // number read 0xFF. This is the same value passed as the last argument of
                    // write_d_d.
                    for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = 0xFF;
                    // Each element of numero goes through Convert.ToByte from the start of the
                    // record; for a character this is its code. For example, "12" gives 0x31,
                    // 0x32, followed by 0xFF up to MAX_NUM_CIFRE_TELEFONO. A character above code
                    // 255 throws OverflowException.
                    for (byte k = 0; k < _ram.NumeriTel[i].numero.Length; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = Convert.ToByte(_ram.NumeriTel[i].numero[k]);
                    // The type sits right after the digit area, at offset MAX_NUM_CIFRE_TELEFONO.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[i].data.tipo;
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // PadLeft makes the code at least four characters long, so "7" becomes "0007".
                    // A longer code is not cut, but only its first four characters are written.
                    // The padded string replaces the record's code, so the caller's data changes
                    // even if the write then fails.
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(4, '0');
                    //sistemo il cod.cliente 
                    for (byte j = 0; j < 4; j++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    // The option byte at offset +8 is cleared before the SetBit calls. Offsets +6
                    // and +7 are not written in this layout and stay zero.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    //confermaDTMF
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    // Bit 1 takes listening, below the ascolto bit 0. Convert.ToBoolean turns any
                    // non-zero numeric value into a set bit.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                }
                // The whole MAX_NUM_STRUCT_TELEFONO-byte buffer goes out in one call at the base
                // address, with that length passed as both the second and fourth arguments.
                esito = write_d_d(num_tel, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                // Only a result of 0 counts as success. Any other code becomes false, and the code
                // itself is not passed back to the caller.
                if (esito == 0)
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
                //andrò a scrivere soltanto 1 telefono pari a quello indicato in quale
                byte[] num_tel = new byte[general.MAX_NUM_DATI_TELEFONO];
                // The single write uses a buffer the size of one record, so offsets start at zero
                // rather than at i * MAX_NUM_DATI_TELEFONO.
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++) num_tel[i] = 0xFF;
                // Digits overwrite the 0xFF filler from index 0, exactly as in the full write.
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++) num_tel[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                num_tel[general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[quale].data.tipo;
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // This is the same four-character left padding as the full write, stored back into
                // NumeriTel[quale] before the write.
                _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                //sistemo il cod.cliente 
                for (byte j = 0; j < 4; j++) num_tel[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                // Only bits 0 and 1 of the option byte are set below; the other six stay zero.
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                //confermaDTMF
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                // The address is eep_phone_number + quale * MAX_NUM_DATI_TELEFONO. For example,
                // quale 2 writes the third record, two strides past the base, and the other
                // records in memory are not touched.
                esito = write_d_d(num_tel, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                if (esito == 0)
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
        /// Funzione specifica per la centrale rele remoto 30
        /// </summary>
        public bool ScriviTelefono_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //se quale=65535 ==> scrittura totale
            byte esito = 255;
            // The 30 layout matches ScriviTelefono10_20 record for record, plus two area bytes
            // after the option byte.
            if (quale == 65535)
            {
                //andrò a scrivere tutti i telefoni
                byte[] num_tel = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // The byte counter is compared with MAX_NUM_TELEFONO, so every record from 0 up to
                // that count is packed into one buffer.
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = 0xFF;
                    for (byte k = 0; k < _ram.NumeriTel[i].numero.Length; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = Convert.ToByte(_ram.NumeriTel[i].numero[k]);
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[i].data.tipo;
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // The code is padded on the left to four characters, as in the 10_20 layout;
                    // its first four characters occupy offsets +2 to +5.
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(4, '0');
                    //sistemo il cod.cliente 
                    for (byte j = 0; j < 4; j++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    // The option byte is cleared, then receives ascolto in bit 0 and listening in
                    // bit 1.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    //confermaDTMF
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    //aree
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    // With the previous line, this stores the area mask little-endian: the low
                    // byte at +9 and the high byte at +10. For example, 0x0312 writes 0x12 then
                    // 0x03. Bits above the sixteenth are dropped by the masks.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 0x08);
                }
                // The packed image is written in one call at eep_phone_number; 0 from write_d_d
                // means success.
                esito = write_d_d(num_tel, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                if (esito == 0)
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
                //andrò a scrivere soltanto 1 telefono pari a quello indicato in quale
                byte[] num_tel = new byte[general.MAX_NUM_DATI_TELEFONO];
                // The single-record path fills digits, type, listen time, code, options and areas
                // at the same offsets as the full write, without the i * stride term.
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++) num_tel[i] = 0xFF;
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++) num_tel[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                num_tel[general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[quale].data.tipo;
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // The code is left-padded to four characters and written back to the caller's
                // record, as in the full write.
                _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                //sistemo il cod.cliente 
                for (byte j = 0; j < 4; j++) num_tel[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                //confermaDTMF
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                //aree
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                // The high byte of the area mask goes to offset +10, after the low byte at +9.
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 0x08);
                // Only this record's slot is written, at the same address the full write would use
                // for index quale.
                esito = write_d_d(num_tel, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                if (esito == 0)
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
        /// Funzione specifica per la centrale 50
        /// </summary>
        public bool ScriviTelefono_50(ref general.Tag_RAM_Globale _ram, int quale)
        {
            //se quale=65535 ==> scrittura totale
            byte esito = 255;
            // The 50 layout uses a six-character customer code and all eight option bits, then the
            // same two area bytes as the 30 layout.
            if (quale == 65535)
            {
                //andrò a scrivere tutti i telefoni
                byte[] num_tel = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // Each record is packed at stride MAX_NUM_DATI_TELEFONO, matching the address
                // offset used by the single write.
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = 0xFF;
                    for (byte k = 0; k < _ram.NumeriTel[i].numero.Length; k++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + k] = Convert.ToByte(_ram.NumeriTel[i].numero[k]);
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[i].data.tipo;
                    // The listen time sits at offset +1, before the customer code that starts at
                    // +2.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // In the full write, call types 8 and 11 pad the code on the left to six characters
                    // and all other types pad on the right, as in the single write. Example: "12"
                    // becomes "120000" for other types. The padded value is written back into the
                    // caller's structure.
                    if ((_ram.NumeriTel[i].data.tipo == 8) || (_ram.NumeriTel[i].data.tipo == 11))
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    //sistemo il cod.cliente 
                    for (byte j = 0; j < 6; j++) num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    // The six code characters fill offsets +2 to +7, so the option byte at +8
                    // follows directly with no gap.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    //confermaDTMF
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    //eventi
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    // With the previous line, bits 2 to 7 carry free1 to free6, so this layout
                    // uses every bit of the option byte.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    //aree
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[i].aree & 0xFF);
                    // The area mask is split into low byte at +9 and high byte at +10, as in the
                    // 30 layout.
                    num_tel[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[i].aree & 0xFF00) >> 0x08);
                }
                // The whole buffer is sent in one write_d_d call; only a result of 0 returns true.
                esito = write_d_d(num_tel, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF);
                if (esito == 0)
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
                //andrò a scrivere soltanto 1 telefono pari a quello indicato in quale
                byte[] num_tel = new byte[general.MAX_NUM_DATI_TELEFONO];
                for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++) num_tel[i] = 0xFF;
                for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++) num_tel[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                num_tel[general.MAX_NUM_CIFRE_TELEFONO] = (byte)_ram.NumeriTel[quale].data.tipo;
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Types 8 and 11 pad on the left, so "12" becomes "000012"; other types give
                // "120000". A code longer than six characters keeps its length, and only its first
                // six characters are written.
                if ((_ram.NumeriTel[quale].data.tipo == 8) || (_ram.NumeriTel[quale].data.tipo == 11))
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                //sistemo il cod.cliente 
                for (byte j = 0; j < 6; j++) num_tel[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                // The option byte is rebuilt from zero before its eight bits are set one by one.
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                //confermaDTMF
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                //eventi
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                // Bit 7 is the last option bit; after it the byte is fully defined by ascolto,
                // listening and free1 to free6.
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                //aree
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                // The high byte of aree goes after its low byte, so the mask is stored least
                // significant byte first.
                num_tel[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 0x08);
                // The address is the base plus quale strides. A failed write returns false, but
                // the padded code has already been stored back into the record.
                esito = write_d_d(num_tel, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xFF);
                if (esito == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion
        #region Funzioni di dominio delle classi specifiche

        /// <summary>
        /// Restituisce una stringa ASCII
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            // Reads the string two characters at a time as hexadecimal and appends each value as a
            // char. For example, "4142" gives "AB".
            StringBuilder sb = new StringBuilder();
            int index = 0;
            // Length / 2 rounds down, so a trailing odd character is ignored, and an empty string
            // gives an empty result.
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                // Convert.ToInt32 with base 16 throws FormatException on a pair that is not
                // hexadecimal.
                int value = Convert.ToInt32(hexString.Substring(index, 2), 16);
                // A pair's value is at most 0xFF, so each appended char lies between U+0000 and
                // U+00FF. Values from 0x80 up fall outside ASCII.
                sb.Append((char)value);
                // index moves in steps of two, so it always points at the start of the next pair.
                index += 2;
            }
            return sb.ToString();
        }
        #endregion Funzioni di dominio delle classi specifiche
    }
}
