/*
 * Transfers a panel's phone-number settings, phone descriptions, event logger and GPRS settings
 * between the in-memory image _ram and device memory over the serial port selected by
 * PortaSeriale. Every method returns false at once when PortaSeriale is 0xff. Otherwise it packs
 * or unpacks fixed-size byte records and moves them with write_d_d or read_d_d at addresses from
 * MappaRam or LeggiIndirizzoDescrizione. For phone data and descriptions, quale equal to 0xffff
 * moves every entry in one block; any other value moves only entry quale, at the block base plus
 * quale times the record size. A ToolStripProgressBar passed by reference shows progress and is
 * hidden again on the paths that finish.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using myLib;

namespace Centrale6
{
    partial class Comm
    {
        /// <summary>
        /// Writes two records per phone entry, a settings record to df_phone_number and a SIA key
        /// record to df_numtel_sia_encryption. It returns true only when both writes return 0. It
        /// also changes _ram: codice_cliente is padded to six characters, and when criptazione is 0
        /// the key is reset and Esa is cleared.
        /// </summary>
        public bool ScriviTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Both codes start at 0xff, a nonzero value, so neither can read as success until
            // write_d_d has returned 0.
            Byte err = 0xff;
            Byte err_c = 0xff;
            ASCIIEncoding ch = new ASCIIEncoding();

            // A PortaSeriale of 0xff means no port is set, and false is returned before the
            // progress bar is touched.
            if (PortaSeriale == 0xff)
                return false;
            // 0xffff is the selector for all entries. Any other value is used directly as an index
            // into NumeriTel.
            if (quale == 0xffff)
            {
                // In block mode each entry takes MAX_NUM_DATI_TELEFONO bytes in tel and
                // MAX_NUM_DATI_CHIAVI_CRIPT bytes in chiavi_sia, at offset i times that size.
                byte[] tel = new byte[general.MAX_NUM_STRUCT_TELEFONO];
                byte[] chiavi_sia = new byte[general.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                byte[] chiavi_sia_dati = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                //incremento la barra di stato
                pb1.Value = 0;


                // Settings record layout from its start: the digits in the first
                // MAX_NUM_CIFRE_TELEFONO bytes, then tipo, listen_time, six customer-code bytes,
                // one option bit byte, and two area bytes.
                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    //numero di telefono
                    for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
                        tel[(i * general.MAX_NUM_DATI_TELEFONO) + k] = 0xff;

                    // Each character of numero becomes one byte. Digit positions past the string's
                    // length keep the 0xff filler set just above.
                    for (byte k = 0; k < _ram.NumeriTel[i].numero.Length; k++)
                        tel[(i * general.MAX_NUM_DATI_TELEFONO) + k] = Convert.ToByte(_ram.NumeriTel[i].numero[k]);

                    tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[i].data.tipo;
                    tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[i].data.listen_time;
                    // codice_cliente is padded with '0' to six characters, on the left for tipo 8
                    // or 11 and on the right for any other tipo. For example, "12A" becomes
                    // "00012A" for tipo 8 and "12A000" for tipo 3. The padded string is stored
                    // back in _ram. Padding never shortens a string, so for a longer code only its
                    // first six characters are sent.
                    if (_ram.NumeriTel[i].data.tipo == 8 || _ram.NumeriTel[i].data.tipo == 11)
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadLeft(6, '0');
                    else
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.PadRight(6, '0');
                    // Each of the six characters is passed on its own to ConvertAny2Any with bases
                    // 16 and 10, and the result is stored as one byte.
                    for (byte j = 0; j < 6; j++)
                        tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 2 + j] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[i].data.codice_cliente[j].ToString(),16,10));

                    // The option byte is cleared first, so every bit ends up set only from the
                    // flags below. Bit 0 comes from send_sms, bit 1 from nexus_backup, bits 2 to 5
                    // from free1 to free4, and bits 6 and 7 from Canale1 and Canale2.
                    tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.send_sms));  
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.nexus_backup));
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free1));		
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free2));		
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free3));		
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.Canale1));
  		            tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[i].data.opzioni.Canale2));

                    // The 16-bit area mask is stored low byte first. For example, aree 0x0305 is
                    // stored as 0x05 and then 0x03.
                    tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8+1] = (byte)(_ram.NumeriTel[i].aree & 0x00ff);        //partizioni 1-8
                    tel[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8+2] = (byte)((_ram.NumeriTel[i].aree & 0xff00) >> 8);//partizioni 9-16

                    //SIA
                    if (_ram.NumeriTel[i].data.criptazione == 0 )
                    {
                        // With no encryption the key is replaced in _ram by this fixed text and
                        // Esa is cleared, so the hex conversion below is skipped for it.
                        _ram.NumeriTel[i].data.chiave = " Password SiaIp Password SiaIp  ";
                        _ram.NumeriTel[i].data.Esa = false;
                    }
                    // Byte 0 of each key record holds criptazione. The key text fills the
                    // remaining MAX_NUM_DATI_CHIAVI_CRIPT - 1 bytes.
                    chiavi_sia[general.MAX_NUM_DATI_CHIAVI_CRIPT * i] = _ram.NumeriTel[i].data.criptazione;
                    // When Esa is set, the key is converted from hex to ASCII, and the converted
                    // value is sent while the key held in _ram is left as it is.
                    string chiave = _ram.NumeriTel[i].data.chiave;
                    if (_ram.NumeriTel[i].data.Esa)
                        chiave = HexToAscii(chiave);
                    // The key is padded with spaces to MAX_NUM_DATI_CHIAVI_CRIPT - 1 characters
                    // before ASCII encoding, so a short key still fills the record.
                    chiavi_sia_dati = ch.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT - 1


                        , ' '));

                    // The copy stops after MAX_NUM_DATI_CHIAVI_CRIPT - 1 bytes. Characters of a
                    // longer key beyond that count are not sent.
                    for (byte j = 0; j <= general.MAX_NUM_DATI_CHIAVI_CRIPT - 2; j++)
                      chiavi_sia[general.MAX_NUM_DATI_CHIAVI_CRIPT * i + 1 + j] = chiavi_sia_dati[j];
                }
                pb1.Value = 1;
                // The key block is written even when the settings write has failed, because both
                // calls always run before the codes are checked.
                err = write_d_d(tel, (int)(general.MAX_NUM_STRUCT_TELEFONO), MappaRam("df_phone_number"), 0xFE, PortaSeriale);
                err_c = write_d_d(chiavi_sia, (int)(general.MAX_NUM_STRUCT_CHIAVI_CRIPT), MappaRam("df_numtel_sia_encryption"), 0xFE, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                // The method succeeds only when both writes return 0. On failure MessaggioErrore
                // receives the code of the settings write.
                if (err == 0 && err_c == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            }
            else
            {
                // The single-entry path builds one settings record and one key record with the
                // same layout as the block path, starting at offset 0.
                byte[] tel = new byte[general.MAX_NUM_DATI_TELEFONO];
                byte[] chiavi_sia = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];
                byte[] chiavi_sia_dati = new byte[general.MAX_NUM_DATI_CHIAVI_CRIPT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                //incremento la barra di stato
                pb1.Value = 0;

                for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
                    tel[j] = 0xff;
 
                // The digits of numero are copied over the 0xff filler, and any unused digit
                // positions keep 0xff.
                for (byte j = 0; j < _ram.NumeriTel[quale].numero.Length; j++)
                    tel[j] = Convert.ToByte(_ram.NumeriTel[quale].numero[j]);
                tel[general.MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;
                tel[general.MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;
                // The padding rule is the same as in block mode, with left padding for tipo 8 or
                // 11 and right padding otherwise. The padded code is also written back to _ram.
                if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                else
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');
                for (byte i = 0; i < 6; i++)
                    
                    tel[general.MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[i].ToString(),16,10));

                tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = 0;
		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.send_sms));
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.nexus_backup));  
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 2, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free1));		
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 3, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free2));		
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 4, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free3));		
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 5, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.free4));
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 6, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.Canale1));
  		        tel[general.MAX_NUM_CIFRE_TELEFONO + 8] = myLib.general.SetBit(tel[general.MAX_NUM_CIFRE_TELEFONO + 8], 7, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.Canale2));

                tel[general.MAX_NUM_CIFRE_TELEFONO + 8+1] = (byte)(_ram.NumeriTel[quale].aree & 0x00ff);//partizioni 1-8
                tel[general.MAX_NUM_CIFRE_TELEFONO + 8+2] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);//partizioni 9-16


              

                //SIA
                if (_ram.NumeriTel[quale].data.criptazione == 0)
                {
                    _ram.NumeriTel[quale].data.chiave = " Password SiaIp Password SiaIp  ";
                    _ram.NumeriTel[quale].data.Esa = false;
                }
                // For a single entry the key record starts at index 0, so criptazione sits at byte
                // 0 and the key at bytes 1 onward.
                chiavi_sia[0] = _ram.NumeriTel[quale].data.criptazione;
                
                string chiave = _ram.NumeriTel[quale].data.chiave;
                if (_ram.NumeriTel[quale].data.Esa) //se criptazione ESA
                    chiave = HexToAscii(chiave);
                chiavi_sia_dati = ch.GetBytes(chiave.PadRight(general.MAX_NUM_DATI_CHIAVI_CRIPT - 1, ' '));
                for (byte k = 0; k <= general.MAX_NUM_DATI_CHIAVI_CRIPT - 2; k++)
                    chiavi_sia[1 + k] = chiavi_sia_dati[k];


                pb1.Value = 1;
                // The address is the base plus quale times the record size. For example, quale 2
                // writes at MappaRam("df_phone_number") + 2 * MAX_NUM_DATI_TELEFONO.
                err = write_d_d(tel, general.MAX_NUM_DATI_TELEFONO, Convert.ToUInt32(MappaRam("df_phone_number") + quale * general.MAX_NUM_DATI_TELEFONO), 0xFE, PortaSeriale);
                err_c = write_d_d(chiavi_sia, general.MAX_NUM_DATI_CHIAVI_CRIPT, Convert.ToUInt32(MappaRam("df_numtel_sia_encryption") + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT), 0xFE, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0 && err_c == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads phone descriptions from the area returned by LeggiIndirizzoDescrizione("NU"),
        /// where each description takes MAX_CARATTERI bytes. The text is decoded with MyGetString
        /// into _ram.Descrizioni.telefono. Every return path hides the progress bar, except the
        /// early return when there is no port.
        /// </summary>
        public bool LeggiDescrizioniNumTel(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff)
                return false;
            if (quale == 0xffff)
            {
                byte[] descrizioni = new byte[general.MAX_NUM_DESCRIZIONI_NUMTEL];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;


                // In block mode all descriptions arrive in one read. The progress bar then
                // advances once per description as each one is decoded.
                err = read_d_d(descrizioni, (int)(general.MAX_NUM_DESCRIZIONI_NUMTEL), LeggiIndirizzoDescrizione("NU"), 0xFE, PortaSeriale);


                if (err == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                    {
                        // Description i starts at byte i * MAX_CARATTERI of the block.
                        _ram.Descrizioni.telefono[i].descrizione = MyGetString(descrizioni, (int)(i * general.MAX_CARATTERI), (int)general.MAX_CARATTERI);
                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else //legge solo una descrizione
            {
                byte[] descrizioni = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                //byte per la descrizione
                pb1.Maximum = 2;
                //incremento la barra di stato
                pb1.Value = 0;

                byte[] byt = new byte[2];

                // A single description is read at the base plus MAX_CARATTERI * quale, the same
                // offset the block read gives that entry.
                err = read_d_d(descrizioni, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("NU") + general.MAX_CARATTERI * quale), 0xFE, PortaSeriale);
                pb1.Value = 1;
                if (err == 0)
                {
                    _ram.Descrizioni.telefono[quale].descrizione = MyGetString(descrizioni, 0, (int)general.MAX_CARATTERI);
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes descriptions from _ram.Descrizioni.telefono into the "NU" area. Each description
        /// is turned into exactly MAX_CARATTERI bytes by MyGetBytes, so entries keep their fixed
        /// positions.
        /// </summary>
        public bool ScriviDescrizioniNumTel(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            ASCIIEncoding ch = new ASCIIEncoding();

            if (PortaSeriale == 0xff)
                return false;
            if (quale == 0xffff) //scrive tutte le descrizioni
            {
                byte[] descrizioni = new byte[general.MAX_NUM_DESCRIZIONI_NUMTEL];
                byte[] byt = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum is one step per description plus one step for the final write.
                pb1.Maximum = general.MAX_NUM_TELEFONO+1;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // The fixed-length bytes of description i go to offset i * MAX_CARATTERI, and
                    // the whole buffer is then sent in a single write.
                    byt = MyGetBytes(_ram.Descrizioni.telefono[i].descrizione, general.MAX_CARATTERI);
                    for (byte j = 0; j < general.MAX_CARATTERI; j++)
                        descrizioni[(i * general.MAX_CARATTERI) + j] = byt[j];
                    pb1.Value += 1;
                }

                //scriviamo i valori
                byte[] dv = new byte[2];


                // One write covers the whole description area, so a failure leaves no partial
                // success to report.
                err = write_d_d(descrizioni, general.MAX_NUM_DESCRIZIONI_NUMTEL, LeggiIndirizzoDescrizione("NU"), 0xFE, PortaSeriale);
                pb1.Value += 1;
                pb1.Visible = false;
                if (err == 0)
                    return true;
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            } 
            else//scrive una descrizioni
            {
                byte[] descrizioni = new byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                //byte per la descrizione
                pb1.Maximum = 2;
                //incremento la barra di stato
                pb1.Value = 0;

                descrizioni = MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, general.MAX_CARATTERI);
                
                pb1.Value = 1;

                // The single description goes to the same offset as its slot in the block write,
                // the base plus MAX_CARATTERI * quale.
                err = write_d_d(descrizioni, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("NU") + general.MAX_CARATTERI * quale), 0xFE, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0)
                    return true;
                else
                {
                    MessaggioErrore(err, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Loads the event logger into _ram.Logger.df_logger_ev. It first reads two 16-bit
        /// counters, then reads the whole event block and unpacks fixed-size records. When mmax is
        /// nonzero the block is treated as a ring and rotated; when mmax is zero only the first max
        /// records are taken.
        /// </summary>
        public bool LeggiLogger(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            int i = 0, max = 0, mmax = 0;
            byte[] bt = new byte[2];


            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar runs from 1 to 3: counters read, event block read, events unpacked.
            pb1.Maximum = 3;
            //incremento la barra di stato
            pb1.Value = 1;

            UInt32 ua;

            if (PortaSeriale == 0xff)
                return false;

            bt = new byte[4];
            // The four bytes at df_count_log_head hold two 16-bit counters. If this read fails the
            // error is shown, and the method goes on with max and mmax still 0.
            err = read_d_d(bt, 4, MappaRam("df_count_log_head"), 0xFE, PortaSeriale);
            if (err == 0)
            {
                // Both counters are little-endian. For example, bytes 05 01 00 00 give max =
                // 0x0105 = 261 and mmax = 0.
                max = (int)((bt[1] << 8) + bt[0]);
                mmax = (int)((bt[3] << 8) + bt[2]);
            }
            else
                MessaggioErrore(err, 0);
            // If either counter exceeds MAX_NUM_LOGGER, both are cleared on the device.
            if(max > general.MAX_NUM_LOGGER || mmax>general.MAX_NUM_LOGGER) //potrebbe essere la prima comunicazione Gsm con puk non risolto
            {
                bt[0] = 0;
                bt[1] = 0;
                bt[2] = 0;
                bt[3] = 0;
                // The zeroed counters are written, then written again after a 2000 ms pause. Only
                // the result of the second write is checked.
                err = write_d_d(bt, 4, MappaRam("df_count_log_head"), 0xFE, PortaSeriale);
                Thread.Sleep(2000);
                err = write_d_d(bt, 4, MappaRam("df_count_log_head"), 0xFE, PortaSeriale);
                // On success the counters are rebuilt from the zeroed bt, so max and mmax both
                // become 0 and no events are unpacked below.
                if (err == 0)
                {
                    max = (int)((bt[1] << 8) + bt[0]);
                    mmax = (int)((bt[3] << 8) + bt[2]);
                }
                else
                    MessaggioErrore(err, 0);
            }




            // The whole logger is read at once: MAX_NUM_LOGGER records of MAX_NUM_DATI_LOGGER
            // bytes each, taken as the same amount as MAX_NUM_STRUCT_LOGGER.
            bt = new byte[general.MAX_NUM_STRUCT_LOGGER];
            pb1.Value = 2;
            if (PortaSeriale == 0xff)
                return false;
            err = read_d_d(bt, general.MAX_NUM_STRUCT_LOGGER, MappaRam("df_logger_ev"), 0xFE, PortaSeriale);

            // Every slot is first marked as type 0xff, so slots not filled below count as empty
            // entries. The array gets back all its slots, however many a load from the database left.
            _ram.Logger.df_logger_ev = new general.t_logger[general.MAX_NUM_LOGGER];
            for (i = 0; i < general.MAX_NUM_LOGGER; i++)
                _ram.Logger.df_logger_ev[i].logger_type = 0xff;

            if (err == 0)
            {
                // A nonzero mmax selects ring order: record max becomes the first slot, and
                // records before max are moved to the end.
                if (mmax > 0)    //ri-ordiniamo gli eventi
                {
                    // Records max through MAX_NUM_LOGGER - 1 go to slots 0 onward. For example,
                    // with MAX_NUM_LOGGER 10 and max 3, records 3 to 9 land in slots 0 to 6.
                    for (i = max; i < general.MAX_NUM_LOGGER; i++)
                    {
                        // Record layout: bytes 0 to 3 hold event_time, little-endian; bytes 4 to 5
                        // hold mask, little-endian; then one byte each for agente, locazione and
                        // logger_type.
                        _ram.Logger.df_logger_ev[i - max].event_time = (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 3] << 24) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 2] << 16) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 1] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.Logger.df_logger_ev[i - max].mask = (UInt16)((bt[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.Logger.df_logger_ev[i - max].agente = bt[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.Logger.df_logger_ev[i - max].locazione = bt[i * general.MAX_NUM_DATI_LOGGER + 7];
                        _ram.Logger.df_logger_ev[i - max].logger_type = bt[i * general.MAX_NUM_DATI_LOGGER + 8];
                    }
                    // Records 0 to max - 1 fill the last max slots. In the example with
                    // MAX_NUM_LOGGER 10 and max 3, records 0 to 2 land in slots 7 to 9. When max
                    // is 0 this loop does nothing and the first loop copies every record in place.
                    for (i = 0; i < max; i++)
                    {
                        _ram.Logger.df_logger_ev[(general.MAX_NUM_LOGGER - max) + i].event_time = (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 3] << 24) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 2] << 16) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 1] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.Logger.df_logger_ev[(general.MAX_NUM_LOGGER - max) + i].mask = (UInt16)((bt[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.Logger.df_logger_ev[(general.MAX_NUM_LOGGER - max) + i].agente = bt[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.Logger.df_logger_ev[(general.MAX_NUM_LOGGER - max) + i].locazione = bt[i * general.MAX_NUM_DATI_LOGGER + 7];
                        _ram.Logger.df_logger_ev[(general.MAX_NUM_LOGGER - max) + i].logger_type = bt[i * general.MAX_NUM_DATI_LOGGER + 8];

                    }
                }
                else
                {
                    // With mmax 0 only records 0 to max - 1 are copied. Slots from max onward keep
                    // logger_type 0xff.
                    for (i = 0; i < max; i++)
                    {
                        _ram.Logger.df_logger_ev[i].event_time = (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 3] << 24) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 2] << 16) + (uint)(bt[i * general.MAX_NUM_DATI_LOGGER + 1] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER];
                        _ram.Logger.df_logger_ev[i].mask = (UInt16)((bt[i * general.MAX_NUM_DATI_LOGGER + 5] << 8) + bt[i * general.MAX_NUM_DATI_LOGGER + 4]);
                        _ram.Logger.df_logger_ev[i].agente = bt[i * general.MAX_NUM_DATI_LOGGER + 6];
                        _ram.Logger.df_logger_ev[i].locazione = bt[i * general.MAX_NUM_DATI_LOGGER + 7];
                        _ram.Logger.df_logger_ev[i].logger_type = bt[i * general.MAX_NUM_DATI_LOGGER + 8];
                    }

                }
            }
            else
            {
                MessaggioErrore(err, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Value = 3;
            pb1.Visible = false;

            return true;
        }
        /// <summary>
        /// Writes the six GPRS strings from _ram.gprs in a fixed order: APN name, APN user, APN
        /// password, port, domain name, user name. It stops at the first write that does not return
        /// 0 and returns false without calling MessaggioErrore, so the fields already written stay
        /// on the device.
        /// </summary>
        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            

            if (PortaSeriale == 0xff)
                return false;

            byte[] bt = new byte[general.APN_MAX_CHAR];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 7;
            pb1.Value = 0;

            // StrTobyte fills a fresh buffer of the field's fixed size, APN_MAX_CHAR here. Only
            // that many bytes are sent, whatever the string's length.
            myLib.general.StrTobyte(ref bt, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            pb1.Value += 1;
            err = write_d_d(bt, general.APN_MAX_CHAR, MappaRam("df_apn_name"), 0xFE, PortaSeriale);
            // Each later field is written only if the previous write returned 0. Each gets its own
            // new buffer sized by its maximum, USER_MAX_CHAR, PWD_MAX_CHAR and so on.
            if (err == 0)
            {
                bt = new byte[general.USER_MAX_CHAR];
                pb1.Value += 1;
                myLib.general.StrTobyte(ref bt, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
                err = write_d_d(bt, general.USER_MAX_CHAR, MappaRam("df_user_apn"), 0xFE, PortaSeriale);
                if (err == 0)
                {
                    bt = new byte[general.PWD_MAX_CHAR];
                    pb1.Value += 1;
                    myLib.general.StrTobyte(ref bt, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
                    err = write_d_d(bt, general.PWD_MAX_CHAR, MappaRam("df_pass_apn"), 0xFE, PortaSeriale);
                    if (err == 0)
                    {
                        bt = new byte[general.PORT_MAX_CHAR];
                        myLib.general.StrTobyte(ref bt, _ram.gprs.PORT.Length, _ram.gprs.PORT);
                        err = write_d_d(bt, general.PORT_MAX_CHAR, MappaRam("df_port"), 0xFE, PortaSeriale);
                        if (err == 0)
                        {
                            bt = new byte[general.URL_MAX_CHAR];
                            myLib.general.StrTobyte(ref bt, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
                            err = write_d_d(bt, general.URL_MAX_CHAR, MappaRam("df_domain_name"), 0xFE, PortaSeriale);
                            if (err == 0)
                            {
                                bt = new byte[general.NAME_MAX_CHAR];
                                myLib.general.StrTobyte(ref bt, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
                                err = write_d_d(bt, general.NAME_MAX_CHAR, MappaRam("df_user_name"), 0xFE, PortaSeriale);
                                if (err == 0)
                                {
                                    pb1.Visible = false;
                                    return true;
                                }
                                else
                                {
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                            else
                            {
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Reads the six GPRS fields in the same order and from the same addresses that
        /// ScriviGprsNexus writes them. Each field is decoded into _ram.gprs with byteToStrNexus.
        /// On the first failed read the error is shown and false is returned, and fields decoded
        /// before that point stay updated in _ram.
        /// </summary>
        public bool LeggiGprsNexus(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff)
                return false;

            byte[] bt = new byte[general.APN_MAX_CHAR];

            pb1.Visible = true;
            pb1.Maximum = 6;
            pb1.Minimum = 0;
            pb1.Value = 0;

            // Each read uses a new buffer sized by the field's maximum length. The next field is
            // read only if this one returned 0.
            err = read_d_d(bt, general.APN_MAX_CHAR, MappaRam("df_apn_name"), 0xFE, PortaSeriale);
            if (err == 0)
            {
                pb1.Value += 1;
                // byteToStrNexus decodes up to APN_MAX_CHAR bytes from offset 0 and writes the
                // string through ref straight into _ram.gprs.APN_NAME.
                myLib.general.byteToStrNexus(bt, 0, (int)general.APN_MAX_CHAR, ref _ram.gprs.APN_NAME);
                bt = new byte[general.USER_MAX_CHAR];
                err = read_d_d(bt, general.USER_MAX_CHAR, MappaRam("df_user_apn"), 0xFE, PortaSeriale);
                if (err == 0)
                {
                    pb1.Value += 1;
                    myLib.general.byteToStrNexus(bt, 0, (int)general.USER_MAX_CHAR, ref _ram.gprs.USER_APN);
                    bt = new byte[general.PWD_MAX_CHAR];
                    err = read_d_d(bt, general.PWD_MAX_CHAR, MappaRam("df_pass_apn"), 0xFE, PortaSeriale);
                    pb1.Value += 1;
                    if (err == 0)
                    {
                        myLib.general.byteToStrNexus(bt, 0, (int)general.PWD_MAX_CHAR, ref _ram.gprs.PASS_APN);
                        bt = new byte[general.PORT_MAX_CHAR];
                        err = read_d_d(bt, general.PORT_MAX_CHAR, MappaRam("df_port"), 0xFE, PortaSeriale);
                        pb1.Value += 1;
                        if (err == 0)
                        {
                            myLib.general.byteToStrNexus(bt, 0, (int)general.PORT_MAX_CHAR, ref _ram.gprs.PORT);
                            bt = new byte[general.URL_MAX_CHAR];
                            err = read_d_d(bt, general.URL_MAX_CHAR, MappaRam("df_domain_name"), 0xFE, PortaSeriale);
                            pb1.Value += 1;
                            if (err == 0)
                            {
                                myLib.general.byteToStrNexus(bt, 0, (int)general.URL_MAX_CHAR, ref _ram.gprs.DOMAIN_NAME);
                                bt = new byte[general.NAME_MAX_CHAR];
                                err = read_d_d(bt, general.NAME_MAX_CHAR, MappaRam("df_user_name"), 0xFE, PortaSeriale);
                                pb1.Value += 1;
                                if (err == 0)
                                {
                                    myLib.general.byteToStrNexus(bt, 0, (int)general.NAME_MAX_CHAR, ref _ram.gprs.USER_NAME);
                                }
                                else
                                {
                                    MessaggioErrore(err, 0);
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                            else
                            {
                                MessaggioErrore(err, 0);
                                pb1.Visible = false;
                                return false;
                            }
                        }


                        else
                        {
                            MessaggioErrore(err, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(err, 0);
                    pb1.Visible = false;
                    return false;
                }

            }
            else
            {
                MessaggioErrore(err, 0);
                pb1.Visible = false;
                return false;
            }

            // This point is reached only when all six reads returned 0.
            pb1.Visible = false;
            return true;
        }
    }
}
