/*
 * Copies the phone-number table and the related dialer settings between the in-memory
 * Tag_RAM_Globale image and the device memory over the serial port, using read_d_d and write_d_d
 * at addresses taken from mappaRam. LeggiTelefono and ScriviInfoTelefono choose a
 * firmware-specific routine from the first three characters of _cliente.Firmware. The record
 * routines decode or encode fixed-size records whose fields sit at offsets after the
 * MAX_NUM_CIFRE_TELEFONO digit bytes. A quale of 0xffff moves the whole table in one block
 * transfer; any other value addresses one record at eep_phone_number + quale *
 * MAX_NUM_DATI_TELEFONO. Each transfer routine returns false at once when PortaSeriale is 0xff,
 * and reports failed record transfers through MessaggioErrore with its own code.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Reads records in the 6.0 layout into _ram.NumeriTel, along with the SIA IP/URL strings.
        /// After the digits come tipo (+0), listen_time (+1), six code bytes (+2..+7), an
        /// option-bit byte (+8), criptazione (+9) and aree as low then high byte (+10, +11). Keys
        /// come from a separate region. It returns true once the record reads succeed, and pb1 is
        /// hidden on every exit after it has been shown.
        /// </summary>
        public bool LeggiTelefono_60(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            byte retval1 = 0xff;
            byte retval2 = 0xff;
            ASCIIEncoding ascii = new ASCIIEncoding();
            // Declared outside the loop, so a criptazione value outside 0–3 keeps the length
            // chosen for the previous record, or 0 for the first record.
            int lung_chiave=0;
            // With no port selected the method gives up before touching pb1 or _ram and shows no
            // message.
            if (PortaSeriale == 0xff) return false;
            // 0xffff means the whole table. Any other value is used directly as an index into
            // NumeriTel and as a record offset.
            if (quale == 0xffff)
            {
                byte[] buf;
                byte[] buf1;
                byte[] buf2;
                
                // Each buffer covers a whole region, so the table, the key slots and the four URL
                // slots each arrive in a single read.
                buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                buf1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                buf2 = new byte[mappaRam.MAX_NUM_STRUCT_SIAIP_URL];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts decoded records, not transfers, so it stays at 0 until all three
                // reads have finished.
                pb1.Maximum = general.MAX_NUM_TELEFONO;
                pb1.Value = 0;
                retval = read_d_d(buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                retval1 = read_d_d(buf1, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff, 0x00, PortaSeriale, 0);
                retval2 = read_d_d(buf2, mappaRam.MAX_NUM_STRUCT_SIAIP_URL, mappaRam.eep_sia_ip_url, mappaRam.MAX_NUM_STRUCT_SIAIP_URL, 0xff, 0x00, PortaSeriale, 0);
                
                // Decoding runs only if all three reads returned 0. Otherwise no field of _ram is
                // changed.
                if ((retval == 0) && (retval1 == 0) && (retval2==0))
                {
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        {
                            // A 255 byte ends the number, and 0 bytes are skipped. For example,
                            // '3','4',0,'5',255 decodes to "345".
                            if (buf[i * general.MAX_NUM_DATI_TELEFONO + j] == 255)
                            {
                                break;
                            }
                            if ((buf[i * general.MAX_NUM_DATI_TELEFONO + j] != 255) && ((buf[i * general.MAX_NUM_DATI_TELEFONO + j] != 0)) )
                            {
                                _ram.NumeriTel[i].numero += Convert.ToChar(buf[i * general.MAX_NUM_DATI_TELEFONO + j]);
                            }
                        }
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        // Fields after the digits are addressed relative to MAX_NUM_CIFRE_TELEFONO
                        // within record i, which starts at i * MAX_NUM_DATI_TELEFONO.
                        _ram.NumeriTel[i].data.tipo = buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        // Each of the six code bytes is passed as decimal text to ConvertAny2Any
                        // with bases 10 and 16, and the pieces are concatenated. The writers call
                        // it per character with 16 and 10.
                        for (byte j = 0; j < 6; j++)
                        {
                            _ram.NumeriTel[i].data.codice_cliente += myLib.general.ConvertAny2Any(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        }
                        // The whole-table path only trims the code. The single-record path pads it
                        // to six characters instead.
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        // Bit 0 of the option byte maps to ascolto, bit 1 to listening, and bits
                        // 2–7 to free1..free6, each stored as 0 or 1.
                        _ram.NumeriTel[i].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[i].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[i].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[i].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[i].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[i].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[i].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[i].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        _ram.NumeriTel[i].data.criptazione = buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];

                        // criptazione picks the key length: 0 gives 0 bytes, 1 gives 16, 2 gives
                        // 24 and 3 gives 32.
                        switch (_ram.NumeriTel[i].data.criptazione )
                        {
                            case 0:
                                lung_chiave = 0x00;
                                break;
                            case 1:
                                lung_chiave = 0x10;
                                break;
                            case 2:
                                lung_chiave = 0x18;
                                break;
                            case 3:
                                lung_chiave = 0x20;
                                break;
                        }
                        // Key slots are 32 bytes apart in buf1, so record i's key starts at i*32
                        // and is read as ASCII. For example, i = 1 with criptazione 2 takes bytes
                        // 32..55. Criptazione 0 yields an empty string.
                        _ram.NumeriTel[i].data.chiave = ascii.GetString(buf1, i*32, lung_chiave);
                        _ram.NumeriTel[i].data.Esa = false;
                        // aree is stored little-endian. Bytes 0x05 then 0x01 give 0x0105 = 261.
                        _ram.NumeriTel[i].aree = (ushort)(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
                        pb1.Value += 1;
                    }
                    // Erased 0xFF bytes become spaces so that Trim removes the unused tail of each
                    // URL slot.
                    for (int i = 0; i < buf2.Length; i++)
                    {
                        if (buf2[i] == 0xff) buf2[i] = (byte)' ';
                    }
                    // The URL region holds four 100-byte slots, at offsets 0, 100, 200 and 300.
                    _ram.sia_ip_url[0] = ascii.GetString(buf2, 0, 100).Trim();
                    _ram.sia_ip_url[1] = ascii.GetString(buf2, 100, 100).Trim();
                    _ram.sia_ip_url[2] = ascii.GetString(buf2, 200, 100).Trim();
                    _ram.sia_ip_url[3] = ascii.GetString(buf2, 300, 100).Trim();
                }
                else
                {
                    // Only retval is passed to the message, whichever of the three reads failed.
                    MessaggioErrore("{0x0205}", retval, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buf;
                byte[] buf1;
                byte[] buf2;

                // Single-record buffers. Only the first MAX_NUM_DATI_CHIAVI_CRIPT bytes of buf1
                // are filled, and buf2 holds one 100-byte URL slot.
                buf = new byte[general.MAX_NUM_DATI_TELEFONO];
                buf1 = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                buf2 = new byte[100];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The record and its key slot are addressed by index. For example, quale 2 reads
                // from eep_phone_number + 2 * MAX_NUM_DATI_TELEFONO and eep_encrypted_key + 2 *
                // MAX_NUM_DATI_CHIAVI_CRIPT.
                retval = read_d_d(buf, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                retval1 = read_d_d(buf1, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff, 0x00, PortaSeriale, 0);
                pb1.Value = 1;
                // Success here depends only on the record and key reads. The URL read further down
                // cannot make the method fail.
                if ((retval == 0) && (retval1 == 0))
                {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    {
                        if (buf[j] == 255)
                        {
                            break;
                        }
                        if ((buf[j] != 255) && ((buf[j]!=0)) )
                        {
                            _ram.NumeriTel[quale].numero += Convert.ToChar(buf[j]);
                        }
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = buf[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = buf[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 6; j++)
                    {
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(buf[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    }
                    // Left-padding to six with '0' restores leading zeros lost in conversion. A
                    // result longer than six characters is kept as is.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    _ram.NumeriTel[quale].data.criptazione = buf[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];

                    switch (_ram.NumeriTel[quale].data.criptazione )
                    {
                        case 0:
                            lung_chiave = 0x00;
                            break;
                        case 1:
                            lung_chiave = 0x10;
                            break;
                        case 2:
                            lung_chiave = 0x18;
                            break;
                        case 3:
                            lung_chiave = 0x20;
                            break;
                    }
                    // The key starts at offset 0 because buf1 holds only this record's key slot.
                    _ram.NumeriTel[quale].data.chiave = ascii.GetString(buf1, 0, lung_chiave);
                    _ram.NumeriTel[quale].data.Esa = false;
                    _ram.NumeriTel[quale].aree = (ushort)(buf[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (buf[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
                    // The bar reaches its maximum before the optional URL read.
                    pb1.Value = 2;
                    // Only records 0–3 have a URL slot. Other records leave sia_ip_url untouched.
                    // A failed URL read clears that slot without a message, and the method still
                    // returns true.
                    if (quale < 4)
                    {
                        retval2 = read_d_d(buf2, 100, mappaRam.eep_sia_ip_url + quale * 100, 100, 0xff, 0x00, PortaSeriale, 0);
                        if (retval2 == 0)
                        {
                            for (int i = 0; i < buf2.Length; i++)
                            {
                                if (buf2[i] == 0xff) buf2[i] = (byte)' ';
                            }
                            _ram.sia_ip_url[quale] = ascii.GetString(buf2, 0, 100).Trim();
                        }
                        else _ram.sia_ip_url[quale] = "";
                    }
                }
                else
                {
                    MessaggioErrore("{0x0206}", retval, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Picks a reader from the first three characters of the firmware string, such as "6.0" for
        /// "6.0x". Unlisted versions fall back to LeggiTelefono_51. Substring throws if Firmware is
        /// shorter than three characters.
        /// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool retval;
            switch (_cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    retval = LeggiTelefono10_20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                    retval = LeggiTelefono_30(ref _ram, quale, ref pb1);
                    break;
                case "5.1":
                    retval = LeggiTelefono_51(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    retval = LeggiTelefono_60(ref _ram, quale, ref pb1);
                    break;
                default:
                    retval = LeggiTelefono_51(ref _ram, quale, ref pb1);
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Firmware up to "3.0" uses the three-byte block write. Later versions, and any unlisted
        /// one, use three separate single-byte writes.
        /// </summary>
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {
            bool retval;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    retval = ScriviInfoTelefono30(_ram);
                    break;
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    retval = ScriviInfoTelefono40(_ram);
                    break;
                default:
                    retval = ScriviInfoTelefono40(_ram);
                    break;
            }
            return retval;
        }
        /// <summary>
        /// Writes ring count, attempt count and repetition count as three consecutive bytes
        /// starting at eep_n_squilli.
        /// </summary>
        public bool ScriviInfoTelefono30(general.Tag_RAM_Globale _ram)
        {
            byte retval = 0xff;
            
            byte[] buf = new byte[3];
            if (PortaSeriale == 0xff) return false;

            retval = read_d_d(buf, 3, mappaRam.eep_n_squilli, 3, 0xff, 0x00, PortaSeriale, 0);

                buf[0] = _ram.Centrale.TelSquilli;
                buf[1] = _ram.Centrale.TelTentativi;
                buf[2] = _ram.Centrale.TelRipetizione;
            // A single three-byte write, so the device must keep these values contiguous in this
            // order.
            retval = write_d_d(buf, 3, mappaRam.eep_n_squilli, 3, 0xff, 0x00, PortaSeriale, 0);
            
            if (retval == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0207}", retval, 1);
                return false;
            }
        }
        /// <summary>
        /// Writes each setting to its own address, stopping at the first failure. Values written
        /// before the failure stay on the device, and the message code shows which write failed.
        /// </summary>
        public bool ScriviInfoTelefono40(general.Tag_RAM_Globale _ram)
        {
            byte retval = 0xff;
            
            byte[] buf = new byte[1];
            if (PortaSeriale == 0xff) return false;

            buf[0] = _ram.Centrale.TelSquilli;
            // A failure here is reported as 0x0210. The attempts write gives 0x0209 and the
            // messages write gives 0x0208.
            retval = write_d_d(buf, 1, mappaRam.eep_n_squilli, 1, 0xff, 0x00, PortaSeriale, 0);
            if (retval == 0)
            {
                buf[0] = _ram.Centrale.TelTentativi;
                retval = write_d_d(buf, 1, mappaRam.eep_n_attempts, 1, 0xff, 0x00, PortaSeriale, 0);
                if (retval == 0)
                {
                    buf[0] = _ram.Centrale.TelRipetizione;
                    retval = write_d_d(buf, 1, mappaRam.eep_n_messages, 1, 0xff, 0x00, PortaSeriale, 0);
                    if (retval == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0208}", retval, 1);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0209}", retval, 1);
                    return false;
                }

            }
            else
            {
                MessaggioErrore("{0x0210}", retval, 1);
                return false;
            }
            
        }


        /// <summary>
        /// Encodes records in the 1.0–2.x layout: digits, tipo, listen_time, four code bytes and an
        /// option byte with only bits 0–1 used. Every other byte of a record stays 0 because the
        /// buffer is freshly allocated.
        /// </summary>
        public bool ScriviTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            if (PortaSeriale == 0xff) return false;
            if (quale == 0xffff)
            {
                byte[] buf;
              
                buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // Unused digit slots are preset to 255, which the readers treat as end of
                    // number.
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + j] = 255;
                    // Convert.ToByte on a char throws OverflowException for characters above 255.
                    for (byte j = 0; j < _ram.NumeriTel[i].numero.Length; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[i].numero[j]);
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // The padded code is written back into the caller's record through the ref
                    // parameter. "1A" becomes "001A". A longer code keeps its length, and only its
                    // first four characters are encoded.
                    _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(4, '0');
                    // Each character is converted with bases 16 and 10 and stored as one byte, so
                    // '0','0','1','A' fill code bytes +2..+5. Bytes +6 and +7 stay 0.
                    for (byte j = 0; j < 4; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    // The byte is cleared first so that only the ascolto and listening bits can
                    // end up set.
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                }
                pb1.Value = 1;
                // The whole table goes out in one block write. The bar moves from 0 to 1 after
                // encoding and to 2 after the write.
                retval = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0211}", retval, 1);
                    return false;
                }
            }
            else
            {
                byte[] buf;
               
                // Single-record path. It encodes the same fields into a one-record buffer.
                buf = new byte[general.MAX_NUM_DATI_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    buf[j] = 255;
                for (byte j = 0; j < _ram.NumeriTel[quale].numero.Length; j++)
                    buf[j] = Convert.ToByte(_ram.NumeriTel[quale].numero[j]);
                buf[ general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buf[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                for (byte j = 0; j < 4; j++)
                    buf[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                buf[ general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                pb1.Value = 1;
                // Writes only the selected record, at eep_phone_number + quale *
                // MAX_NUM_DATI_TELEFONO, leaving neighbouring records unchanged.
                retval = write_d_d(buf, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0212}", retval, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Encodes records in the 3.0 layout. It adds a six-character code and the aree word at +9
        /// (low byte) and +10 (high byte) after the digits. No key or criptazione byte is written.
        /// </summary>
        public bool ScriviTelefono_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            if (PortaSeriale == 0xff) return false;
            if (quale == 0xffff)
            {
                byte[] buf;

                buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + j] = 255;
                    for (byte j = 0; j < _ram.NumeriTel[i].numero.Length; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + j] = Convert.ToByte(_ram.NumeriTel[i].numero[j]);
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // As in the single-record path, tipo 8 or 11 codes are left-padded and other
                    // codes right-padded. "12" becomes "120000", which reads back as six digits.
                    if ((_ram.NumeriTel[i].data.tipo == 8) || (_ram.NumeriTel[i].data.tipo == 11))
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    // All six padded characters are encoded, one byte per character, into +2..+7.
                    for (byte j = 0; j < 6; j++)
                        buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(), 16, 10));
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    // The aree word is split little-endian. 0x0105 is stored as 0x05 then 0x01.
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[i].aree & 0x00ff);
                    buf[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[i].aree & 0xff00) >> 8);
                }
                pb1.Value = 1;
                retval = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0213}", retval, 1);
                    return false;
                }
            }
            else
            {
                byte[] buf;

                buf = new byte[general.MAX_NUM_DATI_TELEFONO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    buf[j] = 255;
                for (byte j = 0; j < _ram.NumeriTel[quale].numero.Length; j++)
                    buf[j] = Convert.ToByte(_ram.NumeriTel[quale].numero[j]);
                buf[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                buf[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // For tipo 8 or 11 the zeros go in front, so "12" becomes "000012". Either way the
                // padded value is stored back into the caller's record.
                if((_ram.NumeriTel[quale].data.tipo==8) ||(_ram.NumeriTel[quale].data.tipo==11))
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                for (byte j = 0; j < 6; j++)
                    buf[general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[j].ToString(), 16, 10));
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(buf[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0x00ff);
                buf[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);
                
                pb1.Value = 1;
                // Writes only record quale, at eep_phone_number + quale * MAX_NUM_DATI_TELEFONO.
                // Failure is reported as 0x0214, and the whole-table path reports 0x0213.
                retval = write_d_d(buf, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0214}", retval, 1);
                    return false;
                }
            }
        }
    }
}
