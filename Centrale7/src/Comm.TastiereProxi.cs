/*
 * Moves icon, keypad (tastiere) and proxi configuration between a device's EEPROM and the
 * in-memory Tag_RAM_Globale over the serial port in PortaSeriale. Every public method returns
 * false at once when PortaSeriale is 0xff. Otherwise it calls read_d_d or write_d_d with an
 * address from mappaRam, and either unpacks the received bytes into _ram fields or packs _ram
 * fields into a buffer before writing. Methods taking quale treat 0xffff as "all records in one
 * block transfer" and any other value as a record index, whose address is the block base plus
 * index times record size. Status masks are kept low byte first and rebuilt into ushort or ulong
 * values; LeggiTastiere reads DevPresenti.Tastiere, so that mask must be loaded first.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Fills _ram.Icona from EEPROM. quale 0xffff reads the whole icon area with one read_d_d
        /// call and slices it into MAX_NUM_DATI_ICONA-byte records; any other value reads just that
        /// record. Returns false without touching the UI when no port is set, false after an error
        /// message when the read fails, and true otherwise. When quale is not 0xffff it must be a
        /// valid Icona index, or the array access throws.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            // A PortaSeriale of 0xff means no port is selected; the early return happens before
            // the progress bar is shown, so nothing needs hiding.
            if (PortaSeriale == 0xff) return false;
            else {
                if (quale == 0xffff) {           // tutte
                    // The buffer covers the whole icon area, so MAX_NUM_ICONE * MAX_NUM_DATI_ICONA
                    // must not exceed MAX_NUM_STRUCT_ICONA, or the slicing loop below reads past
                    // its end.
                    Byte[] eeprom = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // In this branch the bar counts one step per icon copied after the single bulk
                    // read, so it ends exactly at Maximum on success.
                    pb1.Maximum = general.MAX_NUM_ICONE;
                    pb1.Value = 0;

                    err = read_d_d(eeprom, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF, 0x00, PortaSeriale, 0);
                    if (err == 0)
                    {
                        // The counters are Byte, so MAX_NUM_ICONE and MAX_NUM_DATI_ICONA must stay
                        // below 256 for these loops to terminate.
                        Byte i, j;
                        for (i = 0; i < general.MAX_NUM_ICONE; i++) {
                            // Icon i takes bytes i*MAX_NUM_DATI_ICONA up to the next record; with
                            // a record size of 40, icon 2 is bytes 80 to 119 of the buffer.
                            for (j = 0; j < general.MAX_NUM_DATI_ICONA; j++) _ram.Icona[i].DatiIco.dati[j] = eeprom[i * general.MAX_NUM_DATI_ICONA + j];
                            pb1.Value += 1;
                        }
                    }
                    else {
                        // Reports the read_d_d status with a code unique to this path; in this
                        // file the last argument is 0 after a failed read and 1 after a failed
                        // write.
                        MessaggioErrore("{0x0257}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {           // singola posizione
                    Byte[] eeprom = new byte[general.MAX_NUM_DATI_ICONA];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // One record lives at base + record size * quale; with a record size of 40 and
                    // quale 3, the read starts 120 bytes past eep_icon_16x20. This is the same
                    // offset the bulk branch uses when slicing.
                    err = read_d_d(eeprom, general.MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (err == 0) {
                        for (Byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++) _ram.Icona[quale].DatiIco.dati[(int)j] = eeprom[(int)j];
                        pb1.Value = 2;
                    }
                    else {
                        MessaggioErrore("{0x0258}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirror of LeggiIcone: packs _ram.Icona into the same EEPROM layout and writes it back,
        /// either the whole area (quale 0xffff) or one record. The progress bar has three fixed
        /// states here: 0 before packing, 1 once packed and 2 after the write.
        /// </summary>
        public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff) return false;
            else {
                if (quale == 0xffff) {           // tutte
                    Byte[] eeprom = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // Packing uses the same i*MAX_NUM_DATI_ICONA offsets as LeggiIcone, so reading
                    // back after a successful write yields the same bytes in the same Icona slots.
                    for (Byte i = 0; i < general.MAX_NUM_ICONE; i++) {
                        for (Byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++) eeprom[i * general.MAX_NUM_DATI_ICONA + j] = _ram.Icona[(int)i].DatiIco.dati[(int)j];
                    }
                    pb1.Value = 1;

                    // One write covers the whole icon area. Any buffer bytes past the last record
                    // are sent as 0, because a new byte array starts zeroed.
                    err = write_d_d(eeprom, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 2;
                    // The bar is hidden before err is checked, so both the success and the failure
                    // return leave it hidden.
                    pb1.Visible = false;
                    if (err == 0) {
                        return true;
                    } else {
                        MessaggioErrore("{0x0259}", err, 1);
                        return false;
                    }
                }
                else
                {           // singola posizione
                    Byte[] eeprom = new byte[general.MAX_NUM_DATI_ICONA];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // quale must be a valid Icona index here, or the array access throws before
                    // anything is written.
                    for (Byte j = 0; j < general.MAX_NUM_DATI_ICONA; j++) eeprom[j] = _ram.Icona[quale].DatiIco.dati[(int)j];
                    pb1.Value = 1;

                    // Uses the same address formula as the single-record read in LeggiIcone, so
                    // both methods address the same slot for a given quale.
                    err = write_d_d(eeprom, general.MAX_NUM_DATI_ICONA, mappaRam.eep_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) {
                        return true;
                    } else {
                        MessaggioErrore("{0x0260}", err, 1);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads 16-bit keypad status masks from separate EEPROM addresses into DevScomparsi,
        /// DevSabotati and DevAttivati .Tastiere. The reads run one after another over the same
        /// port before any result is examined.
        /// </summary>
        public bool LeggiTastiereScomparse(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff, err1 = 0xff, err2 = 0xff, err3 = 0xff;
            Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            Byte[] buffer_sb = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE];
            Byte[] buffer_c = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_CLONATE];
            Byte[] buffer_a = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI];

            if (PortaSeriale == 0xff) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // The three reads are issued back to back; a failure in one does not stop the next
            // from running.
            err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, mappaRam.eep_tast_scomparse, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0x00, 0x00, PortaSeriale, 0);
            err1 = read_d_d(buffer_sb, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, mappaRam.eep_tast_sabotate, mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE, 0x00, 0x00, PortaSeriale, 0);
            err3 = read_d_d(buffer_a, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, mappaRam.eep_user_tast_enable, mappaRam.MAX_NUM_STRUCT_TASTIERE_ATTIVATI, 0xFF, 0x00, PortaSeriale, 0);
            
            if (err == 0 & err1 == 0) {
                // Each mask is stored low byte first: bytes 0x05 then 0x01 give 0x0105.
                _ram.DevScomparsi.Tastiere = (ushort)(buffer_s[0] + (buffer_s[1] << 8));
                _ram.DevSabotati.Tastiere = (ushort)(buffer_sb[0] + (buffer_sb[1] << 8));
                _ram.DevAttivati.Tastiere = (ushort)(buffer_a[0] + (buffer_a[1] << 8));
                pb1.Value = 2;
            } else {
                // The message carries err, the status of the first read.
                MessaggioErrore("{0x0261}", err, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Loads DevPresenti.Tastiere, the mask that LeggiTastiere checks before calling
        /// LeggiTipoTastiera for each keypad. Call this before LeggiTastiere, or no keypad type
        /// gets read.
        /// </summary>
        public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            if (PortaSeriale == 0xff) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
            
            if (err == 0) { 
                // Decoded low byte first, the same way ScriviConfigurazioneTastiere encodes it.
                _ram.DevPresenti.Tastiere = (ushort)(buffer_s[0] + (buffer_s[1] << 8));
                pb1.Value = 2;
            } else {
                MessaggioErrore("{0x0262}", err, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads the 16-bit mask at eep_tastiere_vocali into the caller's variable. It uses no
        /// progress bar and shows no message: on a read error it sets TTY_Vocali to 0 and still
        /// returns true, so false only means no port.
        /// </summary>
        public bool LeggiTastiereVocali(ref ushort TTY_Vocali)
        {
            Byte err = 0xff;
            Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            if (PortaSeriale == 0xff) return false;

            err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tastiere_vocali, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0x00, 0x00, PortaSeriale, 0);

            if (err == 0)
            {
                TTY_Vocali = (ushort)(buffer_s[0] + (buffer_s[1] << 8));
            }
            else {
                TTY_Vocali = 0;
            }
            return true;
        }

        /// <summary>
        /// Updates the stored DevPresenti.Tastiere mask. quale 0xffff writes the whole mask from
        /// _ram. Any other value does read-modify-write on the device copy: it reads the stored
        /// mask, passes quale to SetBit16 with true and writes the result back. In that branch _ram
        /// is neither read nor updated.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff) return false;
            if (quale == 0xffff) {           //tutte contemporaneamente

                Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // Splits the mask low byte first, the inverse of the decoding in
                // LeggiTastiereConfigurate; 0x0105 becomes 0x05 then 0x01.
                buffer_s[0] = (byte)(_ram.DevPresenti.Tastiere & 0xff);
                buffer_s[1] = (byte)((_ram.DevPresenti.Tastiere & 0xff00) >> 8);

                err = write_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                if (err == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else {
                    MessaggioErrore("{0x0263}", err, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                // The starting mask comes from the device, not from _ram, so every other bit is
                // written back exactly as the EEPROM currently holds it.
                err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                UInt16 serial = 0;
                if (err == 0) {
                    serial = (UInt16)(buffer_s[0] + (buffer_s[1] << 8));
                } else {
                    MessaggioErrore("{0x0264}", err, 0);
                    pb1.Visible = false;
                    return false;
                }

                // The (Byte) cast passes only the low 8 bits of quale to SetBit16.
                serial = myLib.general.SetBit16(serial, (Byte)quale, true);
                buffer_s[0] = (Byte)(serial & 0xff);
                buffer_s[1] = (Byte)((serial & 0xff00) >> 8);

                // Writes back to the same address it read from, so the two transfers must stay
                // paired for the update to land on the right mask.
                err = write_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                if (err == 0) {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                } else {
                    MessaggioErrore("{0x0265}", err, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Fills _ram.tastiere from EEPROM. Each record is laid out as: aree in 2 bytes, low first;
        /// then MAX_NUM_F_TASTIERE triples of tipo, parametro and opzioni; then one flags byte. For
        /// firmware starting 5.0, 5.1 or 6.0 it also calls LeggiTipoTastiera for each keypad marked
        /// in DevPresenti.Tastiere, which adds device traffic per keypad.
        /// </summary>
        public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            if (PortaSeriale == 0xff) return false;
            else {
                if (quale == 0xffff) {           // tutti
                    Byte[] eeprom = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One progress step per keypad decoded; the bulk read itself adds no step.
                    pb1.Maximum = general.MAX_NUM_TASTIERE;
                    pb1.Value = 0;

                    err = read_d_d(eeprom, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 255, 0, PortaSeriale, 0);
                    if (err == 0) {
                        Byte R2A_pos = 0;
                        for (Byte i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                            // Record i starts at i*MAX_NUM_DATI_TASTIERE, and aree comes from its
                            // first two bytes, low byte first.
                            _ram.tastiere[i].aree = (UInt16)((eeprom[i * general.MAX_NUM_DATI_TASTIERE]) + (eeprom[i * general.MAX_NUM_DATI_TASTIERE + 1] << 8));
                            R2A_pos = 2;
                            // Function key j starts at offset 2 + 3*j within the record; with 4
                            // keys the triples fill offsets 2 to 13 and flags falls at 14.
                            for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++) {
                                _ram.tastiere[i].tasti_funzione[j].tipo = eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos];
                                R2A_pos++;
                                _ram.tastiere[i].tasti_funzione[j].parametro = eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos];
                                R2A_pos++;

                                _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni = eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos];
                                R2A_pos++;
                            }
                            // At this point R2A_pos equals 2 + 3*MAX_NUM_F_TASTIERE, so
                            // MAX_NUM_DATI_TASTIERE must be at least one more than that to hold
                            // flags.
                            _ram.tastiere[i].flags = eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos];
                            // Firmware must hold at least three characters, or Substring throws
                            // ArgumentOutOfRangeException. For any other prefix TipoTastiera keeps
                            // whatever value it already had.
                            if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0,3) == "6.0")
                            { 
                                // Depends on DevPresenti.Tastiere being loaded beforehand
                                // (LeggiTastiereConfigurate). Keypads whose bit is clear keep
                                // their previous TipoTastiera.
                                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, i)) _ram.tastiere[i].TipoTastiera = LeggiTipoTastiera(i);
                            }
                            pb1.Value += 1;
                        }
                    } else {
                        MessaggioErrore("{0x0266}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                } else {         //singola tastiera
                    Byte[] eeprom = new Byte[general.MAX_NUM_DATI_TASTIERE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // Single-record read at eep_prg_tastiere + MAX_NUM_DATI_TASTIERE*quale; the
                    // offsets inside it match the bulk branch with i*MAX_NUM_DATI_TASTIERE
                    // removed.
                    err = read_d_d(eeprom, general.MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 1;
                    Byte R2A_pos = 0;
                    if (err == 0) {
                        _ram.tastiere[quale].aree = (UInt16)((eeprom[0]) + (eeprom[1] << 8));
                        R2A_pos = 2;
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++) {
                            _ram.tastiere[quale].tasti_funzione[j].tipo = eeprom[R2A_pos];
                            R2A_pos++;
                            _ram.tastiere[quale].tasti_funzione[j].parametro = eeprom[R2A_pos];
                            R2A_pos++;

                            _ram.tastiere[quale].tasti_funzione[j].opzioni.opzioni = eeprom[R2A_pos];
                            R2A_pos++;
                        }
                        _ram.tastiere[quale].flags = eeprom[R2A_pos];
                        if (_cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                        { 
                            // Convert.ToByte(quale) throws OverflowException if quale falls
                            // outside 0 to 255.
                            if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(quale))) _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                        }
                        pb1.Value = 2;
                    } else {
                        MessaggioErrore("{0x0267}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Inverse of LeggiTastiere: packs aree low byte first, the tipo/parametro/opzioni triples
        /// and flags into the same record layout, then writes either the whole area (quale 0xffff)
        /// or one record. It does not write TipoTastiera, which is not part of the EEPROM record.
        /// </summary>
        public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff) return false;
            else {
                if (quale == 0xffff) {
                    Byte[] eeprom = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    Byte R2A_pos = 0;
                    for (Byte i = 0; i < general.MAX_NUM_TASTIERE; i++) {
                        // R2A_pos is an offset within the current record, so it restarts at 0 for
                        // every keypad; the record base comes from i*MAX_NUM_DATI_TASTIERE.
                        R2A_pos = 0;
                        eeprom[i * general.MAX_NUM_DATI_TASTIERE] = (Byte)(_ram.tastiere[i].aree & 0x00ff);
                        R2A_pos++;
                        eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos] = (Byte)((_ram.tastiere[i].aree & 0xff00) >> 8);
                        R2A_pos++;
                        for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++) {
                            eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos] = _ram.tastiere[i].tasti_funzione[j].tipo;
                            R2A_pos++;
                            eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos] = _ram.tastiere[i].tasti_funzione[j].parametro;
                            R2A_pos++;

                            eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos] = _ram.tastiere[i].tasti_funzione[j].opzioni.opzioni;
                            R2A_pos++;
                        }
                        eeprom[i * general.MAX_NUM_DATI_TASTIERE + R2A_pos] = _ram.tastiere[i].flags;
                    }
                    pb1.Value = 1;

                    // One write covers the whole keypad area, so every record is rewritten from
                    // _ram, including those of keypads not marked present.
                    err = write_d_d(eeprom, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) {
                        return true;
                    } else {
                        MessaggioErrore("{0x0268}", err, 1);
                        return false;
                    }
                }
                else
                {   //singola tastiera 
                    Byte[] eeprom = new Byte[general.MAX_NUM_DATI_TASTIERE];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    Byte R2A_pos = 0;
                    eeprom[0] = (Byte)(_ram.tastiere[quale].aree & 0x00ff);
                    R2A_pos++;
                    eeprom[R2A_pos] = (Byte)((_ram.tastiere[quale].aree & 0xff00) >> 8);
                    R2A_pos++;
                    for (Byte j = 0; j < general.MAX_NUM_F_TASTIERE; j++) {
                        eeprom[R2A_pos] = _ram.tastiere[quale].tasti_funzione[j].tipo;
                        R2A_pos++;
                        eeprom[R2A_pos] = _ram.tastiere[quale].tasti_funzione[j].parametro;
                        R2A_pos++;

                        eeprom[R2A_pos] = _ram.tastiere[quale].tasti_funzione[j].opzioni.opzioni;
                        R2A_pos++;
                    }
                    eeprom[R2A_pos] = _ram.tastiere[quale].flags;
                    pb1.Value = 1;

                    // Same address formula as the single-record read, so a given quale always maps
                    // to the same EEPROM slot.
                    err = write_d_d(eeprom, general.MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (err == 0) {
                        return true;
                    } else {
                        MessaggioErrore("{0x0269}", err, 1);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// legge la stato di proxi scomparsi / sabotati / attivati
        /// </summary>
        public bool LeggiProxiScomparsi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff, err1 = 0xff, err2 = 0xff, err3 = 0xff;
            Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI];
            Byte[] buffer_sb = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI];
            Byte[] buffer_c = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_CLONATI];
            Byte[] buffer_a = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI];
            // BitConverter.ToUInt64 needs 8 bytes from index 0; the mask bytes are copied into the
            // low positions of this staging array before each conversion.
            Byte[] buffer = new byte[8];

            if (PortaSeriale == 0xff) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, mappaRam.eep_lett_scomparsi, mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI, 0x00, 0x00, PortaSeriale, 0);
            err1 = read_d_d(buffer_sb, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, mappaRam.eep_lett_sabotati, mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI, 0x00, 0x00, PortaSeriale, 0);
            err3 = read_d_d(buffer_a, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, mappaRam.eep_user_proxi_enable, mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI, 0xFF, 0x00, PortaSeriale, 0);
            if (err == 0 & err1 == 0) { 
                byte i;
                // Byte 0 of the EEPROM mask becomes the lowest byte of the ulong in BitConverter's
                // little-endian order; bytes 01 00 00 00 00 00 give 1.
                for (i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI; i++) buffer[i] = buffer_s[i];
                _ram.DevScomparsi.Proxi = BitConverter.ToUInt64(buffer, 0);
                for (i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI; i++) buffer[i] = buffer_sb[i];
                _ram.DevSabotati.Proxi = BitConverter.ToUInt64(buffer, 0);
                for (i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_ATTIVATI; i++) buffer[i] = buffer_a[i];
                _ram.DevAttivati.Proxi = BitConverter.ToUInt64(buffer, 0);

                pb1.Value = 2;
            } else {
                MessaggioErrore("{0x0270}", err, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Loads the DevPresenti.Proxi mask from eep_lett_presenti into _ram. Both buffers are 8
        /// bytes, so MAX_NUM_STRUCT_PROXI_PRESENTI must not exceed 8 for the copy to stay in range.
        /// </summary>
        public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            Byte[] buffer_s = new Byte[8];
            Byte[] buffer = new Byte[8];

            if (PortaSeriale == 0xff) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
            pb1.Value = 1;

            if (err == 0) {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++) buffer[i] = buffer_s[i];
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(buffer, 0);
                pb1.Value = 1;
            } else {
                MessaggioErrore("{0x0271}", err, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// 64-bit counterpart of ScriviConfigurazioneTastiere for DevPresenti.Proxi. quale 0xffff
        /// writes the mask from _ram; any other value reads the device mask, passes quale to
        /// SetBit64 with true and writes the result back, leaving _ram untouched.
        /// </summary>
        public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;

            if (PortaSeriale == 0xff) return false;
            if (quale == 0xffff) {           //tutte contemporaneamente

                Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                Byte[] buffer = new Byte[8];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // GetBytes returns 8 bytes, low first. Only the first
                // MAX_NUM_STRUCT_PROXI_PRESENTI of them are written, so higher bits of
                // DevPresenti.Proxi are not stored.
                buffer = BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++) buffer_s[i] = buffer[i];
                err = write_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                if (err == 0){
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else {
                    MessaggioErrore("{0x0272}", err, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                Byte[] buffer_s = new Byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                Byte[] buffer = new Byte[8];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Three steps here: the read, the decode and the write.
                pb1.Maximum = 3;
                pb1.Value = 0;
                err = read_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                pb1.Value = 1;
                ulong serial = 0;

                if (err == 0) {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++) buffer[i] = buffer_s[i];
                    // Bytes 6 and 7 are zeroed before conversion, so bits 48 to 63 of serial start
                    // clear whatever the copy placed there.
                    buffer[6] = 0;
                    buffer[7] = 0;
                    serial = BitConverter.ToUInt64(buffer, 0);
                    pb1.Value = 2;
                } else {
                    MessaggioErrore("{0x0273}", err, 0);
                    pb1.Visible = false;
                    return false;
                }

                // The (byte) cast passes only the low 8 bits of quale to SetBit64.
                serial = myLib.general.SetBit64(serial, (byte)quale, true);

                buffer = BitConverter.GetBytes(serial);
                // Only the low MAX_NUM_STRUCT_PROXI_PRESENTI bytes of the updated value go back to
                // the same address that was read.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++) buffer_s[i] = buffer[i];
                err = write_d_d(buffer_s, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF, 0x00, PortaSeriale, 0);
                if (err == 0) {
                    pb1.Value = 3;
                    pb1.Visible = false;
                    return true;
                } else {
                    MessaggioErrore("{0x0274}", err, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Fills _ram.proxi from EEPROM. Each record holds aree in 2 bytes, low first, then
        /// tipo/parametro pairs for mod_ins_rosso, giallo, verde and blu at offsets 2 to 9. quale
        /// 0xffff reads the whole area; any other value reads one record.
        /// </summary>
        public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            Byte err = 0xff;
            if (PortaSeriale == 0xff) return false;
            else {
                if (quale == 0xffff) {           // tutti
                    Byte[] eeprom = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Maximum is MAX_NUM_PROXI + 1 and Value starts at 1, so the bulk read counts
                    // as the first step and each decoded proxi adds one, ending exactly at
                    // Maximum.
                    pb1.Maximum = general.MAX_NUM_PROXI + 1;
                    pb1.Value = 1;

                    err = read_d_d(eeprom, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF, 0x00, PortaSeriale, 0);
                    if (err == 0) {
                        for (Byte i = 0; i < general.MAX_NUM_PROXI; i++) {
                            // Record i starts at i*MAX_NUM_DATI_PROXI. With a record size of 10,
                            // proxi 1's aree is bytes 10 and 11 and its blu parametro is byte 19.
                            _ram.proxi[i].aree = (UInt16)((eeprom[i * general.MAX_NUM_DATI_PROXI]) + (eeprom[i * general.MAX_NUM_DATI_PROXI + 1] << 8));
                            _ram.proxi[i].mod_ins_rosso.tipo = eeprom[i * general.MAX_NUM_DATI_PROXI + 2];
                            _ram.proxi[i].mod_ins_rosso.parametro = eeprom[i * general.MAX_NUM_DATI_PROXI + 3];
                            _ram.proxi[i].mod_ins_giallo.tipo = eeprom[i * general.MAX_NUM_DATI_PROXI + 4];
                            _ram.proxi[i].mod_ins_giallo.parametro = eeprom[i * general.MAX_NUM_DATI_PROXI + 5];
                            _ram.proxi[i].mod_ins_verde.tipo = eeprom[i * general.MAX_NUM_DATI_PROXI + 6];
                            _ram.proxi[i].mod_ins_verde.parametro = eeprom[i * general.MAX_NUM_DATI_PROXI + 7];
                            _ram.proxi[i].mod_ins_blu.tipo = eeprom[i * general.MAX_NUM_DATI_PROXI + 8];
                            _ram.proxi[i].mod_ins_blu.parametro = eeprom[i * general.MAX_NUM_DATI_PROXI + 9];

                            pb1.Value += 1;
                        }
                    } else {
                        MessaggioErrore("{0x0275}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                } else {         //singolo proxi
                    Byte[] eeprom = new Byte[general.MAX_NUM_DATI_PROXI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // Reads one record at eep_prg_proxi + MAX_NUM_DATI_PROXI*quale; quale must be
                    // a valid proxi index, or the assignments below throw.
                    err = read_d_d(eeprom, general.MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + general.MAX_NUM_DATI_PROXI * quale, general.MAX_NUM_DATI_PROXI, 0xFF, 0x00, PortaSeriale, 0);
                    pb1.Value = 1;

                    if (err == 0) {
                        // Same field offsets as the bulk branch, measured from the start of this
                        // single record.
                        _ram.proxi[quale].aree = (UInt16)((eeprom[0]) + (eeprom[1] << 8));
                        _ram.proxi[quale].mod_ins_rosso.tipo = eeprom[2];
                        _ram.proxi[quale].mod_ins_rosso.parametro = eeprom[3];
                        _ram.proxi[quale].mod_ins_giallo.tipo = eeprom[4];
                        _ram.proxi[quale].mod_ins_giallo.parametro = eeprom[5];
                        _ram.proxi[quale].mod_ins_verde.tipo = eeprom[6];
                        _ram.proxi[quale].mod_ins_verde.parametro = eeprom[7];
                        _ram.proxi[quale].mod_ins_blu.tipo = eeprom[8];
                        _ram.proxi[quale].mod_ins_blu.parametro = eeprom[9];
                        pb1.Value = 2;
                        pb1.Visible = false;
                    } else {
                        MessaggioErrore("{0x0276}", err, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
