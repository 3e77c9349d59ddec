/*
 * Builds byte images of the phone-number records in _ram.NumeriTel and sends them over the serial
 * link with write_d_d, either all records as one block or one record at its own offset.
 * ScriviTelefono_50 writes only the number records; ScriviTelefono_51 writes records with one
 * extra byte for criptazione and also a second block of per-record keys at eep_encrypted_key. Both
 * return false at once when no serial port is set, move the passed progress bar through 0, 1 and
 * 2, and report a nonzero write result through MessaggioErrore. Both also change _ram: the client
 * code is padded to six characters, and in ScriviTelefono_51 the key is replaced when criptazione
 * is zero. AsciiToHex and HexToAscii convert between text and two-digit hex pairs; HexToAscii
 * decodes Esa keys before they are encoded.
 */
using FirebirdSql.Data.FirebirdClient;
using TALMENEX.Multislider;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Returns true only when write_d_d returns 0. quale is a record index, or 65535 to send
        /// records 0 to MAX_NUM_TELEFONO - 1 as one block of MAX_NUM_STRUCT_TELEFONO bytes; the
        /// single-record branch sends MAX_NUM_DATI_TELEFONO bytes. Each record holds the digits
        /// first, then tipo, listen_time, six client-code bytes, the options byte, and aree as low
        /// byte then high byte.
        /// </summary>
        public bool ScriviTelefono_50(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            var fun_ret = default(bool);
            byte r = 0;
            // fun_ret starts false and r starts at 255, so any path that does not reach a
            // successful write returns false.
            fun_ret = false;
            r = 255;
            // With no port selected, no buffer is built, the progress bar is not shown and the
            // result stays false.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return fun_ret;
            // 65535 selects the whole-table write. Any other value is used directly to index
            // NumeriTel and to compute the write address.
            if (quale == 65535)
            {
                var s = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Record x starts at x * MAX_NUM_DATI_TELEFONO. With C = MAX_NUM_CIFRE_TELEFONO,
                // its fields sit at offsets C (tipo), C+1 (listen_time), C+2 to C+7 (client code),
                // C+8 (options), and C+9 and C+10 (aree).
                for (byte x = 0; x < general.MAX_NUM_TELEFONO; x++)
                {
                    // Digit slots are filled with 255 first, so positions past the end of a short
                    // number keep that value. For example, "1234" fills offsets 0 to 3 and the
                    // remaining digit slots stay 255.
                    for (byte y = 0; y < general.MAX_NUM_CIFRE_TELEFONO; y++)
                        s[x * general.MAX_NUM_DATI_TELEFONO + y] = 255;
                    // Each character is stored as its code value, so '1' becomes 49.
                    // Convert.ToByte throws OverflowException for a character above 255.
                    for (byte k = 0; k < _ram.NumeriTel[x].numero.Length; k++)
                        s[x * general.MAX_NUM_DATI_TELEFONO + k] = Convert.ToByte(_ram.NumeriTel[x].numero[k]);
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[x].data.tipo;
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[x].data.listen_time;
                    // Types 8 and 11 are padded with leading zeros and all others with trailing
                    // zeros, so "123" becomes "000123" or "123000". The padded string is stored
                    // back into _ram. A code already six or more characters long is left
                    // unchanged, and only its first six characters are sent.
                    if (_ram.NumeriTel[x].data.tipo == 8 || _ram.NumeriTel[x].data.tipo == 11)
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadRight(6, '0');
                    // Each of the six characters is passed on its own to ConvertAny2Any with 16
                    // and 10, and the result is stored as one byte.
                    for (byte k = 0; k < 6; k++)
                        s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + k] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[x].data.codice_cliente[k].ToString(), 16, 10));
                    // The options byte is cleared before the SetBit calls so each bit starts from
                    // zero. Bit 0 is ascolto, bit 1 is listening, and bits 2 to 7 are free1 to
                    // free6; with only ascolto and free2 true, the byte ends as 0x09.
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.ascolto));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.listening));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free1));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free2));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free3));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free4));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free5));
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free6));
                    // aree is split low byte first: 0x0105 is stored as 0x05 then 0x01. Bits above
                    // the lowest 16 are not sent.
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[x].aree & 0xFF);
                    s[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[x].aree & 0xFF00) >> 8);
                }
                // Step 1 of 2 is reached once the whole buffer is built, just before the serial
                // write.
                pb1.Value = 1;
                // The whole table goes to eep_phone_number in one call, and only a result of 0
                // counts as success.
                r = write_d_d(s, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (r == 0)
                {
                    fun_ret = true;
                }
                else
                {

                    // The nonzero write result is passed to the message. The whole-table and
                    // single-record branches use different codes.
                    MessaggioErrore("{0x0213}", r, 1);
                    fun_ret = false;
                }
            }
            else
            {
                // Builds one record with the same offsets as the loop above, starting at 0 instead
                // of x * MAX_NUM_DATI_TELEFONO.
                var s = new byte[general.MAX_NUM_DATI_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                    s[x] = 255;
                for (byte x = 0; x < _ram.NumeriTel[quale].numero.Length; x++)
                    s[x] = Convert.ToByte(_ram.NumeriTel[quale].numero[x]);
                s[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                s[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Same padding rule as the whole-table loop, and the padded code is likewise
                // written back into _ram.
                if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                for (byte k = 0; k < 6; k++)
                    s[general.MAX_NUM_CIFRE_TELEFONO + 2 + k] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[(int)k].ToString(), 16, 10));
                // Same options-byte bit order as the whole-table loop.
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(s[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                s[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                s[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);
                pb1.Value = 1;
                // The record is written at its own slot: with records of N bytes, quale 3 is
                // written at eep_phone_number + 3N.
                r = write_d_d(s, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (r == 0)
                {
                    fun_ret = true;
                }
                else
                {

                    MessaggioErrore("{0x0214}", r, 1);
                    fun_ret = false;
                }
            }

            return fun_ret;
        }

        /// <summary>
        /// Turns each character into its code in lowercase hex, padded to at least two digits, so
        /// "A\n" gives "410a". Null input gives an empty string. A character above 0xFF yields more
        /// than two digits, for example 0x100 gives "100", so that output no longer splits into the
        /// pairs HexToAscii reads.
        /// </summary>
        public static string AsciiToHex(string text)
        {
            var fun_ret = default(string);
            var c = new StringBuilder();
            string test;
            test = "";
            if (text is null)
                text = "";
            foreach (char ch in text)
            {
                test = Convert.ToString((int)ch, 16);
                test = test.PadLeft(2, '0');
                c.Append(test);
            }

            fun_ret = c.ToString();
            return fun_ret;
        }

        /// <summary>
        /// Reads the string two characters at a time as a hex byte and appends the character with
        /// that code, so "4142" gives "AB". A trailing odd character is ignored. A pair that is not
        /// valid hex makes Convert.ToInt32 throw FormatException, and an empty string gives an
        /// empty result.
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            var fun_ret = default(string);
            var stringBuilder = new StringBuilder();
            int index = 0;
            // The loop runs Length / 2 times, so for length 5 it runs twice and stops before the
            // fifth character.
            for (int i = 0, loopTo = hexString.Length / 2 - 1; i <= loopTo; i++)
            {
                int ascii = Convert.ToInt32(hexString.Substring(index, 2), 16);
                stringBuilder.Append(Convert.ToChar(ascii));
                index = index + 2;
            }

            fun_ret = stringBuilder.ToString();
            return fun_ret;
        }

        /// <summary>
        /// Builds the same record image as ScriviTelefono_50, except criptazione sits at offset C+9
        /// and aree moves to C+10 and C+11. Besides the records, it sends one key of
        /// MAX_NUM_DATI_CHIAVI_CRIPT bytes per record to eep_encrypted_key. Returns true only when
        /// both writes return 0.
        /// </summary>
        public bool ScriviTelefono_51(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            var fun_ret = default(bool);
            // A new personalSettings is created on every call and is read only for isLorvivo when
            // a default key is chosen.
            Personal.personalSettings setting = new Personal.personalSettings();
            byte i = 0;
            byte j = 0;
            fun_ret = false;
            i = 255;
            j = 255;
            // ASCIIEncoding turns each key character into one byte; characters outside 0 to 127
            // are encoded as '?'.
            var s = new ASCIIEncoding();
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return fun_ret;
            if (quale == 65535)
            {
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] buffCrypt = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] buffkey = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Record building matches ScriviTelefono_50 up to and including the options byte.
                for (byte x = 0; x < general.MAX_NUM_TELEFONO; x++)
                {
                    for (byte y = 0; y < general.MAX_NUM_CIFRE_TELEFONO; y++)
                        buff[x * general.MAX_NUM_DATI_TELEFONO + y] = 255;
                    for (byte k = 0; k < _ram.NumeriTel[x].numero.Length; k++)
                        buff[x * general.MAX_NUM_DATI_TELEFONO + k] = Convert.ToByte(_ram.NumeriTel[x].numero[k]);
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[x].data.tipo;
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[x].data.listen_time;
                    if (_ram.NumeriTel[x].data.tipo == 8 || _ram.NumeriTel[x].data.tipo == 11)
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.PadRight(6, '0');
                    for (byte k = 0; k < 6; k++)
                        buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + k] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[x].data.codice_cliente[k].ToString(), 16, 10));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.ascolto));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.listening));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free1));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free2));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free3));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free4));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free5));
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[x].data.opzioni.free6));
                    // This extra byte is the layout difference from ScriviTelefono_50 and pushes
                    // aree one byte later.
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[x].data.criptazione;
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[x].aree & 0xFF);
                    buff[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[x].aree & 0xFF00) >> 8);
                    // When criptazione is 0, the stored key in _ram is overwritten with a built-in
                    // default chosen by isLorvivo. Esa is then cleared so that default is encoded
                    // as plain text, not decoded from hex.
                    if (_ram.NumeriTel[x].data.criptazione == 0)
                    {
                        if (setting.isLorvivo)
                        {
                            _ram.NumeriTel[x].data.chiave = "<DEFAULT_ENCRYPTION_KEY_1>";
                        }
                        else if (setting.isLorvivo)
                        {
                            _ram.NumeriTel[x].data.chiave = "<DEFAULT_ENCRYPTION_KEY_2>";
                        }
                        else
                        {
                            _ram.NumeriTel[x].data.chiave = "<DEFAULT_ENCRYPTION_KEY_3>";
                        }

                        _ram.NumeriTel[x].data.Esa = false;
                    }

                    // When Esa is set, chiave holds hex text and is turned into characters before
                    // encoding. The key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[x].data.chiave;
                    if (_ram.NumeriTel[x].data.Esa)
                        chiave = HexToAscii(chiave);
                    // The key is padded with spaces to MAX_NUM_DATI_CHIAVI_CRIPT. The copy loop
                    // below takes exactly that many bytes, so a longer key is cut to its first
                    // MAX_NUM_DATI_CHIAVI_CRIPT bytes.
                    buffkey = s.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Key x is placed at x * MAX_NUM_DATI_CHIAVI_CRIPT, in the same order as
                    // record x in the number block.
                    for (byte k = 0; k < general.MAX_NUM_DATI_CHIAVI_CRIPT; k++)
                        buffCrypt[general.MAX_NUM_DATI_CHIAVI_CRIPT * x + k] = buffkey[k];
                }

                pb1.Value = 1;
                // The key block is written after the number block even when the first write fails,
                // so both results are available for the check below.
                i = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 255, 0, PortaSeriale, 0);
                j = write_d_d(buffCrypt, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                // Both writes decide the outcome; the message shows the first error.
                if (i == 0 && j == 0)
                {
                    fun_ret = true;
                }
                else
                {
                    MessaggioErrore("{0x0213}", i != 0 ? i : j, 1);
                    fun_ret = false;
                }
            }
            else
            {
                // For a single record, one record buffer and one key buffer are built, and each is
                // written at an offset computed from quale.
                byte[] buff = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] buffCrypt = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_CIFRE_TELEFONO; x++)
                    buff[x] = 255;
                for (byte x = 0; x < _ram.NumeriTel[quale].numero.Length; x++)
                    buff[x] = Convert.ToByte(_ram.NumeriTel[quale].numero[x]);
                buff[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buff[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                for (byte k = 0; k < 6; k++)
                    buff[general.MAX_NUM_CIFRE_TELEFONO + 2 + k] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[k].ToString(), 16, 10));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buff[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0xFF);
                buff[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);
                // As in the whole-table branch, criptazione 0 replaces the key and clears Esa in
                // _ram before encoding.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    if (setting.isLorvivo)
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_ENCRYPTION_KEY_1>";
                    }
                    else if (setting.isLorvivo)
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_ENCRYPTION_KEY_2>";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_ENCRYPTION_KEY_3>";
                    }

                    _ram.NumeriTel[quale].data.Esa = false;
                }

                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa)
                    chiave = HexToAscii(chiave);
                // GetBytes returns a new array that replaces buffCrypt. For a key of at most
                // MAX_NUM_DATI_CHIAVI_CRIPT characters, that array is exactly
                // MAX_NUM_DATI_CHIAVI_CRIPT bytes long.
                buffCrypt = s.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                pb1.Value = 1;
                i = write_d_d(buff, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 255, 0, PortaSeriale, 0);
                // The key goes to its own slot: with keys of K bytes, quale 3 is written at
                // eep_encrypted_key + 3K.
                j = write_d_d(buffCrypt, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (i == 0 && j == 0)
                {
                    fun_ret = true;
                }
                else
                {
                    // Uses the same error code as the single-record path of ScriviTelefono_50.
                    MessaggioErrore("{0x0214}", i != 0 ? i : j, 1);
                    fun_ret = false;
                }
            }

            return fun_ret;
        }
    }
}
