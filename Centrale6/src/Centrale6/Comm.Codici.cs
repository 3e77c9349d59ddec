/*
 * Moves access-code records, their text descriptions and phone-number entries between device
 * memory and the in-memory general.Tag_RAM_Globale structure, using read_d_d and write_d_d on
 * PortaSeriale. Every transfer method follows the same pattern. It returns false at once when
 * PortaSeriale is 255. A quale of 65535 moves the whole table in one block starting at the table's
 * base address, and any other quale moves a single record at base + recordSize * quale. Readers
 * decode little-endian fields and packed bytes into the structure, and writers pack the same
 * layout back. The ToolStripProgressBar is shown during the transfer and hidden afterwards.
 * Failures go to MessaggioErrore with 0 for reads and 1 for writes, and the method returns false.
 * HexToAscii is a standalone static helper that turns pairs of hex digits into characters.
 */
using System;
using System.Text;
using myLib;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;


namespace Centrale6
{
    partial class Comm
    {
        #region Lettura Codici

        /// <summary>
        /// Fills _ram.Codici from device memory, either every code (quale == 65535) or only the one
        /// at index quale. It returns true on success, and false when no port is open or the read
        /// fails. Records are MAX_NUM_DATI_CODICI bytes each and are decoded field by field with a
        /// running offset c.
        /// </summary>
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) // if quale == 65535 tutti i codici
        {
            Byte e = 255;
            int c = 0;

            // 255 marks "no serial port", so nothing is read and the progress bar is left
            // untouched.
            if (PortaSeriale == 255)
                return false;

            if (quale == 65535)
            {
                Byte[] ar = new Byte[general.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // In the whole-table path the bar advances by one step per decoded code, so its
                // maximum is the code count.
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;

                // The whole table comes in a single read_d_d call of MAX_NUM_STRUCT_CODICI bytes
                // starting at the "df_prg_codici" address. Decoding only begins after the transfer
                // succeeds.
                e = read_d_d(ar, general.MAX_NUM_STRUCT_CODICI, MappaRam("df_prg_codici"), 254, PortaSeriale);

                if (e == 0)
                {
                    // Record x begins at x * MAX_NUM_DATI_CODICI in the buffer. Every field below
                    // is addressed as that base plus the offset c.
                    for (Byte x = 0; x < general.MAX_NUM_CODICI; x++)
                    {
                        // 16-bit values are stored low byte first. For example, bytes 0x34, 0x12
                        // decode to aree 0x1234.
                        _ram.Codici[x].aree = (UInt16)(ar[x * general.MAX_NUM_DATI_CODICI] + (ar[x * general.MAX_NUM_DATI_CODICI + 1] << 8));
                        _ram.Codici[x].menu_abilitati = (UInt16)(ar[x * general.MAX_NUM_DATI_CODICI + 2] + (ar[x * general.MAX_NUM_DATI_CODICI + 3] << 8));

                        // Bytes 0–3 hold the two 16-bit fields, so the key table starts at offset
                        // 4.
                        c = 4;

                        // Each function key takes two consecutive bytes, tipo then parametro. The
                        // generic keys follow in the same two-byte form.
                        for (Byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[x].tasti_funzione[i].tipo = ar[x * general.MAX_NUM_DATI_CODICI + c];
                            c++;
                            _ram.Codici[x].tasti_funzione[i].parametro = ar[x * general.MAX_NUM_DATI_CODICI + c];
                            c++;
                        }

                        for (Byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[x].tasti_generici[i].tipo = ar[x * general.MAX_NUM_DATI_CODICI + c];
                            c++;
                            _ram.Codici[x].tasti_generici[i].parametro = ar[x * general.MAX_NUM_DATI_CODICI + c];
                            c++;
                        }

                        _ram.Codici[x].opzioni.byte_opzioni = ar[x * general.MAX_NUM_DATI_CODICI + c];
                        c++;
                        _ram.Codici[x].timer = ar[x * general.MAX_NUM_DATI_CODICI + c];
                        c++;
                        // This third increment skips one byte after timer, which is not copied
                        // into the structure. The output masks start after it.
                        c++;

                        // One byte per output mask fills out the rest of the record.
                        for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.Codici[x].out_enable[i] = ar[x * general.MAX_NUM_DATI_CODICI + c];
                            c++;
                        }

                        pb1.Value += 1;
                    }
                }
                else
                {
                    // On a failed read nothing in _ram is changed. The error code is reported with
                    // 0 (read), the bar is hidden, and false is returned.
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                Byte[] ar = new Byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The single record is read from base + MAX_NUM_DATI_CODICI * quale. For quale 3
                // that is three whole records past the table start. No range check is made on
                // quale here, so it must be a valid index into _ram.Codici.
                e = read_d_d(ar, general.MAX_NUM_DATI_CODICI, Convert.ToUInt32(MappaRam("df_prg_codici") + general.MAX_NUM_DATI_CODICI * quale), 254, PortaSeriale);
                
				// The single-record path uses a fixed three-state bar: 0 before the read, 1 after
				// it, and 2 after decoding.
				pb1.Value = 1;

                if (e == 0)
                {
                    c = 0;
                    // Uses the same layout as the whole-table path, except that offsets are
                    // relative to the start of ar because the buffer holds just one record.
                    _ram.Codici[quale].aree = (UInt16)(ar[0] + (ar[1] << 8));
                    _ram.Codici[quale].menu_abilitati = (UInt16)(ar[2] + (ar[3] << 8));

                    c = 4;

                    for (Byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        _ram.Codici[quale].tasti_funzione[i].tipo = ar[c];
                        c++;
                        _ram.Codici[quale].tasti_funzione[i].parametro = ar[c];
                        c++;
                    }

                    for (Byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        _ram.Codici[quale].tasti_generici[i].tipo = ar[c];
                        c++;
                        _ram.Codici[quale].tasti_generici[i].parametro = ar[c];
                        c++;
                    }

                    _ram.Codici[quale].opzioni.byte_opzioni = ar[c];
                    c++;
                    _ram.Codici[quale].timer = ar[c];
                    c++;
                    // Skips the same unused byte after timer as in the whole-table layout.
                    c++;

                    for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.Codici[quale].out_enable[i] = ar[c];
                        c++;
                    }
					pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;
        }

        #endregion

        #region Scrittura Codici
        /// <summary>
        /// Encodes _ram.Codici into the device byte layout that LeggiCodici decodes, and writes it
        /// back. This is either every code (quale == 65535) or the record at quale. It returns true
        /// only when write_d_d reports 0.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) // if quale == 65535 tutti i codici
        {
            Byte e = 255;
            int c = 0;

            if (PortaSeriale == 255)
                return false;

            if (quale == 65535)
            {
                // The buffer is freshly allocated, so any byte not assigned below is sent as zero.
                Byte[] ar = new Byte[general.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Here the bar has two steps, one after packing and one after the single write,
                // rather than one per code.
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (Byte x = 0; x < general.MAX_NUM_CODICI; x++)
                {
                    c = 0;
                    // 16-bit values are split low byte first, mirroring the reader. For example,
                    // aree 0x1234 is stored as 0x34 then 0x12.
                    ar[x * general.MAX_NUM_DATI_CODICI] = (Byte)(_ram.Codici[x].aree & 0xff);
                    ar[x * general.MAX_NUM_DATI_CODICI + 1] = (Byte)((_ram.Codici[x].aree & 0xff00) >> 8);
                    ar[x * general.MAX_NUM_DATI_CODICI + 2] = (Byte)(_ram.Codici[x].menu_abilitati & 0xff);
                    ar[x * general.MAX_NUM_DATI_CODICI + 3] = (Byte)((_ram.Codici[x].menu_abilitati & 0xff00) >> 8);

                    c = 4;

                    // Keys are written as tipo/parametro pairs, in the same order and count that
                    // LeggiCodici reads them.
                    for (Byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].tasti_funzione[i].tipo;
                        c++;
                        ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].tasti_funzione[i].parametro;
                        c++;
                    }

                    for (Byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].tasti_generici[i].tipo;
                        c++;
                        ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].tasti_generici[i].parametro;
                        c++;
                    }

                    ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].opzioni.byte_opzioni;
                    c++;
                    ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].timer;
                    c++;
                    ar[c] = 0;
                    c++;

                    // The output masks close each record, so c ends at the record length when the
                    // layout constants agree.
                    for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        ar[x * general.MAX_NUM_DATI_CODICI + c] = _ram.Codici[x].out_enable[i];
                        c++;
                    }
                }
				pb1.Value = 1;
                // All records go out in one write_d_d call to the "df_prg_codici" base. A failure
                // therefore leaves no per-record success information.
                e = write_d_d(ar, general.MAX_NUM_STRUCT_CODICI, MappaRam("df_prg_codici"), 254, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // The code 1 passed to MessaggioErrore marks a write error, as opposed to the
                    // 0 used by the readers.
                    MessaggioErrore(e, 1);
                    return false;
                }
            }
            else
            {
                // The single-record path packs only one MAX_NUM_DATI_CODICI-byte record, with
                // offsets starting at 0.
                Byte[] ar = new Byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                c = 0;
                // This is the same byte layout as the whole-table path.
                ar[0] = (Byte)(_ram.Codici[quale].aree & 0xff);
                ar[1] = (Byte)((_ram.Codici[quale].aree & 0xff00) >> 8);
                ar[2] = (Byte)(_ram.Codici[quale].menu_abilitati & 0xff);
                ar[3] = (Byte)((_ram.Codici[quale].menu_abilitati & 0xff00) >> 8);

                c = 4;

                for (Byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                {
                    ar[c] = _ram.Codici[quale].tasti_funzione[i].tipo;
                    c++;
                    ar[c] = _ram.Codici[quale].tasti_funzione[i].parametro;
                    c++;
                }

                for (Byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                {
                    ar[c] = _ram.Codici[quale].tasti_generici[i].tipo;
                    c++;
                    ar[c] = _ram.Codici[quale].tasti_generici[i].parametro;
                    c++;
                }

                ar[c] = _ram.Codici[quale].opzioni.byte_opzioni;
                c++;
                ar[c] = _ram.Codici[quale].timer;
                c++;
                ar[c] = 0;
                c++;

                for (Byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    ar[c] = _ram.Codici[quale].out_enable[i];
                    c++;
                }

				pb1.Value = 1;

                // The target address is base + MAX_NUM_DATI_CODICI * quale, which matches the
                // address LeggiCodici reads for the same index.
                e = write_d_d(ar, general.MAX_NUM_DATI_CODICI, Convert.ToUInt32(MappaRam("df_prg_codici") + general.MAX_NUM_DATI_CODICI * quale), 254, PortaSeriale);
                
				pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(e, 1);
                    return false;
                }
            }
        }
        #endregion

        #region Lettura Descrizioni Codici
        /// <summary>
        /// Reads the fixed-width code descriptions into _ram.Descrizioni.codici, either all of them
        /// (quale == 65535) or only index quale. Each description occupies MAX_CARATTERI bytes in
        /// device memory, starting at the address LeggiIndirizzoDescrizione returns for "CO".
        /// </summary>
        public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e = 255;


            if (PortaSeriale == 255)
                return false;

            if (quale == 65535)
            {
                Byte[] ar = new Byte[general.MAX_NUM_DESCRIZIONI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;

                 // The whole description table is fetched in one read before any string is built.
                 e = read_d_d(ar, general.MAX_NUM_DESCRIZIONI_CODICI, LeggiIndirizzoDescrizione("CO"), 254, PortaSeriale);

                if (e == 0)
                {
                    for (Byte x = 0; x < general.MAX_NUM_CODICI; x++)
                    {
                        // Description x is the slice starting at x * MAX_CARATTERI, MAX_CARATTERI
                        // bytes long, turned into text by MyGetString.
                        _ram.Descrizioni.codici[x].descrizione = MyGetString(ar, x * general.MAX_CARATTERI, general.MAX_CARATTERI);
                        pb1.Value += 1;
                    }

                }
                else
                {
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                byte[] ar = new Byte[general.MAX_CARATTERI];
                
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] temp=new Byte[2];

                // A single description is read from base + MAX_CARATTERI * quale, so index 2
                // starts two slots past the table base.
                e = read_d_d(ar, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("CO") + general.MAX_CARATTERI * quale), 254, PortaSeriale);
                pb1.Value = 1;

                
                if (e==0)
                {
                    // The whole buffer is one slot, so the string starts at offset 0.
                    _ram.Descrizioni.codici[quale].descrizione = MyGetString(ar, 0, general.MAX_CARATTERI);
                   	pb1.Value = 2;
                    
				}
                else
                {
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;
        }
        #endregion

        #region Scrittura Descrizioni Codici
        /// <summary>
        /// Converts the descriptions in _ram.Descrizioni.codici to fixed-width byte slots and
        /// writes them to the "CO" description area. This covers either every description (quale ==
        /// 65535) or only index quale, using the slot layout LeggiDescrizioniCodici reads.
        /// </summary>
        public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte e = 255;
            ASCIIEncoding enc = new ASCIIEncoding();
            
            if (PortaSeriale == 255)
                return false;

            if (quale == 65535)
            {
                Byte[] ar = new Byte[general.MAX_NUM_DESCRIZIONI_CODICI];
                Byte[] temp_bytes=new Byte[general.MAX_CARATTERI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per converted description plus one for the final write, hence the + 1.
                pb1.Maximum = general.MAX_NUM_CODICI + 1;
                pb1.Value = 0;
                
                for (Byte x = 0; x < general.MAX_NUM_CODICI; x++)
                {
                    // MyGetBytes is asked for exactly MAX_CARATTERI bytes per text. The copy loop
                    // reads that many bytes from the result into slot x at MAX_CARATTERI * x.
                    temp_bytes=MyGetBytes(_ram.Descrizioni.codici[x].descrizione, general.MAX_CARATTERI);

                    for (Byte i = 0; i < general.MAX_CARATTERI; i++)
                        ar[general.MAX_CARATTERI * x + i] = temp_bytes[i];

                    pb1.Value += 1;
                }
				temp_bytes=new Byte[2];
                // All slots are sent in a single write after every description has been converted.
                e = write_d_d(ar, general.MAX_NUM_DESCRIZIONI_CODICI, LeggiIndirizzoDescrizione("CO"), 254, PortaSeriale);
                pb1.Value += 1;
				pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
					MessaggioErrore(e, 1);
					return false;
                }

            }
            else
            {
                byte[] ar = new Byte[general.MAX_CARATTERI];
               
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The converted bytes replace the preallocated buffer. write_d_d is then told
                // MAX_CARATTERI bytes, so the result is expected to be that long.
                ar = MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, general.MAX_CARATTERI);

                pb1.Value = 1;

                // The write goes to the same slot address that LeggiDescrizioniCodici reads: base
                // + MAX_CARATTERI * quale.
                e = write_d_d(ar, general.MAX_CARATTERI, Convert.ToUInt32(LeggiIndirizzoDescrizione("CO") + general.MAX_CARATTERI * quale), 254, PortaSeriale);
                pb1.Value = 2;

                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(e, 1);
                    return false;
                }
            }
        }
        #endregion

        #region Lettura Telefono
        /// <summary>
        /// Fills _ram.NumeriTel from two device areas. The phone records ("df_phone_number") give
        /// the number, type, listen time, customer code, option bits and areas. The encryption
        /// records ("df_numtel_sia_encryption") give the key type and key text. It handles either
        /// every entry (quale == 65535) or only index quale, and both reads must succeed before
        /// anything is decoded.
        /// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) // if quale == 65535 tutti i numeri
        {
            Byte e = 255;
            Byte ee = 255;
            
            ASCIIEncoding enc = new ASCIIEncoding();
            int len = 0;
            int ii = 0;
			
			
            if (PortaSeriale == 255)
                return false;

            if (quale == 65535)
            {
				// ar holds all phone records and ar2 all encryption records. Entry x lives at x *
				// MAX_NUM_DATI_TELEFONO in ar and at x * MAX_NUM_DATI_CHIAVI_CRIPT in ar2.
				Byte[] ar = new Byte[general.MAX_NUM_STRUCT_TELEFONO];
				Byte[] ar2 = new Byte[general.MAX_NUM_STRUCT_CHIAVI_CRIPT];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                e = read_d_d(ar, general.MAX_NUM_STRUCT_TELEFONO, MappaRam("df_phone_number"), 254, PortaSeriale);
                ee = read_d_d(ar2, general.MAX_NUM_STRUCT_CHIAVI_CRIPT, MappaRam("df_numtel_sia_encryption"), 254, PortaSeriale);
                // Decoding only runs when both reads return 0. Otherwise the error path reports e,
                // hides the bar and returns false.
                if ((e == 0)&&(ee == 0))
                {
                    for (Byte x = 0; x < general.MAX_NUM_TELEFONO; x++)
                    {
                        _ram.NumeriTel[x].numero = "";

                        // The first MAX_NUM_CIFRE_TELEFONO bytes are character codes. A 255 stops
                        // the scan and zero bytes are dropped, so the bytes '3','3','5',0,255
                        // produce "335".
                        for (Byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                        {
                            if (ar[x * general.MAX_NUM_DATI_TELEFONO + i] == 255)
                            {
                                break;
                            }
                            else
                            {
                                if ((ar[x * general.MAX_NUM_DATI_TELEFONO + i] != 255) && (ar[x * general.MAX_NUM_DATI_TELEFONO + i] != 0))
                                    _ram.NumeriTel[x].numero = _ram.NumeriTel[x].numero + Convert.ToChar(ar[x * general.MAX_NUM_DATI_TELEFONO + i]);
                            }
                        }

                        // Surrounding spaces in the stored characters are removed.
                        _ram.NumeriTel[x].numero = _ram.NumeriTel[x].numero.Trim();
                        // After the digits come tipo and listen_time, one byte each.
                        _ram.NumeriTel[x].data.tipo = ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[x].data.listen_time = ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];

                        _ram.NumeriTel[x].data.codice_cliente = "";

                        // Six bytes starting at offset MAX_NUM_CIFRE_TELEFONO + 2 form the
                        // customer code. Each byte's decimal text is passed to ConvertAny2Any with
                        // bases 10 and 16, and the six results are concatenated.
                        for (Byte i = 0; i < 6; i++)
                        {
                            _ram.NumeriTel[x].data.codice_cliente += myLib.general.ConvertAny2Any(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + i].ToString(), 10, 16);
                        }
   
                        // The whole-table path only trims the code. The single-entry path instead
                        // left-pads it to six characters with '0'.
                        _ram.NumeriTel[x].data.codice_cliente = _ram.NumeriTel[x].data.codice_cliente.Trim();
                    
                        // The byte at offset MAX_NUM_CIFRE_TELEFONO + 8 packs eight option flags,
                        // bit 0 through bit 7. Each flag is stored as 0 or 1.
                        _ram.NumeriTel[x].data.opzioni.send_sms = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[x].data.opzioni.nexus_backup = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[x].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[x].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[x].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[x].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[x].data.opzioni.Canale1 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[x].data.opzioni.Canale2 = Convert.ToByte(myLib.general.IsBitSet(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        // The two bytes after the option byte hold aree, low byte first.
                        _ram.NumeriTel[x].aree = (UInt16)(ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (ar[x * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));
						
						// The first byte of each encryption record selects the key length, and the
						// key text follows from the next byte.
						_ram.NumeriTel[x].data.criptazione = ar2[x * general.MAX_NUM_DATI_CHIAVI_CRIPT];


						// Type 0 gives an empty key, and types 1, 2 and 3 read 16, 24 and 32
						// bytes.
						switch (_ram.NumeriTel[x].data.criptazione)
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
						// The key bytes are decoded as ASCII, starting one byte past the record
						// start so that the type byte is skipped.
						_ram.NumeriTel[x].data.chiave = enc.GetString(ar2, x * general.MAX_NUM_DATI_CHIAVI_CRIPT + 1, len);


                        // Esa is reset to false for every entry read from the device.
                        _ram.NumeriTel[x].data.Esa = false;

                        
                        pb1.Value += 1;
                        
                    }
                }
                else
                {
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Only one phone record is read into ar. ar2 is sized for the whole table, but
                // only one encryption record is read into it, so the key type is always at ar2[0].
                Byte[] ar = new Byte[general.MAX_NUM_DATI_TELEFONO];
                Byte[] ar2 = new Byte[general.MAX_NUM_STRUCT_CHIAVI_CRIPT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Both addresses are offset by quale times their own record size, since the two
                // tables have different record lengths.
                e = read_d_d(ar, general.MAX_NUM_DATI_TELEFONO, Convert.ToUInt32(MappaRam("df_phone_number") + quale * general.MAX_NUM_DATI_TELEFONO), 254, PortaSeriale);
                ee = read_d_d(ar2, general.MAX_NUM_DATI_CHIAVI_CRIPT, Convert.ToUInt32(MappaRam("df_numtel_sia_encryption") + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT), 254, PortaSeriale);

                pb1.Value = 1;
                if ((e == 0)&&(ee == 0))
                {
                    _ram.NumeriTel[quale].numero = "";

                    for (Byte i = 0; i < general.MAX_NUM_CIFRE_TELEFONO; i++)
                    {
                        // In this single-entry path only 255 ends the number, and 0 bytes are
                        // skipped.
                        if (ar[i] == 255)
                        {
                            break;
                        }
                        else
                        {
                            if ((ar[i] != 255) && (ar[i] != 0))
                                _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero + Convert.ToChar(ar[i]);
                        }
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();

                    // Field offsets match the whole-table path, counted from the start of this
                    // single record.
                    _ram.NumeriTel[quale].data.tipo = ar[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = ar[general.MAX_NUM_CIFRE_TELEFONO + 1];

                    _ram.NumeriTel[quale].data.codice_cliente = "";

                    for (Byte i = 0; i < 6; i++)
                    {
                        _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(ar[general.MAX_NUM_CIFRE_TELEFONO + 2 + i].ToString(), 10, 16);
                    }
                   
                    // PadLeft gives at least six characters. For example, "1A2" becomes "0001A2",
                    // while longer results are kept as they are.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    
                    _ram.NumeriTel[quale].data.opzioni.send_sms = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.nexus_backup = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.Canale1 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.Canale2 = Convert.ToByte(myLib.general.IsBitSet(ar[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

                    _ram.NumeriTel[quale].aree = (UInt16)(ar[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (ar[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));

					
					
					// The key type comes from the first byte of the single encryption record that
					// was read.
					_ram.NumeriTel[quale].data.criptazione = ar2[0];

					

					switch (_ram.NumeriTel[quale].data.criptazione)
					{
						case 0:
							len=0;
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


					// The key text starts at ar2[1], and its length comes from the switch above.
					_ram.NumeriTel[quale].data.chiave = enc.GetString(ar2, 1, len);


                    _ram.NumeriTel[quale].data.Esa = false;

                    
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        #endregion

        #region Conversione Hex -> Ascii (x Telefono)
        /// <summary>
        /// Converts a string of hex digit pairs into characters. For example, "4142" becomes "AB".
        /// Each pair is parsed as base 16 and appended as the char with that code.
        /// </summary>
        public static string HexToAscii(string hexString)
        {
            StringBuilder sb = new StringBuilder();

            int i = 0;
            // Integer division means an odd-length input ignores its last digit, and an empty
            // string returns "".
            for (int count = 0; count < hexString.Length/2; count++)
            {
                // Convert.ToInt32 with base 16 throws FormatException if a pair is not valid hex.
                // A null hexString fails earlier, at hexString.Length.
                int value = Convert.ToInt32(hexString.Substring(i, 2), 16);
                sb.Append((char)value);

                i = i + 2;
            }
            return sb.ToString();
        }
        #endregion

    }
}
