/*
 * Reads phone-number records from the device's memory over the serial link and decodes them into
 * the _ram.NumeriTel array. Each method either fetches the whole phone table in one read_d_d call
 * (quale == 0xFFFF) or fetches the single record at index quale. It then parses the raw bytes of
 * each record into the number, type, listen time, customer code, option bits and area mask, while
 * driving a progress bar. LeggiTelefono_51 uses a record layout with an extra encryption byte and
 * also reads a separate key table. Either method returns false, and leaves _ram untouched, when a
 * read fails.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Decodes records whose layout is: the number's digits, then tipo, listen_time, six
        /// customer-code bytes, an option byte, and a two-byte area mask. Returns true only after
        /// the requested read succeeds and is fully decoded.
        /// </summary>
        public bool LeggiTelefono_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // err starts at a non-zero value, and only a return of 0 from read_d_d is treated as
            // success below.
            Byte err = 0xFF;
            int len = 0;

            // A port value of 0xFF makes the method return false at once, before the progress bar
            // is touched or any message is shown.
            if (PortaSeriale == 0xFF)
                return false;

            // 0xFFFF selects the whole table; any other value is used directly as a record index,
            // with no range check in this method.
            if (quale == 0xFFFF)
            {
                // The buffer holds the whole phone table, which is then sliced into records of
                // MAX_NUM_DATI_TELEFONO bytes each.
                var lett = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

                //Scarico la memoria del telefono

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts records decoded after the single bulk read, not the transfer
                // itself.
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                // The whole table is read in one transfer starting at eep_phone_number. Decoding
                // happens only on success, so a failed read leaves _ram as it was.
                err = read_d_d(lett, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0, PortaSeriale, 0);

                if (err == 0)
                {
                    //I numeri di telefono
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                    {
                        // Record i begins at byte i * MAX_NUM_DATI_TELEFONO; its first
                        // MAX_NUM_CIFRE_TELEFONO bytes are the number's characters.
                        _ram.NumeriTel[i].numero = "";
                        for (byte ii = 0; ii < general.MAX_NUM_CIFRE_TELEFONO; ii++)
                        {
                            // 0xFF marks the end of the number, so the remaining digit bytes are
                            // ignored.
                            if (lett[i * general.MAX_NUM_DATI_TELEFONO + ii] == 0xFF)
                                break;

                            // Zero bytes are skipped but do not end the number. For example,
                            // '3','4',0x00,'5',0xFF yields "345".
                            if ((lett[i * general.MAX_NUM_DATI_TELEFONO + ii] != 0xFF) && (lett[i * general.MAX_NUM_DATI_TELEFONO + ii] != 0))
                                _ram.NumeriTel[i].numero += Convert.ToChar(lett[i * general.MAX_NUM_DATI_TELEFONO + ii]);
                        }
                        // Trim removes any whitespace characters read from the digit bytes.
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        //I dati aggiuntivi
                        _ram.NumeriTel[i].data.tipo = lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        // tipo and listen_time are the two bytes right after the digit field,
                        // copied as raw values.
                        _ram.NumeriTel[i].data.listen_time = lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        for (byte ii = 0; ii < 6; ii++)
                        {
                            // Each of the six customer-code bytes is turned into its decimal text
                            // and passed to ConvertAny2Any with bases 10 and 16. The pieces are
                            // then concatenated in byte order.
                            _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente + myLib.general.ConvertAny2Any(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + ii].ToString(), 10, 16);
                        }
                        // The full-table path only trims the code; the single-record path pads it
                        // to six characters with leading zeros instead.
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        //Le opzioni con singolo bit
                        _ram.NumeriTel[i].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        // The byte at digit field + 8 packs eight flags; bit 0 goes to ascolto,
                        // bit 1 to listening, and bits 2 to 7 go to free1 through free6 as 0 or 1.
                        _ram.NumeriTel[i].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[i].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[i].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[i].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[i].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[i].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[i].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        // The area mask is little-endian in the two bytes after the option byte.
                        // For example, 0x05 then 0x01 gives 0x0105 = 261.
                        _ram.NumeriTel[i].aree = (UInt16)(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (UInt16)(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));

                        // Each decoded record advances the bar by one, so it reaches Maximum after
                        // the last record.
                        pb1.Value++;
                    }
                }
                else
                {
                    // On a failed bulk read, code 0x0205 is shown, the bar is hidden, and false is
                    // returned.
                    MessaggioErrore("{0x0205}", err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Only one record's worth of bytes is fetched in this branch.
                byte[] lett_0 = new byte[(int)general.MAX_NUM_DATI_TELEFONO];

                //Scarico il telefono interessato
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar has two steps: one after the transfer and one after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record's address is eep_phone_number + quale * MAX_NUM_DATI_TELEFONO; for
                // example, quale = 2 reads the third record. The same quale then indexes
                // _ram.NumeriTel.
                err = read_d_d(lett_0, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 1;

                if (err == 0)
                {
                    // Parsing mirrors the full-table loop, using offsets relative to the start of
                    // the single-record buffer.
                    _ram.NumeriTel[quale].numero = "";
                    for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    {
                        if (lett_0[i] == 0xFF)
                            break;

                        if ((lett_0[i] != 0xFF) && (lett_0[i] != 0))
                            _ram.NumeriTel[quale].numero += Convert.ToChar(lett_0[i]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = lett_0[00 + general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = lett_0[01 + general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte i = 0; i < 6; i++)
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 2 + i].ToString(), 10, 16);
                    // PadLeft makes the code at least six characters long by adding leading '0'
                    // characters; longer strings are left as they are.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    // The area mask is taken from the same little-endian byte pair as in the
                    // full-table path.
                    _ram.NumeriTel[quale].aree = (UInt16)(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));

                    pb1.Value = 2;
                }
                else
                {
                    // A failed single-record read reports code 0x0206 instead of 0x0205.
                    MessaggioErrore("{0x0206}", err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            // Reached only when the selected read and its decoding both completed.
            return true;
        }

        /// <summary>
        /// Same flow as LeggiTelefono_30, but each record also carries an encryption type byte, and
        /// a second key table is read. The key table must be read successfully before any record is
        /// decoded.
        /// </summary>
        public bool LeggiTelefono_51(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xFF;
            Byte err_k = 0xFF;
            // The key bytes are turned into the chiave string through ASCII encoding.
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int len = 0;

            if (PortaSeriale == 0xFF)
                return false;

            if (quale == 0xFFFF)
            {
                var lett = new Byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // The key buffer spans the whole key table; each record's key occupies a 32-byte
                // slot in it.
                var lett_k = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                                                                    
                //Scarico la memoria del telefono
                
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                err = read_d_d(lett, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0, PortaSeriale, 0);
                // The key table is read from eep_encrypted_key right after the phone table. Both
                // results must be 0 before decoding starts.
                err_k = read_d_d(lett_k, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff, 0, PortaSeriale, 0);
                
                if ((err == 0) && (err_k == 0))
                {
                    //I numeri di telefono
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                    {
                        _ram.NumeriTel[i].numero = "";
                        for (byte ii = 0; ii < general.MAX_NUM_CIFRE_TELEFONO; ii++)
                        {
                            if (lett[i * general.MAX_NUM_DATI_TELEFONO + ii] == 0xFF)
                                break;

                            if ((lett[i * general.MAX_NUM_DATI_TELEFONO + ii] != 0xFF) && (lett[i * general.MAX_NUM_DATI_TELEFONO + ii] != 0))
                                _ram.NumeriTel[i].numero += Convert.ToChar(lett[i * general.MAX_NUM_DATI_TELEFONO + ii]);
                        }
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        //I dati aggiuntivi
                        _ram.NumeriTel[i].data.tipo = lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        for (byte ii = 0; ii < 6; ii++)
                        {
                            _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente + myLib.general.ConvertAny2Any(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + ii].ToString(), 10, 16);
                        }
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        //Le opzioni con singolo bit
                        _ram.NumeriTel[i].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[i].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[i].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[i].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[i].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[i].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[i].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[i].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        //Criptazione e chiave criptazione
                        _ram.NumeriTel[i].data.criptazione = lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                        // The encryption type sits at digit field + 9, which pushes the area mask
                        // one byte later than in LeggiTelefono_30. The type sets the key length:
                        // 1, 2 and 3 give 16, 24 and 32 bytes, and 0 or any other value gives 0.
                        switch (_ram.NumeriTel[i].data.criptazione)
                        {
                            case 0: len = 0; break;
                            case 1: len = 16; break;
                            case 2: len = 24; break;
                            case 3: len = 32; break;
                            default: len = 0; break;
                        }
                        // The key for record i is read from the 32-byte slot at i * 32. For
                        // example, type 2 for record 3 takes bytes 96 to 119.
                        _ram.NumeriTel[i].data.chiave = asciiEncoding.GetString(lett_k, i * 32, len);
                        // Esa is always reset to false when a record is loaded.
                        _ram.NumeriTel[i].data.Esa = false;
                        // The area mask is read little-endian from digit field + 10 and + 11.
                        _ram.NumeriTel[i].aree = (UInt16)(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (UInt16)(lett[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
                                                
                        pb1.Value++;
                    }
                }
                else
                {
                    // A failure in either read ends here with code 0x0205, and _ram is left
                    // unchanged.
                    MessaggioErrore("{0x0205}", err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                var lett_0 = new Byte[(int)general.MAX_NUM_DATI_TELEFONO];
                // The buffer is sized for the whole key table, but the read below fills only its
                // first MAX_NUM_DATI_CHIAVI_CRIPT bytes.
                var lett_k = new Byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];


                //Scarico il telefono interessato
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                err = read_d_d(lett_0, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff, 0, PortaSeriale, 0);
                // The record's key is read from eep_encrypted_key + quale *
                // MAX_NUM_DATI_CHIAVI_CRIPT and placed at the start of lett_k.
                err_k = read_d_d(lett_k, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 1;
                
                // Both the record read and the key read must succeed before the record is decoded.
                if ((err == 0) && (err_k == 0))
                {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    {
                        if (lett_0[i] == 0xFF)
                            break;

                        if ((lett_0[i] != 0xFF) && (lett_0[i] != 0))
                            _ram.NumeriTel[quale].numero += Convert.ToChar(lett_0[i]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = lett_0[00 + general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = lett_0[01 + general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte i = 0; i < 6; i++)
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 2 + i].ToString(), 10, 16);
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    _ram.NumeriTel[quale].data.criptazione = lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                    // This switch has no default case. An unlisted type keeps len at its initial 0
                    // (the full-table loop, which also changes len, runs only in the other
                    // branch), so no key characters are taken.
                    switch (_ram.NumeriTel[quale].data.criptazione)
                    {
                        case 0: len = 0; break;
                        case 1: len = 16; break;
                        case 2: len = 24; break;
                        case 3: len = 32; break;
                    }
                    // The key is taken from offset 0 here, because only this record's key was read
                    // into the buffer.
                    _ram.NumeriTel[quale].data.chiave = asciiEncoding.GetString(lett_k, 0, len);
                    _ram.NumeriTel[quale].data.Esa = false;
                    // The area mask uses the same little-endian bytes at digit field + 10 and + 11
                    // as the full-table path.
                    _ram.NumeriTel[quale].aree = (UInt16)(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (UInt16)(lett_0[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));                    
                    
                    pb1.Value = 2;
                }
                else
                {
                    // A failure in either single-record read reports code 0x0206, hides the bar
                    // and returns false.
                    MessaggioErrore("{0x0206}", err, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;
        }
    }
}
