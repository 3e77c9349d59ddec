/*
 * Reads telephone settings from the control unit over the serial port into the _ram structure
 * passed by reference. LeggiInfoTelefono40 fetches three one-byte counters. The LeggiTelefono
 * variants decode the phone-number table in three record layouts: one with a 4-byte code and two
 * option bits; one with a 6-byte code, eight option bits and a 16-bit area value; and one that
 * also holds an encryption type and a key read from a separate memory area. Each reader returns
 * false at once when no port is set. On a failed read it reports a code through MessaggioErrore
 * and returns false. The table readers take either one record index or 0xFFFF for the whole table,
 * and drive the caller's ToolStripProgressBar, hiding it again once the read is over.
 */
namespace Centrale5 {
    partial class Comm {
        #region Comunicazioni
        /// <summary>
        /// Reads the ring count, attempt count and repetition count, each one byte at its own
        /// address, strictly in that order. A read happens only after the previous one returned 0.
        /// On failure the fields already copied stay in _ram, so a false result can leave
        /// TelSquilli updated while TelTentativi keeps its old value.
        /// </summary>
        public bool LeggiInfoTelefono40  (ref general.Tag_RAM_Globale _ram) {
            // Starts non-zero; every path assigns it from a read before testing it.
            byte e = 0xFF;

            // One-byte receive buffer. A fresh array is created before each later read, so each
            // read starts from a new array rather than from the previous field's byte.
            byte[] tmp = new byte[1];

            // PORTA Valida?
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            #region Numero squilli
            // 4.1  Leggiamo il NUMERO SQUILLI x TELEFONO
            e = read_d_d(ref tmp, 1, mappaRam.eep_n_squilli, 1, 0xFF, 0, PortaSeriale);
            if (e == 0) {
                // The counter byte is stored as read, with no range check.
                _ram.Centrale.TelSquilli = tmp[0];
                #region NUMERO TENTATIVI
                // 4.2  Leggiamo il NUMERO TENTATIVI x TELEFONO
                tmp = new byte[1];
                e = read_d_d(ref tmp, 1, mappaRam.eep_n_attempts, 1, 0xFF, 0, PortaSeriale);
                if (e == 0) {
                    _ram.Centrale.TelTentativi = tmp[0];
                    #region NUMERO RIPETIZIONI
                    // 4.3  Leggiamo il NUMERO RIPETIZIONI x TELEFONO
                    tmp = new byte[1];
                    e = read_d_d(ref tmp, 1, mappaRam.eep_n_messages, 1, 0xFF, 0, PortaSeriale);
                    if (e == 0) {
                        _ram.Centrale.TelRipetizione = tmp[0];
                    } else { MessaggioErrore("{0x0200}", e); return false; }
                    #endregion
                } else { MessaggioErrore("{0x0201}", e); return false; }
                #endregion
            } else { MessaggioErrore("{0x0202}", e); return false; }
            #endregion

            // Reached only when all three reads returned 0.
            return true;
        }

        /// <summary>
        /// Decodes records laid out as follows: the number digits first, then tipo at
        /// +MAX_NUM_CIFRE_TELEFONO and listen_time one byte after it. Four code bytes follow at
        /// +2..+5 past the digits, and an options byte sits at +8; bytes +6 and +7 are not read
        /// here. quale selects one record by index, or 0xFFFF for the whole table. Any other value
        /// is used directly as an index into _ram.NumeriTel and as a record offset in memory.
        /// </summary>
        public bool LeggiTelefono10_20 (ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1) {
            byte e = 0xFF;

            // PORTA Valida?
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            #region Telefoni
            // 0xFFFF selects a single bulk transfer of every record instead of one record.
            if (quale == 0xFFFF) {
                //Leggiamo tutta la struttura
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

                // The bar counts decoded records, so it stays at 0 during the bulk read and then
                // advances once per record.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                // One read covers the whole table starting at eep_phone_number. Record i then
                // starts at i * MAX_NUM_DATI_TELEFONO in tmp; for example, record 2 starts at 2 *
                // MAX_NUM_DATI_TELEFONO.
                e = read_d_d(ref tmp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0, PortaSeriale);
                if (e == 0) {
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++) {
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                            // A 0xFF byte ends the number early, while 0x00 bytes are skipped
                            // without ending it. For the bytes '1','2',0x00,'3',0xFF,'4' the
                            // number is "123".
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF) { break; }
                            // Each kept byte becomes the char with the same code value, so ASCII
                            // digits and symbols come through unchanged.
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF &&
                                tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[i].numero += System.Convert.ToChar(tmp[i * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        // Trim drops surrounding whitespace. A record whose first digit byte is
                        // 0xFF yields an empty string.
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        // tipo and listen_time are the two bytes right after the digit field,
                        // copied as read.
                        _ram.NumeriTel[i].data.tipo = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        // Each of the four code bytes is passed to ConvertAny2Any as its decimal
                        // text, with the arguments 10 and 16. The returned strings are joined with
                        // no separator, so the length of the result depends on how many characters
                        // each conversion returns.
                        for (byte j = 0; j < 4; j++) _ram.NumeriTel[i].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        // ascolto and listening take bit positions 0 and 1 of the options byte at
                        // +8, as tested by IsBitSet, and store the result as a byte.
                        _ram.NumeriTel[i].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[i].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

                        // Advanced after each fully decoded record. The loop runs MAX_NUM_TELEFONO
                        // times, so it ends exactly at Maximum.
                        pb1.Value++;
                    }
                } else { MessaggioErrore("{0x0203}", e); pb1.Visible = false; return false; }

                // The bar is hidden after both a successful and a failed read.
                pb1.Visible = false;
            } else {
                // Single-record path. The buffer holds exactly one record, so the offsets below
                // count from its start with no i * MAX_NUM_DATI_TELEFONO term.
                byte[] tmp = new byte[general.MAX_NUM_DATI_TELEFONO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: 1 after the read, 2 after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The record address is the table base plus quale record lengths; for example,
                // quale 3 reads from eep_phone_number + 3 * MAX_NUM_DATI_TELEFONO.
                e = read_d_d(ref tmp, general.MAX_NUM_DATI_TELEFONO, (int)(mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO)), general.MAX_NUM_DATI_TELEFONO, 0xFF, 0, PortaSeriale);
                // Set after the read whatever its result; on failure the bar is hidden right
                // after.
                pb1.Value = 1;
                if (e == 0) {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                        if (tmp[j] == 0xFF) { break; }
                        if (tmp[j] != 0xFF &&
                            tmp[j] != 0x00)
                            _ram.NumeriTel[quale].numero += System.Convert.ToChar(tmp[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = tmp[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = tmp[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 4; j++) _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    // The whole-table path only trims, but here the code is left-padded with '0'
                    // to at least 4 characters: "A" becomes "000A", and a longer string is
                    // unchanged.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

                    pb1.Value = 2;
                } else { MessaggioErrore("{0x0204}", e); pb1.Visible = false; return false; }

                pb1.Visible = false;
            }
            #endregion
            return true;

        }

        /// <summary>
        /// Same flow as LeggiTelefono10_20, for a layout with a 6-byte code at +2..+7 and all eight
        /// bits of the options byte at +8. It also reads a 16-bit area value from the two bytes
        /// after the options byte.
        /// </summary>
        public bool LeggiTelefono_30 (ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1) {
            byte e = 0xFF;

            // PORTA Valida?
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            #region Telefoni
            if (quale == 0xFFFF) {
                //Leggiamo tutta la struttura
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                e = read_d_d(ref tmp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0, PortaSeriale);
                if (e == 0) {
                    for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++) {
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF) { break; }
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF &&
                                tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[i].numero += System.Convert.ToChar(tmp[i * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        _ram.NumeriTel[i].data.tipo = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        // Six code bytes here, so the code field runs from +2 to +7 and ends right
                        // before the options byte at +8.
                        for (byte j = 0; j < 6; j++) _ram.NumeriTel[i].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        // Bits 0 to 7 of the options byte, as numbered by IsBitSet, map in order
                        // to ascolto, listening and free1 to free6.
                        _ram.NumeriTel[i].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[i].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[i].data.opzioni.free1 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[i].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[i].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[i].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[i].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[i].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        // aree is little-endian: the byte at +9 is the low half and the byte at
                        // +10 the high half, so the bytes 0x34, 0x12 give 0x1234.
                        _ram.NumeriTel[i].aree = (ushort)(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));

                        pb1.Value++;
                    }
                } else { MessaggioErrore("{0x0205}", e); pb1.Visible = false; return false; }

                pb1.Visible = false;

            } else {
                byte[] tmp = new byte[general.MAX_NUM_DATI_TELEFONO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Same address rule as the other single-record reads: base plus quale *
                // MAX_NUM_DATI_TELEFONO.
                e = read_d_d(ref tmp, general.MAX_NUM_DATI_TELEFONO, (int)(mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO)), general.MAX_NUM_DATI_TELEFONO, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;
                if (e == 0) {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                        if (tmp[j] == 0xFF) { break; }
                        if (tmp[j] != 0xFF &&
                            tmp[j] != 0x00)
                            _ram.NumeriTel[quale].numero += System.Convert.ToChar(tmp[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = tmp[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = tmp[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 6; j++) _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    // Padded to 6 characters to match the six code bytes; the whole-table path
                    // trims instead.
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    // The same little-endian area value as the whole-table path, taken from +9 and
                    // +10 of the single record.
                    _ram.NumeriTel[quale].aree = (ushort)(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (tmp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));

                    pb1.Value = 2;
                } else { MessaggioErrore("{0x0206}", e); pb1.Visible = false; return false; }

                pb1.Visible = false;
            }
            #endregion
            return true;

        }

        /// <summary>
        /// Extends the LeggiTelefono_30 layout with an encryption type byte at +9, which moves the
        /// area value to +10 and +11. It also reads a key for each record from a separate area at
        /// eep_encrypted_key. Both the record read and the key read must return 0; otherwise
        /// nothing is decoded and the method returns false. It reports the same error codes as
        /// LeggiTelefono_30.
        /// </summary>
        public bool LeggiTelefono_51 (ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1) {
            byte e = 0xFF;
            byte ea = 0xFF;
            // ASCIIEncoding turns each key byte into one character, and bytes above 0x7F come out
            // as '?'.
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // ri is the key length in characters for the stored encryption type. A type outside
            // 0 to 3 reads no key.
            int ri = 0;

            // PORTA Valida?
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            #region Telefoni
            if (quale == 0xFFFF) {
                //Leggiamo tutta la struttura
                byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
                // Holds the whole key table, which is read in one transfer alongside the phone
                // table.
                byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                e = read_d_d(ref tmp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xFF, 0, PortaSeriale);
                // The key read happens even if the phone-table read failed. Both results are
                // checked together below, and decoding starts only when both are 0.
                ea = read_d_d(ref key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xFF, 0, PortaSeriale);
                if (e == 0 && ea == 0) {
                    for (byte  i = 0; i < general.MAX_NUM_TELEFONO; i++) {
                        _ram.NumeriTel[i].numero = "";
                        for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] == 0xFF) { break; }
                            if (tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0xFF &&
                                tmp[i * general.MAX_NUM_DATI_TELEFONO + j] != 0x00)
                                _ram.NumeriTel[i].numero += System.Convert.ToChar(tmp[i * general.MAX_NUM_DATI_TELEFONO + j]);
                        }
                        _ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
                        _ram.NumeriTel[i].data.tipo = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
                        _ram.NumeriTel[i].data.listen_time = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];
                        _ram.NumeriTel[i].data.codice_cliente = "";
                        for (byte j = 0; j < 6; j++) _ram.NumeriTel[i].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                        _ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
                        _ram.NumeriTel[i].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                        _ram.NumeriTel[i].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                        _ram.NumeriTel[i].data.opzioni.free1 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                        _ram.NumeriTel[i].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                        _ram.NumeriTel[i].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                        _ram.NumeriTel[i].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                        _ram.NumeriTel[i].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                        _ram.NumeriTel[i].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                        // criptazione is the byte right after the options byte; its value picks
                        // the key length ri in the switch below.
                        _ram.NumeriTel[i].data.criptazione = tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                        switch (_ram.NumeriTel[i].data.criptazione) {
                            case 0:
                                ri = 0;
                                break;
                            case 1:
                                ri = 16;
                                break;
                            case 2:
                                ri = 24;
                                break;
                            case 3:
                                ri = 32;
                                break;
                            default:
                                ri = 0;
                                break;
                        }
                        // Record i's key starts at i * 32 in the key table, so keys sit in 32-byte
                        // slots whatever ri is. For example, record 1 with type 2 takes bytes
                        // 32..55.
                        _ram.NumeriTel[i].data.chiave = enc.GetString(key, i * 32, ri);
                        // This reader sets Esa to false for every record it decodes.
                        _ram.NumeriTel[i].data.Esa = false;
                        // The area value is little-endian, with the low byte at +10 and the high
                        // byte at +11. It sits one byte later than in LeggiTelefono_30 because of
                        // the criptazione byte.
                        _ram.NumeriTel[i].aree = (ushort)(tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (tmp[i * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

                        pb1.Value++;
                    }
                } else { MessaggioErrore("{0x0205}", e); pb1.Visible = false; return false; }

                pb1.Visible = false;
            } else {
                byte[] tmp = new byte[general.MAX_NUM_DATI_TELEFONO];
                // Sized for the full key table, but only MAX_NUM_DATI_CHIAVI_CRIPT bytes of one
                // record's key are requested into it, starting at index 0.
                byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                e = read_d_d(ref tmp, general.MAX_NUM_DATI_TELEFONO, (int)(mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO)), general.MAX_NUM_DATI_TELEFONO, 0xFF, 0, PortaSeriale);
                // The key address uses its own record length, MAX_NUM_DATI_CHIAVI_CRIPT, not the
                // phone record length. For example, quale 3 reads from eep_encrypted_key + 3 *
                // MAX_NUM_DATI_CHIAVI_CRIPT.
                ea = read_d_d(ref key, general.MAX_NUM_DATI_CHIAVI_CRIPT, (int)(mappaRam.eep_encrypted_key + (quale * general.MAX_NUM_DATI_CHIAVI_CRIPT)), general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF, 0, PortaSeriale);

                pb1.Value = 1;

                // Decoding needs both the record read and the key read to have returned 0.
                if (e == 0 && ea == 0) {
                    _ram.NumeriTel[quale].numero = "";
                    for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++) {
                        if (tmp[j] == 0xFF) { break; }
                        if (tmp[j] != 0xFF &&
                            tmp[j] != 0x00)
                            _ram.NumeriTel[quale].numero += System.Convert.ToChar(tmp[j]);
                    }
                    _ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
                    _ram.NumeriTel[quale].data.tipo = tmp[general.MAX_NUM_CIFRE_TELEFONO];
                    _ram.NumeriTel[quale].data.listen_time = tmp[general.MAX_NUM_CIFRE_TELEFONO + 1];
                    _ram.NumeriTel[quale].data.codice_cliente = "";
                    for (byte j = 0; j < 6; j++) _ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(tmp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
                    _ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
                    _ram.NumeriTel[quale].data.opzioni.ascolto = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
                    _ram.NumeriTel[quale].data.opzioni.listening = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
                    _ram.NumeriTel[quale].data.opzioni.free1 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));
                    _ram.NumeriTel[quale].data.opzioni.free2 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));
                    _ram.NumeriTel[quale].data.opzioni.free3 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));
                    _ram.NumeriTel[quale].data.opzioni.free4 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));
                    _ram.NumeriTel[quale].data.opzioni.free5 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
                    _ram.NumeriTel[quale].data.opzioni.free6 = System.Convert.ToByte(myLib.general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));
                    _ram.NumeriTel[quale].data.criptazione = tmp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
                    // This switch has no default arm. It relies on ri still holding its initial 0,
                    // which holds because this path decodes only one record.
                    switch (_ram.NumeriTel[quale].data.criptazione) {
                        case 0:
                            ri = 0;
                            break;
                        case 1:
                            ri = 16;
                            break;
                        case 2:
                            ri = 24;
                            break;
                        case 3:
                            ri = 32;
                            break;
                    }
                    // The single key was read to the start of key, so it is decoded from offset 0
                    // rather than from quale * 32.
                    _ram.NumeriTel[quale].data.chiave = enc.GetString(key, 0, ri);
                    _ram.NumeriTel[quale].data.Esa = false;
                    // Same little-endian area value at +10 and +11 as in the whole-table loop.
                    _ram.NumeriTel[quale].aree = (ushort)(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (tmp[general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

                    pb1.Value = 2;
                } else { MessaggioErrore("{0x0206}", e); pb1.Visible = false; return false; }

                pb1.Visible = false;
            }
            #endregion
            return true;
        }
        #endregion


    }
}
