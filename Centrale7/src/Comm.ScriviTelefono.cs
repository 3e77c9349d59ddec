/*
 * Builds phone-number records, and in ScriviTelefono_51 encryption keys as well, from
 * _ram.NumeriTel into byte pages and writes them over the serial port with write_d_d. Both
 * ScriviTelefono methods take one of two paths: they serialize every entry into one page when
 * quale is 65535, or one entry at its own slot offset. Along the way they move a progress bar
 * through 0, 1, 2 and report failures through MessaggioErrore, with separate code strings for the
 * all-entries and single-entry paths. ScriviTelefono_51 adds a criptazione byte to each record,
 * which moves the area bytes one position later, and writes a second page of space-padded keys;
 * HexToAscii turns hex-text keys into characters before they are sent. Both methods change _ram as
 * they go: client codes are padded to six characters, and ScriviTelefono_51 replaces the keys of
 * unencrypted entries with a default.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;//porta seriale int
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.IO.Ports;
using TALMENEX.Multislider;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

using Talmenex.Display;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using Infragistics.Win.UltraWinToolbars;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Discovery;

using System.Windows.Forms;
using System.Runtime;


using print = System.Drawing.Printing;
using System.Diagnostics.Eventing.Reader;
namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Serializes phone entries in the record format without an encryption byte. When quale is
        /// 65535 every entry is written; any other value is used directly as the index into
        /// _ram.NumeriTel and as the slot number on the device. Returns true only when write_d_d
        /// returns 0, and pb1 is hidden again before either result is returned.
        /// </summary>
        public bool ScriviTelefono_50(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte ret_err;
            ret_err = 255;

            // A PortaSeriale of 255 makes the method return false at once, before the progress bar
            // is shown, _ram is changed or any error message is raised.
            if (PortaSeriale == 255) return false;

            // 65535 is tested before quale is used as an index, so this value never reaches
            // _ram.NumeriTel[quale].
            if (quale == 65535)
            {//caso scrivi tutti
                Byte[] pagina_dati;
                // The page is sized by mappaRam.MAX_NUM_STRUCT_TELEFONO, but records are placed at
                // k * general.MAX_NUM_DATI_TELEFONO for k below general.MAX_NUM_TELEFONO, so the
                // page must hold at least that many records; any bytes past the last record keep
                // the array's initial 0.
                pagina_dati = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // With C = general.MAX_NUM_CIFRE_TELEFONO and base k *
                // general.MAX_NUM_DATI_TELEFONO, record k holds C digit bytes, tipo at C,
                // listen_time at C+1, six code bytes at C+2..C+7, option bits at C+8, and the aree
                // low and high bytes at C+9 and C+10.
                for (byte k = 0; k < general.MAX_NUM_TELEFONO; k++)
                {//scorre tutte le utenze
                    // Every digit slot is set to 0xFF first, so positions the number does not
                    // reach keep 0xFF; a 4-character number fills slots 0 to 3 and leaves the rest
                    // at 0xFF.
                    for (byte l = 0; l < general.MAX_NUM_CIFRE_TELEFONO; l++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + l] = 0xFF;
                    // Each character is stored as its character code, so '5' becomes 0x35;
                    // Convert.ToByte throws OverflowException for a character above 255.
                    for (byte l = 0; l < _ram.NumeriTel[k].numero.Length; l++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + l] = Convert.ToByte(_ram.NumeriTel[k].numero[l]);
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[k].data.tipo;
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[k].data.listen_time;
                    // As in the single-record path, tipo 8 or 11 codes are padded on the left and
                    // other codes on the right, and the padded string is stored back into _ram, so
                    // the caller's data is changed by the write.
                    if (_ram.NumeriTel[k].data.tipo == 8 || _ram.NumeriTel[k].data.tipo == 11)
                        _ram.NumeriTel[k].data.codice_cliente = _ram.NumeriTel[k].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[k].data.codice_cliente = _ram.NumeriTel[k].data.codice_cliente.PadRight(6, '0');
                    // Each of the six padded code characters goes through
                    // myLib.general.ConvertAny2Any with 16 and 10, and the result becomes one
                    // byte, so the code always takes six bytes. Padding never shortens a string,
                    // so a code already longer than six keeps only its first six characters in the
                    // page.
                    for (byte j = 0; j < 6; j++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[k].data.codice_cliente[j].ToString(), 16, 10));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    // SetBit receives indexes 0 to 7 in order: ascolto goes to bit 0, listening to
                    // bit 1 and free1 through free6 to bits 2 through 7, each flag passed through
                    // Convert.ToBoolean first.
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.ascolto));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.listening));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free1));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free2));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free3));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free4));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free5));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free6));
                    // aree is split low byte first: aree 0x1234 stores 0x34 here and 0x12 in the
                    // next slot, and any bits above the lower 16 are masked off and not sent.
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = Convert.ToByte(_ram.NumeriTel[k].aree & 0x00FF);

                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = Convert.ToByte((_ram.NumeriTel[k].aree & 0xFF00) >> 8);
                }
                // Progress goes to 1 once the whole page is built and to 2 after the serial write
                // returns.
                pb1.Value = 1;
                // The whole page is sent in one call starting at mappaRam.eep_phone_number; the
                // return value is treated as an error code in which 0 means success.
                ret_err = write_d_d(pagina_dati, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, (byte)0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_err == 0)
                {
                    return true;
                }
                else
                {
                    // The all-entries path reports with its own code string, passing write_d_d's
                    // nonzero result along.
                    MessaggioErrore("{0x0213}", ret_err, 1);
                    return false;
                }
            }
            else
            {//scrive un entry
                Byte[] pagina_dati;
                // Only one record is built here, so offsets start at 0 instead of k *
                // general.MAX_NUM_DATI_TELEFONO; the layout matches the loop above. quale indexes
                // _ram.NumeriTel directly and must lie within that array.
                pagina_dati = new Byte[general.MAX_NUM_DATI_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte l = 0; l < general.MAX_NUM_CIFRE_TELEFONO; l++) pagina_dati[l] = 0xFF;
                for (byte l = 0; l < _ram.NumeriTel[quale].numero.Length; l++) pagina_dati[l] = Convert.ToByte(_ram.NumeriTel[quale].numero[l]);
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // Type 8 and 11 codes are padded on the left, so "123" becomes "000123"; every
                // other type is padded on the right, giving "123000".
                if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                // Same six-byte code conversion as in the loop, applied to the record for quale.
                for (byte j = 0; j < 6; j++) pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                // Same low-byte-first split of aree as in the loop, at C+9 and C+10.
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = Convert.ToByte(_ram.NumeriTel[quale].aree & 0x00FF);

                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = Convert.ToByte((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);

                pb1.Value = 1;
                // The device address is eep_phone_number plus quale whole records, so quale 3
                // starts three records of general.MAX_NUM_DATI_TELEFONO bytes past the start of
                // the table.
                ret_err = write_d_d(pagina_dati, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, (byte)0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_err == 0)
                {
                    return true;
                }
                else
                {
                    // Failure here uses the single-entry code string instead of the one used by
                    // the all-entries path.
                    MessaggioErrore("{0x0214}", ret_err, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the input as consecutive two-digit hex pairs and appends the character with each
        /// pair's value, so "414243" yields "ABC". A trailing odd digit is ignored because the loop
        /// runs Length / 2 times, an empty string yields an empty string, and a pair that is not
        /// valid hex makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            StringBuilder ascii = new StringBuilder();
            int index = 0;
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                int value = Convert.ToInt32(hexString.Substring(index, 2), 16);

                // Pair values from 0x80 to 0xFF become characters outside ASCII; when the result
                // is later encoded with ASCIIEncoding, such characters are replaced with '?'.
                ascii.Append((char)value);
                index += 2;

            }
            return ascii.ToString();
        }
        /// <summary>
        /// Serializes entries the same way as ScriviTelefono_50, with an extra criptazione byte at
        /// C+9 that moves the aree bytes to C+10 and C+11. It also writes a second page of keys,
        /// general.MAX_NUM_DATI_CHIAVI_CRIPT bytes each, at mappaRam.eep_encrypted_key. Once the
        /// pages are built both writes are always attempted, and true is returned only if both
        /// return 0.
        /// </summary>
        public bool ScriviTelefono_51(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            // personalSettings is created fresh on each call and is read only for isLorvivo, which
            // picks the default key stored for unencrypted entries.
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            Byte ret_err;
            ret_err = 255;
            Byte ret_err1;
            ret_err1 = 255;
            // ASCIIEncoding turns each key character into one byte, so a key padded to
            // general.MAX_NUM_DATI_CHIAVI_CRIPT characters yields exactly that many bytes.
            System.Text.ASCIIEncoding asen = new System.Text.ASCIIEncoding();
            if (PortaSeriale == 255) return false;

            if (quale == 65535)
            {//caso scrivi tutti
                Byte[] pagina_dati;
                Byte[] pagina_dati_chiavi_cript;
                pagina_dati = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // The key page holds one key of general.MAX_NUM_DATI_CHIAVI_CRIPT bytes per entry
                // at k times that size, so it must be at least general.MAX_NUM_TELEFONO keys long.
                pagina_dati_chiavi_cript = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                // GetBytes replaces this array on every iteration; the allocation only gives
                // chiave_temp a value before the loop starts.
                Byte[] chiave_temp = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte k = 0; k < general.MAX_NUM_TELEFONO; k++)
                {//scorre tutte le utenze
                    for (byte l = 0; l < general.MAX_NUM_CIFRE_TELEFONO; l++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + l] = 0xFF;
                    for (byte l = 0; l < _ram.NumeriTel[k].numero.Length; l++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + l] = Convert.ToByte(_ram.NumeriTel[k].numero[l]);
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[k].data.tipo;
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[k].data.listen_time;
                    if (_ram.NumeriTel[k].data.tipo == 8 || _ram.NumeriTel[k].data.tipo == 11)
                        _ram.NumeriTel[k].data.codice_cliente = _ram.NumeriTel[k].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[k].data.codice_cliente = _ram.NumeriTel[k].data.codice_cliente.PadRight(6, '0');
                    for (byte j = 0; j < 6; j++) pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[k].data.codice_cliente[j].ToString(), 16, 10));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.ascolto));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.listening));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free1));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free2));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free3));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free4));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free5));
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[k].data.opzioni.free6));
                    // criptazione takes the slot that ScriviTelefono_50 uses for the low byte of
                    // aree, so each record here is one byte longer and aree sits one position
                    // later.
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[k].data.criptazione;
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = Convert.ToByte(_ram.NumeriTel[k].aree & 0x00FF);
                    pagina_dati[k * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = Convert.ToByte((_ram.NumeriTel[k].aree & 0xFF00) >> 8);
                    // With encryption off, the entry's key is replaced in _ram by a fixed default
                    // chosen by personalSettings.isLorvivo, and Esa is cleared so the default is
                    // never run through hex decoding.
                    if (_ram.NumeriTel[k].data.criptazione == 0)
                    {
                        if (personalSettings.isLorvivo == true)
                        {
                            _ram.NumeriTel[k].data.chiave = "<DEFAULT_KEY_A>";
                        }
                        else
                        {
                            _ram.NumeriTel[k].data.chiave = "<DEFAULT_KEY_B>";
                        }
                        _ram.NumeriTel[k].data.Esa = false;
                    }
                    // When Esa is set, the stored key is hex text and its decoded characters are
                    // sent, while the key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[k].data.chiave;
                    if (_ram.NumeriTel[k].data.Esa == true)
                        chiave = HexToAscii(chiave);
                    // Short keys are padded with spaces to the full key size. A longer key yields
                    // more bytes than the slot holds, and the copy below keeps only the first
                    // general.MAX_NUM_DATI_CHIAVI_CRIPT of them.
                    chiave_temp = asen.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));
                    // Key k goes to k * general.MAX_NUM_DATI_CHIAVI_CRIPT in the key page, using
                    // the same entry index as record k in the phone page.
                    for (byte l = 0; l < general.MAX_NUM_DATI_CHIAVI_CRIPT; l++) pagina_dati_chiavi_cript[general.MAX_NUM_DATI_CHIAVI_CRIPT * k + l] = chiave_temp[l];
                }

                pb1.Value = 1;
                // The phone page is written first, and the key write that follows still runs when
                // this one returns an error.
                ret_err = write_d_d(pagina_dati, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 255, 0, PortaSeriale, 0);
                // The key page goes to its own address range after the phone page; its result
                // lands in ret_err1 and both writes must succeed for the method to return true.
                ret_err1 = write_d_d(pagina_dati_chiavi_cript, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_err == 0 && ret_err1 == 0)
                {
                    return true;
                }
                else
                {
                    // When both writes fail, the phone write's code is reported; the key write's
                    // code appears only if the phone write returned 0. For example, ret_err 3 with
                    // ret_err1 5 reports 3, and ret_err 0 with ret_err1 5 reports 5.
                    MessaggioErrore("{0x0213}", ret_err != 0 ? ret_err : ret_err1, 1);
                    return false;
                }
            }
            else
            {//scrive un entry
                Byte[] pagina_dati;
                Byte[] pagina_dati_chiavi_cript;
                pagina_dati = new Byte[general.MAX_NUM_DATI_TELEFONO];
                // The GetBytes call below replaces this array, so its size does not limit the key;
                // the length passed to write_d_d stays fixed at general.MAX_NUM_DATI_CHIAVI_CRIPT.
                pagina_dati_chiavi_cript = new Byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte l = 0; l < general.MAX_NUM_CIFRE_TELEFONO; l++) pagina_dati[l] = 0xFF;
                for (byte l = 0; l < _ram.NumeriTel[quale].numero.Length; l++) pagina_dati[l] = Convert.ToByte(_ram.NumeriTel[quale].numero[l]);
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                for (byte j = 0; j < 6; j++) pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));
                // Same layout as the loop: criptazione at C+9, and aree at C+10 and C+11.
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = Convert.ToByte(_ram.NumeriTel[quale].aree & 0x00FF);
                pagina_dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = Convert.ToByte((_ram.NumeriTel[quale].aree & 0xFF00) >> 8);
                // Same key defaulting as in the loop, applied only to entry quale; the changed key
                // and Esa stay in the caller's _ram.
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    if (personalSettings.isLorvivo == true)
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_KEY_A>";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "<DEFAULT_KEY_B>";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }
                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa == true)
                    chiave = HexToAscii(chiave);
                // Unlike the all-entries path there is no copy step, so a key longer than
                // general.MAX_NUM_DATI_CHIAVI_CRIPT leaves an array longer than the length given
                // to write_d_d.
                pagina_dati_chiavi_cript = asen.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                pb1.Value = 1;
                // The phone address is eep_phone_number plus quale records, and the key address
                // below is eep_encrypted_key plus quale keys, so both writes target the same entry
                // index.
                ret_err = write_d_d(pagina_dati, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 255, 0, PortaSeriale, 0);
                // The key write result is checked together with the phone-entry write at the line
                // above; both decide the return value and the error message.
                ret_err1 = write_d_d(pagina_dati_chiavi_cript, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_err == 0 && ret_err1 == 0)
                {
                    return true;
                }
                else
                {
                    // Error precedence matches the all-entries path: the phone write's code comes
                    // first, here with the single-entry code string.
                    MessaggioErrore("{0x0214}", ret_err != 0 ? ret_err : ret_err1, 1);
                    return false;
                }
            }
        }



    }
}
