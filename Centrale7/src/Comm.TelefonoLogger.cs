/*
 * Moves telephone-number, encryption-key and SIA-IP URL settings from the RAM image to the panel,
 * and reads the event logger and several terminal and output tables back from it, all through
 * read_d_d and write_d_d on PortaSeriale. ScriviTelefono picks a writer from the first three
 * characters of _cliente.Firmware. ScriviTelefono_60 packs one record or all of them into byte
 * buffers and writes them at fixed mappaRam addresses. LeggiLogger reads the head counters first,
 * then the whole logger area, and rotates it into _ram.logger. The table readers allocate the
 * caller's buffer and return the raw status byte, where 0 means success.
 */
using System;
using System.Windows.Forms;
using System.Text;
using myLib;


using Personal;


namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Picks the writer from the first three characters of the firmware string. Prefixes 1.0,
        /// 2.0 and 2.1 use ScriviTelefono10_20, 3.0 and 4.0 use ScriviTelefono_30, and 5.0 and 5.1
        /// each have their own writer. Prefix 6.0 and any unrecognised prefix fall through to
        /// ScriviTelefono_60. The firmware string needs at least three characters, otherwise
        /// Substring throws.
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            if ((_cliente.Firmware.Substring(0, 3) == "1.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.0") ||
                (_cliente.Firmware.Substring(0, 3) == "2.1"))
                return ScriviTelefono10_20(ref _ram, quale, ref pb1);

            else if ((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                     (_cliente.Firmware.Substring(0, 3) == "4.0"))
                return ScriviTelefono_30(ref _ram, quale, ref pb1);
            else if ((_cliente.Firmware.Substring(0, 3) == "5.0"))
                return ScriviTelefono_50(ref _ram, quale, ref pb1);
            else if ((_cliente.Firmware.Substring(0, 3) == "5.1"))
                return ScriviTelefono_51(ref _ram, quale, ref pb1);

            else if ((_cliente.Firmware.Substring(0, 3) == "6.0"))
                return ScriviTelefono_60(ref _ram, quale, ref pb1);

            else
                return ScriviTelefono_60(ref _ram, quale, ref pb1);
        }

        /// <summary>
        /// When quale is 0xffff every record is written; any other value writes only the record at
        /// that index. Returns false at once when PortaSeriale is 0xff; otherwise returns true only
        /// if all three writes report status 0. It also changes _ram: customer codes are padded to
        /// six characters, and where criptazione is 0 the key is replaced by a fixed default and
        /// Esa is cleared. The caller therefore ends up holding the values that were sent.
        /// </summary>
        public bool ScriviTelefono_60(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Only read for isLorvivo, which chooses between the two default key texts.
            Personal.personalSettings p = new Personal.personalSettings();
            // The statuses start at 0xff so that a write which never runs counts as a failure in
            // the final check.
            byte stato = 0xff;
            byte stato_cripted = 0xff;
            byte stato_siaip = 0xff;
            ASCIIEncoding encoding = new ASCIIEncoding();

            // A port value of 0xff means no serial port is open, so nothing is packed or sent.
            if (PortaSeriale == 0xff) return false;

            //SCRITTURA TUTTI I NUMERI
            if (quale == 0xffff)
            {
                // Full-area buffers. dati holds one record of MAX_NUM_DATI_TELEFONO bytes per
                // number, dati_crit holds one key slot of MAX_NUM_DATI_CHIAVI_CRIPT bytes per
                // number, and iptmp holds four 100-byte URL slots. crtmp is reassigned for every
                // record below.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                byte[] dati_crit = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] iptmp = new byte[mappaRam.MAX_NUM_STRUCT_SIAIP_URL];
                byte[] crtmp = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                // The progress bar has three steps: 0 at the start, 1 once the buffers are packed,
                // and 2 after the writes.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (int j = 0; j < general.MAX_NUM_TELEFONO; j++)
                {
                    // Record j starts at j * MAX_NUM_DATI_TELEFONO. The digit field is first
                    // filled with 0xff, so positions after a short number stay 0xff. Each
                    // character of the number is then stored as its character code.
                    for (int i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++) dati[j * general.MAX_NUM_DATI_TELEFONO + i] = 0xff;
                    for (int i = 0; i < _ram.NumeriTel[j].numero.Length; i++) dati[j * general.MAX_NUM_DATI_TELEFONO + i] = Convert.ToByte(_ram.NumeriTel[j].numero[i]);
                    // Offsets after the digit field: tipo at +0, listen_time at +1, the six
                    // customer-code bytes at +2 to +7, the option bits at +8, criptazione at +9,
                    // and the area mask at +10 and +11.
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[j].data.tipo;
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[j].data.listen_time;

                    // ContactID and SiaIP codes are padded with leading zeros and every other type
                    // with trailing zeros, so "12A" becomes "00012A" or "12A000". The padded value
                    // is stored back into _ram. A code of six or more characters is not padded,
                    // and only its first six characters are sent.
                    if ((_ram.NumeriTel[j].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.ContactID) || (_ram.NumeriTel[j].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP))
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.PadRight(6, '0');
                    // Each code character goes through ConvertAny2Any with 16 and 10, and the
                    // result is converted to a byte. Every character therefore takes exactly one
                    // byte.
                    for (int i = 0; i < 6; i++) dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + i] =
                        Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[j].data.codice_cliente[i].ToString(), 16, 10));

                    // The option byte is cleared first, so only the eight flags set below decide
                    // its value. Each flag goes to the bit position given by its OpzioniTelefono
                    // value.
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.ascolto, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.ascolto));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.listening, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.listening));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free1, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free1));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free2, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free2));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free3, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free3));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free4, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free4));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free5, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free5));
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free6, Convert.ToBoolean(_ram.NumeriTel[j].data.opzioni.free6));

                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[j].data.criptazione;
                    // The 16-bit area mask is stored low byte first. For example, 0x0305 is
                    // written as 0x05 then 0x03.
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[j].aree & 0x00ff);
                    dati[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[j].aree & 0xff00) >> 8);

                    // A record without encryption still gets a key slot. The fixed default text is
                    // written back into _ram, and Esa is cleared so that this text is not treated
                    // as hex.
                    if (_ram.NumeriTel[j].data.criptazione == 0)
                    {
                        if (p.isLorvivo)
                        {
                            _ram.NumeriTel[j].data.chiave = "Nova Quadrante  Nova Quadrante  ";
                        }
                        else
                        {
                            _ram.NumeriTel[j].data.chiave = "Orsa SmartHome  Orsa SmartHome  ";
                        }
                        _ram.NumeriTel[j].data.Esa = false;
                    }
                    string chiave = _ram.NumeriTel[j].data.chiave;
                    // When Esa is set, the stored key is hex text and is turned into characters by
                    // HexToAscii before encoding.
                    if (_ram.NumeriTel[j].data.Esa) chiave = HexToAscii(chiave);
                    // The key is padded with spaces to the slot length; ASCIIEncoding replaces any
                    // non-ASCII character with '?'. Only the first MAX_NUM_DATI_CHIAVI_CRIPT bytes
                    // are copied into slot j, so a longer key is cut.
                    crtmp = encoding.GetBytes(chiave.PadRight((int)general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                    for (int i = 0; i < general.MAX_NUM_DATI_CHIAVI_CRIPT; i++) dati_crit[general.MAX_NUM_DATI_CHIAVI_CRIPT * j + i] = crtmp[i];


                }
                // All four URL slots are always rebuilt here. Bytes after the end of a URL are set
                // to 0xff, and a URL longer than 100 bytes is cut at 100.
                for (int j = 0; j < 4; j++)
                {
                    byte[] a = encoding.GetBytes(_ram.sia_ip_url[j]);
                    for (int i = 0; i < 100; i++)
                    {
                        if (i < a.Length) iptmp[100 * j + i] = a[i];
                        else iptmp[100 * j + i] = 0xff;
                    }
                }

                pb1.Value = 1;

                // The three areas are written from their base addresses one after another. Each
                // write runs even if the previous one failed.
                stato = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0, PortaSeriale, 0);
                stato_cripted = write_d_d(dati_crit, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff, 0, PortaSeriale, 0);
                stato_siaip = write_d_d(iptmp, mappaRam.MAX_NUM_STRUCT_SIAIP_URL, mappaRam.eep_sia_ip_url, mappaRam.MAX_NUM_STRUCT_SIAIP_URL, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;

                pb1.Visible = false;
                // Success needs all three statuses to be 0. The error message carries the status
                // of the number write.
                if ((stato == 0x00) && (stato_cripted == 0x00) && (stato_siaip == 0x00))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0213}", stato, 1);
                    return false;
                }
            }

            //SCRITTURA DI UN SOLO NUMERO
            else
            {
                // Single-record buffers with the same layout as one record of the full write, but
                // starting at offset 0.
                byte[] dati = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] dati_crit = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] iptmp = new byte[100];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                //telefoni
                for (int i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++) dati[i] = 0xff;
                // The digit field is filled with 0xff first, as in the full write, so unused digit
                // positions read as 0xff.
                for (int i = 0; i < _ram.NumeriTel[quale].numero.Length; i++) dati[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);
                dati[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                dati[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // The same padding rule as in the full write, for example "7" becomes "000007" for
                // ContactID and SiaIP and "700000" for other types. The padded code is written
                // back into _ram.
                if (_ram.NumeriTel[quale].data.tipo == ((byte)globaldef.globaldatatype.TipoTelefono.ContactID) || _ram.NumeriTel[quale].data.tipo == (byte)globaldef.globaldatatype.TipoTelefono.SiaIP)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

                // Each of the six code characters becomes one byte through ConvertAny2Any with
                // bases 16 and 10.
                for (int i = 0; i < 6; i++) dati[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[i].ToString(), 16, 10));
                // The option byte is cleared, then the same eight flag bits are set as in the full
                // write.
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.ascolto, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.listening, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free5));
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(dati[general.MAX_NUM_CIFRE_TELEFONO + 8], (byte)globaldef.globaldatatype.OpzioniTelefono.free6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free6));

                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] = _ram.NumeriTel[quale].data.criptazione;
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)(_ram.NumeriTel[quale].aree & 0x00ff);
                dati[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);
                //crittazione

                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    if (p.isLorvivo)
                    {
                        _ram.NumeriTel[quale].data.chiave = "Nova Quadrante  Nova Quadrante  ";
                    }
                    else
                    {
                        _ram.NumeriTel[quale].data.chiave = "Orsa SmartHome  Orsa SmartHome  ";
                    }
                    _ram.NumeriTel[quale].data.Esa = false;
                }
                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa) chiave = HexToAscii(chiave);

                // Here the encoded key is used directly as the buffer, and the write below sends
                // its first MAX_NUM_DATI_CHIAVI_CRIPT bytes.
                dati_crit = encoding.GetBytes(chiave.PadRight((int)general.MAX_NUM_DATI_CHIAVI_CRIPT, ' '));

                // Only the first four records have a URL slot. For higher indices no URL is
                // written.
                if (quale < 4)
                {
                    // The URL is copied into a single 100-byte slot, with the remaining bytes set
                    // to 0xff.
                    byte[] a = encoding.GetBytes(_ram.sia_ip_url[quale]);
                    for (int i = 0; i < 100; i++)
                    {
                        if (i < a.Length) iptmp[i] = a[i];
                        else iptmp[i] = 0xff;
                    }
                }
                pb1.Value = 1;

                // Each area is written at its base address plus quale times the slot size. For
                // example, quale 2 writes the number at eep_phone_number + 2 *
                // MAX_NUM_DATI_TELEFONO and the URL at eep_sia_ip_url + 200.
                stato = write_d_d(dati, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0, PortaSeriale, 0);
                stato_cripted = write_d_d(dati_crit, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff, 0, PortaSeriale, 0);
                // For quale 4 and above, stato_siaip is set to 0 so that success depends only on
                // the number and key writes.
                if (quale < 4)
                    stato_siaip = write_d_d(iptmp, 100, mappaRam.eep_sia_ip_url + quale * 100, 100, 0xff, 0, PortaSeriale, 0);
                else
                    stato_siaip = 0;
                pb1.Value = 2;

                pb1.Visible = false;
                if ((stato == 0x00) && (stato_cripted == 0x00) && (stato_siaip == 0x00))
                {

                    return true;
                }
                else
                {
                    // As in the full write, the message reports the status of the number write.
                    MessaggioErrore("{0x0214}", stato, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Fills _ram.logger from the panel. It first reads the head counters, H and L, and resets
        /// them on the panel if either is out of range. It then reads the whole logger area in one
        /// call and copies the entries so that the one at index H comes first when L is non-zero.
        /// Returns false if the port is 0xff or the area read fails; counter errors are only
        /// reported.
        /// </summary>
        public bool LeggiLogger(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte stato = 0xff;
            int start_point_Logger_H = 0;
            int start_point_Logger_L = 0;
            int contatore = 0;
            byte[] count_log = new Byte[2];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 3;
            // The progress bar starts at step 1 of 3.
            pb1.Value = 1;
            if (PortaSeriale == 0xff) return false;

            // bug fw 3.00 gestione immediata del logger, se il count riporta un valore superiore a 100 resetto il count
            if (_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Newer firmware keeps two little-endian 16-bit counters in four bytes. For
                // example, the bytes 0x05 0x00 0x01 0x00 give H = 5 and L = 1.
                count_log = new Byte[4];
                stato = read_d_d(count_log, 4, mappaRam.eep_count_log_head, 4, 0xff, 0, PortaSeriale, 0);
                // If the counter read fails, H and L stay 0, the error is shown, and the method
                // goes on.
                if (stato == 0) 
                {
                    start_point_Logger_H = (count_log[1] << 8) + count_log[0];
                    start_point_Logger_L = (count_log[3] << 8) + count_log[2];
                }
                else MessaggioErrore("{0x0215}", stato, 0);

                // Counters above MAX_NUM_LOGGER are reset by writing zeros twice with a 2-second
                // pause between the writes. On success both counters become 0 from the zeroed
                // buffer.
                if (start_point_Logger_H > general.MAX_NUM_LOGGER || start_point_Logger_L > general.MAX_NUM_LOGGER)
                {
                    count_log[0] = 0;
                    count_log[1] = 0;
                    count_log[2] = 0;
                    count_log[3] = 0;

                    stato = write_d_d(count_log, 4, mappaRam.eep_count_log_head, 4, 0xff, 0, PortaSeriale, 0);
                    System.Threading.Thread.Sleep(2000);      //faccio passare un po di tempo pee dare modo alla centrale di scrivere
                    stato = write_d_d(count_log, 4, mappaRam.eep_count_log_head, 4, 0xff, 0, PortaSeriale, 0);

                    if (stato == 0)
                    {
                        start_point_Logger_H = (count_log[1] << 8) + count_log[0];
                        start_point_Logger_L = (count_log[3] << 8) + count_log[2];
                    }
                    else MessaggioErrore("{0x0216}", stato, 0);
                }
            }
            else
            {
                // Firmware not listed above, including prefixes newer than 6.0, keeps one byte per
                // counter.
                count_log = new Byte[2];
                stato = read_d_d(count_log, 2, mappaRam.eep_count_log_head, 2, 0xff, 0, PortaSeriale, 0);
                if (stato == 0) 
                { 
                    start_point_Logger_H = count_log[0];
                    start_point_Logger_L = count_log[1];
                }
                else MessaggioErrore("{0x0217}", stato, 0);

                // The range check uses the raw buffer bytes, which are still 0 if the read failed,
                // so a failed read never triggers the reset.
                if (count_log[0] > general.MAX_NUM_LOGGER || count_log[1] > general.MAX_NUM_LOGGER)
                {
                    count_log[0] = 0;
                    count_log[1] = 0;

                    stato = write_d_d(count_log, 2, mappaRam.eep_count_log_head, 2, 0xff, 0, PortaSeriale, 0);
                    System.Threading.Thread.Sleep(2000);      //faccio passare un po di tempo pee dare modo alla centrale di scrivere
                    stato = write_d_d(count_log, 2, mappaRam.eep_count_log_head, 2, 0xff, 0, PortaSeriale, 0);
                    if (stato == 0)
                    {
                        start_point_Logger_H = count_log[0];
                        start_point_Logger_L = count_log[1];
                    }
                    else MessaggioErrore("{0x0218}", stato, 0);
                }
            }

            // count_log is reused as the buffer for the whole logger area.
            count_log = new byte[mappaRam.MAX_NUM_STRUCT_LOGGER];
            pb1.Value = 2;

            if (PortaSeriale == 0xff) return false;


            // The full area is read before any decoding. The loop below marks every entry's type
            // as 0xff whatever the read status.
            stato = read_d_d(count_log, mappaRam.MAX_NUM_STRUCT_LOGGER, mappaRam.eep_logger_ev, mappaRam.MAX_NUM_STRUCT_LOGGER, 0xff, 0, PortaSeriale, 0);
            for (int i = 0; i < general.MAX_NUM_LOGGER; i++) _ram.logger[i].logger_type.data = 0xff; //leggendo dalla centrale nel caso si arrivi in fondo ai 100 il logger successivo non viene riscritto perchè letto come 0 quando invece è ff. 

            if (stato == 0x00)
            {
                // A non-zero L means the buffer has wrapped. Raw entries H to the end move to the
                // front, followed by entries 0 to H-1. With 100 entries and H = 30, raw entries 30
                // to 99 become 0 to 69 and raw entries 0 to 29 become 70 to 99.
                if (start_point_Logger_L > 0)
                {
                    for (int i = start_point_Logger_H; i < general.MAX_NUM_LOGGER; i++)
                    {
                        // Each entry is MAX_NUM_DATI_LOGGER bytes: event_time in bytes 0 to 3,
                        // mask in 4 and 5, agente1000 in 6 and 7 (all low byte first), then
                        // locazione in byte 8 and the type in byte 9.
                        _ram.logger[i - start_point_Logger_H].event_time = (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.logger[i - start_point_Logger_H].mask = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 5] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.logger[i - start_point_Logger_H].agente1000 = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 7] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 6]);
                        _ram.logger[i - start_point_Logger_H].locazione = count_log[i * general.MAX_NUM_DATI_LOGGER + 8];
                        _ram.logger[i - start_point_Logger_H].logger_type.data = count_log[i * general.MAX_NUM_DATI_LOGGER + 9];
                    }

                    for (int i = 0; i < start_point_Logger_H; i++)
                    {
                        _ram.logger[general.MAX_NUM_LOGGER - start_point_Logger_H + i].event_time = (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.logger[general.MAX_NUM_LOGGER - start_point_Logger_H + i].mask = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 5] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.logger[general.MAX_NUM_LOGGER - start_point_Logger_H + i].agente1000 = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 7] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 6]);
                        _ram.logger[general.MAX_NUM_LOGGER - start_point_Logger_H + i].locazione = count_log[i * general.MAX_NUM_DATI_LOGGER + 8];
                        _ram.logger[general.MAX_NUM_LOGGER - start_point_Logger_H + i].logger_type.data = count_log[i * general.MAX_NUM_DATI_LOGGER + 9];
                    }

                }
                else
                {
                    // Not wrapped: only the first H entries are copied in place, and the others
                    // keep type 0xff. For example, H = 12 fills entries 0 to 11.
                    for (int i = 0; i < start_point_Logger_H; i++)
                    {
                        _ram.logger[i].event_time = (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 3] << 24 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 2] << 16 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER + 1] << 8 | (uint)count_log[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.logger[i].mask = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 5] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.logger[i].agente1000 = (ushort)(count_log[i * general.MAX_NUM_DATI_LOGGER + 7] << 8 | count_log[i * general.MAX_NUM_DATI_LOGGER + 6]);
                        _ram.logger[i].locazione = count_log[i * general.MAX_NUM_DATI_LOGGER + 8];
                        _ram.logger[i].logger_type.data = count_log[i * general.MAX_NUM_DATI_LOGGER + 9];
                    }
                }
            }
            else
            {
                // A failed area read leaves _ram.logger with every type set to 0xff and no entries
                // copied.
                MessaggioErrore("{0x0219}", stato, 0);

                pb1.Visible = false;
                return false;
            }
            pb1.Value = 3;
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Replaces the caller's buffer with one byte per physical terminal read from
        /// eep_prg_term_cent, and returns the read status.
        /// </summary>
        public byte LeggiTerminaliFisici(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_TERMINALI_FISICI];
            stato = read_d_d(temp, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Reads MAX_NUM_DATI_TERMINALI bytes per logical terminal from eep_prg_terminals into a
        /// new buffer, and returns the status.
        /// </summary>
        public byte LeggiTerminaliLogici(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            stato = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Terminal descriptions are stored at an address that the panel holds at k_sw_str_zone.
        /// The method reads that 2-byte pointer, adds a firmware- and model-dependent offset, and
        /// reads 16 bytes for each of the MAX_NUM_TERMINALI_LOGICI * 2 slots from there.
        /// </summary>
        public byte LeggiTerminaliDescr(ref Byte[] temp)
        {
            byte stato = 0xff;
            byte[] temp1 = new byte[2];
            int ind = 0;
            // Stays 0 unless one of the firmware and model combinations below applies, in which
            // case the description area is taken to lie 65536 bytes above the pointer.
            int InNewAddress = 0x00;//evita lo sfasamento descrizione terminali

            //traslazione descrizioni terminali
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 2))
                InNewAddress = 65536;

            //traslazione descrizioni terminali
            if (((_cliente.Firmware.Substring(0, 3) == "6.0")) && (_cliente.Modello == (byte)Tipo_Centrale.CITY12 ||
                _cliente.Modello == (byte)Tipo_Centrale.LIGHT))
                InNewAddress = 65536;


            // The pointer is little-endian. For example, the bytes 0x00 0x80 give 0x8000, or
            // 0x18000 with the offset added.
            stato = read_d_d(temp1, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
            ind = temp1[1] * 0x0100 + temp1[0] + InNewAddress;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // The descriptions are read only if the pointer read succeeded. Otherwise the pointer
            // status is returned and temp stays all zeros.
            if (stato == 0) stato = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, ind, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xff, 0, PortaSeriale, 0);
            return stato ;
        }

        /// <summary>
        /// Reads four bytes per physical terminal from eep_cid_numbers into a new buffer, and
        /// returns the status.
        /// </summary>
        private byte LeggiContactIDTerm(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[4 * general.MAX_NUM_TERMINALI_FISICI];
            stato = read_d_d(temp, 4 * general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_cid_numbers, 4 * general.MAX_NUM_TERMINALI_FISICI, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Reads one option byte per logical terminal from eep_add_opt_out.
        /// </summary>
        private byte LeggiOpzioniUscite(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI];
            stato = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Reads one icon byte per logical terminal from eep_icon_out.
        /// </summary>
        private byte LeggiIconeUscite(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI];
            stato = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI, 0xff, 0, PortaSeriale, 0);  //icone uscite
            return stato;
        }

        /// <summary>
        /// Output descriptions: the same pointer-plus-offset scheme as the terminal descriptions,
        /// but the pointer is at k_sw_str_rele and 16 bytes are read for each fixed output.
        /// </summary>
        private byte LeggiUsciteDescr(ref Byte[] temp)
        {

            byte stato = 0xff;
            byte[] temp1 = new byte[2];
            int ind = 0;
            int InNewAddress = 0x00;          //evita lo sfasamento descrizione terminali

            if (((_cliente.Firmware.Substring(0, 3) == "3.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "4.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                    (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 2))
                InNewAddress = 65536;

            if (((_cliente.Firmware.Substring(0, 3) == "6.0")) && (_cliente.Modello == (byte)Tipo_Centrale.CITY12 ||
                _cliente.Modello == (byte)Tipo_Centrale.LIGHT))
                InNewAddress = 65536;


            // The pointer is read little-endian and the 65536 offset is added when it applies; the
            // description read runs only if this read returns 0.
            stato = read_d_d(temp1, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);
            ind = temp1[1] * 0x0100 + temp1[0] + InNewAddress;
            temp = new byte[48]; 
            if (stato == 0) stato = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 0x10, ind, general.MAX_NUM_USCITE_FISSE * 0x10, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Reads MAX_NUM_DATI_ZONE bytes for each of the MAX_NUM_TERMINALI_LOGICI * 2 zones from
        /// eep_prg_zones.
        /// </summary>
        private byte LeggiZone(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            stato = read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 0xff, 0, PortaSeriale, 0);
            return stato;
        }

        /// <summary>
        /// Reads two bytes per fixed output from eep_prg_term_onboard into a new buffer, and
        /// returns the status.
        /// </summary>
        private byte LeggiUsciteFisse(ref Byte[] temp)
        {
            byte stato = 0xff;
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            stato = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 0xff, 0, PortaSeriale, 0);
            return stato;
        }
    }
}
