/*
 * Moves alarm-panel configuration between the in-memory `_ram` structure and device memory over
 * the serial port. It covers partition timing and option records, insertion-mode records, macro
 * icon bytes, the device clock and a block of telephone-related options. Apart from the clock
 * read, each transfer returns false at once when `PortaSeriale` equals `PORTA_SERIALE_NULLA`. With
 * `quale` equal to 65535 it then moves the whole table in one `read_d_d`/`write_d_d` call;
 * otherwise it moves only record `quale`, at the table base plus record size times `quale`.
 * Writers pack `_ram` fields into a byte buffer before writing, and readers unpack into `_ram`
 * only after the call returns 0. A nonzero status goes to `MessaggioErrore` with a per-site code
 * and makes the method return false.
 */
using System;
using System.Windows.Forms;
using myLib;
using static myLib.general;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Writes partition settings in the layout whose reset-telephone bit depends on firmware.
        /// Each record is byte 0 `tempo_uscita`, 1 `tempo_ingresso`, 2 `tempo_preavviso`, 3 zero, 4
        /// `tempo_ronda`, 5 option byte. The progress bar is 0 after setup, 1 once the buffer is
        /// packed and 2 after the write, then it is hidden. `_cliente.Firmware` must be at least
        /// three characters long, or `Substring(0, 3)` throws.
        /// </summary>
        public bool ScriviPartizioni_1_2(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else if (quale == 65535)
            {
                // `quale` 65535 selects the whole table. Record x starts at x *
                // `MAX_NUM_DATI_PARTIZIONI` in a buffer of `MAX_NUM_STRUCT_PARTIZIONI` bytes, so
                // that size must cover `MAX_NUM_PARTIZIONI` records or the loop indexes past the
                // end of the buffer.
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // For example, with a 6-byte record, partition 2 occupies bytes 12 to 17 and its
                // option byte is 12 + 5 = 17.
                for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                {
                    // A stored value of 128 is sent as 0 and any other value is copied unchanged.
                    // The entry time below gets the same mapping; the pre-warning and patrol times
                    // do not.
                    if (_ram.Aree[x].tempo_uscita == 128)
                        s[x * general.MAX_NUM_DATI_PARTIZIONI] = 0;
                    else
                        s[x * general.MAX_NUM_DATI_PARTIZIONI] = _ram.Aree[x].tempo_uscita;
                    if (_ram.Aree[x].tempo_ingresso == 128)
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[x].tempo_ingresso;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[x].tempo_preavviso;
                    // Byte 3 of each record is always sent as zero in this layout.
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 3] = 0;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 4] = _ram.Aree[x].tempo_ronda;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = 0;
                    // The option byte starts from the timer value, then the autoreset and self-arm
                    // bits are set from their flags. `Convert.ToBoolean` treats any nonzero flag
                    // value as set.
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[x].opzioni.timer;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[x].opzioni.autoreset));
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[x].opzioni.self_arm));
                    // The reset-telephone bit is written only when the firmware prefix is not
                    // "1.0". For "1.0" that bit keeps whatever the timer value had in that
                    // position.
                    if (!(this._cliente).Firmware.Substring(0, 3).Equals("1.0")) s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[x].opzioni.reset_tel));
                }
                pb1.Value = 1;
                // One write of the whole packed table starting at `eep_prg_aree`. `write_d_d`
                // returning 0 is the only outcome treated as success.
                e = this.write_d_d(s, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Write failures pass 1 as the third argument to `MessaggioErrore`; the read
                    // failures in this file pass 0.
                    this.MessaggioErrore("{0x0119}", e, 1);
                    return false;
                }
            }
            else
            {
                // Single partition: a one-record buffer written at `eep_prg_aree` +
                // `MAX_NUM_DATI_PARTIZIONI` * `quale`. With a 6-byte record, `quale` 3 lands 18
                // bytes past the table base. `quale` must index an existing entry of `_ram.Aree`.
                byte[] s = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                if (_ram.Aree[quale].tempo_uscita == 128)
                    s[0] = 0;
                else
                    s[0] = _ram.Aree[quale].tempo_uscita;
                if (_ram.Aree[quale].tempo_ingresso == 128)
                    s[1] = 0;
                else
                    s[1] = _ram.Aree[quale].tempo_ingresso;
                s[2] = _ram.Aree[quale].tempo_preavviso;
                // `s[3]` is never assigned here, so the fresh array leaves it 0, the same as the
                // table write sends.
                s[4] = _ram.Aree[quale].tempo_ronda;
                s[5] = 0;
                s[5] = _ram.Aree[quale].opzioni.timer;
                s[5] = myLib.general.SetBit(s[5], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                s[5] = myLib.general.SetBit(s[5], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                // Same firmware gate as the table write: the reset-telephone bit is only touched
                // for prefixes other than "1.0".
                if (!(this._cliente).Firmware.Substring(0, 3).Equals("1.0")) s[5] = myLib.general.SetBit(s[5], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                pb1.Value = 1;
                e = this.write_d_d(s, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + general.MAX_NUM_DATI_PARTIZIONI * quale, general.MAX_NUM_DATI_PARTIZIONI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Single-record failures use their own code, so the message tells the two
                    // paths apart.
                    this.MessaggioErrore("{0x0120}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Same transfer as `ScriviPartizioni_1_2`, with a layout that adds a second entry time.
        /// Each record is byte 0 exit, 1 entry, 2 `tempo_ingresso2`, 3 pre-warning, 4 zero, 5
        /// patrol, 6 options, and the reset-telephone bit is always written. Index 6 means
        /// `MAX_NUM_DATI_PARTIZIONI` must be at least 7. No firmware test is made, so the caller
        /// decides between this method and `ScriviPartizioni_1_2`.
        /// </summary>
        public bool ScriviPartizioni_3(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else if (quale == 65535)
            {
                // The whole-table buffer is sized by `MAX_NUM_STRUCT_PARTIZIONI` and must hold
                // `MAX_NUM_PARTIZIONI` records of `MAX_NUM_DATI_PARTIZIONI` bytes each.
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_PARTIZIONI; x++)
                {
                    if (_ram.Aree[x].tempo_uscita == 128)
                        s[x * general.MAX_NUM_DATI_PARTIZIONI] = 0;
                    else
                        s[x * general.MAX_NUM_DATI_PARTIZIONI] = _ram.Aree[x].tempo_uscita;
                    if (_ram.Aree[x].tempo_ingresso == 128)
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[x].tempo_ingresso;
                    // `tempo_ingresso2` follows the same 128-to-0 mapping as the other two times.
                    if (_ram.Aree[x].tempo_ingresso2 == 128)
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                    else
                        s[x * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[x].tempo_ingresso2;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[x].tempo_preavviso;
                    // Byte 4 is always zero in this layout, and the patrol time moves to byte 5.
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 4] = 0;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[x].tempo_ronda;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 6] = 0;
                    // The option byte sits at offset 6 here. The timer value is its base, and all
                    // three flag bits are applied with no firmware condition.
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[x].opzioni.timer;
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[x].opzioni.autoreset));
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[x].opzioni.self_arm));
                    s[x * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(s[x * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[x].opzioni.reset_tel));
                }
                pb1.Value = 1;
                if (this.PortaSeriale == PORTA_SERIALE_NULLA)
                {
                    return false;
                }
                else
                {
                    // Whole-table write at `eep_prg_aree`; only a 0 return counts as success.
                    e = this.write_d_d(s, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // Error code for a failed whole-table write in this layout.
                        this.MessaggioErrore("{0x0121}", e, 1);
                        return false;
                    }
                }
            }
            else
            {
                // Single record at `eep_prg_aree` + `MAX_NUM_DATI_PARTIZIONI` * `quale`. With
                // 7-byte records, `quale` 2 starts 14 bytes past the base.
                byte[] s = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                if (_ram.Aree[quale].tempo_uscita == 128)
                    s[0] = 0;
                else
                    s[0] = _ram.Aree[quale].tempo_uscita;
                if (_ram.Aree[quale].tempo_ingresso == 128)
                    s[1] = 0;
                else
                    s[1] = _ram.Aree[quale].tempo_ingresso;
                if (_ram.Aree[quale].tempo_ingresso2 == 128)
                    s[2] = 0;
                else
                    s[2] = _ram.Aree[quale].tempo_ingresso2;
                s[3] = _ram.Aree[quale].tempo_preavviso;
                // `s[4]` is left zero by the fresh array, matching the table write.
                s[5] = _ram.Aree[quale].tempo_ronda;
                s[6] = 0;
                s[6] = _ram.Aree[quale].opzioni.timer;
                s[6] = myLib.general.SetBit(s[6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                s[6] = myLib.general.SetBit(s[6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                // The reset-telephone bit is written unconditionally, unlike in
                // `ScriviPartizioni_1_2`.
                s[6] = myLib.general.SetBit(s[6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                pb1.Value = 1;
                if (this.PortaSeriale == PORTA_SERIALE_NULLA)
                {
                    return false;
                }
                else
                {
                    // Writes exactly one record, so neighbouring partitions in device memory are
                    // not touched.
                    e = this.write_d_d(s, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + general.MAX_NUM_DATI_PARTIZIONI * quale, general.MAX_NUM_DATI_PARTIZIONI, 255, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // Error code for a failed single-record write in this layout.
                        this.MessaggioErrore("{0x0122}", e, 1);
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Picks the insertion-mode record layout from the first three characters of the firmware
        /// string. "1.0" uses the layout with only an icon byte after the mode bytes. Every other
        /// prefix, listed or not, uses the layout that also carries an output byte, so an unlisted
        /// prefix such as "7.0" is read by `LeggiModiInserimento20` too.
        /// </summary>
        public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ritorno;
            // `Substring(0, 3)` throws if `Firmware` is shorter than three characters.
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    ritorno=this.LeggiModiInserimento10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    ritorno=this.LeggiModiInserimento20(ref _ram, quale, ref pb1);
                    break;
                default:
                    ritorno=this.LeggiModiInserimento20(ref _ram, quale, ref pb1);
                    break;
            }
            return ritorno;
        }
        /// <summary>
        /// Same firmware dispatch as `LeggiModiInserimento`. The two must choose alike, so a record
        /// is written and read back with the same layout.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ritorno;
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    ritorno = this.ScriviModiInserimento10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    ritorno = this.ScriviModiInserimento20(ref _ram, quale, ref pb1);
                    break;
                default:
                    ritorno = this.ScriviModiInserimento20(ref _ram, quale, ref pb1);
                    break;
            }
            return ritorno;
        }
        /// <summary>
        /// Reads insertion-mode records in the "1.0" layout. Each record is `MAX_NUM_DATI_MODI_INS`
        /// bytes: the first `MAX_NUM_PARTIZIONI` / 2 + 1 go to `modo`, the last byte goes to
        /// `icona`, and any bytes in between are not used. `_ram` changes only after `read_d_d`
        /// returns 0, so a failed read leaves it as it was.
        /// </summary>
        public bool LeggiModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                if (quale == 65535)
                {
                    // Whole table in one read. The progress bar maximum is the number of modes,
                    // and it advances once per unpacked record.
                    byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = general.MAX_NUM_MODI_INS;
                    pb1.Value = 0;
                    e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        for (byte y = 0; y < general.MAX_NUM_MODI_INS; y++)
                        {
                            // `modo` takes `MAX_NUM_PARTIZIONI` / 2 + 1 bytes with integer
                            // division, for example 5 bytes for 8 partitions or 4 for 7.
                            for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) _ram.ModoIns[y].modo[x] = s[y * general.MAX_NUM_DATI_MODI_INS + x];
                            // The icon is the last byte of record y, at (y + 1) *
                            // `MAX_NUM_DATI_MODI_INS` - 1; with 10-byte records that is byte 19
                            // for y = 1.
                            _ram.ModoIns[y].icona = s[(y + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                            pb1.Value += 1;

                        }
                    }
                    else
                    {
                        // The read failed, so nothing in `_ram` has been changed yet.
                        this.MessaggioErrore("{0x0123}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {
                    // Single record read from `eep_prg_mod_ins` + `MAX_NUM_DATI_MODI_INS` *
                    // `quale`. `quale` must index an existing `_ram.ModoIns` entry.
                    byte[] s = new byte[general.MAX_NUM_DATI_MODI_INS];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    e = read_d_d(ref s, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (e == 0)
                    {
                        // Same byte count as the whole-table path, but offsets start at 0 because
                        // the buffer holds one record.
                        for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) _ram.ModoIns[quale].modo[x] = s[x];
                        // The icon comes from the last byte of the single record.
                        _ram.ModoIns[quale].icona = s[general.MAX_NUM_DATI_MODI_INS - 1];
                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0124}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                // Reached only after a successful read in either branch.
                return true;
            }
        }
        /// <summary>
        /// Inverse of `LeggiModiInserimento10`. It packs `modo` bytes at the start of each record
        /// and `icona` in its last byte, leaves any bytes in between zero, then writes the buffer.
        /// </summary>
        public bool ScriviModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else if (quale == 65535)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_MODI_INS; x++)
                {
                    // In the default unchecked context, the `(byte)` cast keeps only the low eight
                    // bits of each `modo` entry.
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI / 2 + 1; y++) s[x * general.MAX_NUM_DATI_MODI_INS + y] = (byte)_ram.ModoIns[x].modo[y];
                    // `icona` goes to the last byte of record x, the same position
                    // `LeggiModiInserimento10` reads it from.
                    s[(x + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[x].icona;
                }
                pb1.Value = 1;
                // The whole packed table is written in one call starting at `eep_prg_mod_ins`.
                e = this.write_d_d(s, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Error code for a failed whole-table mode write.
                    this.MessaggioErrore("{0x0125}", e, 1);
                    return false;
                }
            }
            else
            {
                // Single record: the buffer is one record long and is written at `eep_prg_mod_ins`
                // + `MAX_NUM_DATI_MODI_INS` * `quale`.
                byte[] s = new byte[general.MAX_NUM_DATI_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) s[x] = (byte)_ram.ModoIns[quale].modo[x];
                s[general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[quale].icona;
                pb1.Value = 1;
                // Writes exactly one record, so other modes in device memory are not touched.
                e = this.write_d_d(s, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Error code for a failed single-record mode write.
                    this.MessaggioErrore("{0x0126}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Same as `LeggiModiInserimento10`, except each record ends with two bytes: `icona` at the
        /// second-to-last position and `uscita` at the last. With 10-byte records, record 2 spans
        /// bytes 20 to 29, so `icona` comes from 28 and `uscita` from 29.
        /// </summary>
        public bool LeggiModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                if (quale == 65535)
                {
                    // The whole-table buffer size must cover `MAX_NUM_MODI_INS` records of
                    // `MAX_NUM_DATI_MODI_INS` bytes.
                    byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = general.MAX_NUM_MODI_INS;
                    pb1.Value = 0;
                    e = read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        for (byte y = 0; y < general.MAX_NUM_MODI_INS; y++)
                        {
                            for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) _ram.ModoIns[y].modo[x] = s[y * general.MAX_NUM_DATI_MODI_INS + x];
                            // The icon moves one byte earlier than in the "1.0" layout to make
                            // room for `uscita`.
                            _ram.ModoIns[y].icona = s[(y + 1) * general.MAX_NUM_DATI_MODI_INS - 2];
                            _ram.ModoIns[y].uscita = s[(y + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                            pb1.Value += 1;

                        }
                    }
                    else
                    {
                        // The read failed, so `_ram` is left unchanged.
                        this.MessaggioErrore("{0x0127}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {
                    // Single record read from `eep_prg_mod_ins` + `MAX_NUM_DATI_MODI_INS` *
                    // `quale`.
                    byte[] s = new byte[general.MAX_NUM_DATI_MODI_INS];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    e = read_d_d(ref s, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (e == 0)
                    {
                        for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) _ram.ModoIns[quale].modo[x] = s[x];
                        // The last two bytes of the single record hold `icona` and `uscita`, in
                        // that order.
                        _ram.ModoIns[quale].icona = s[general.MAX_NUM_DATI_MODI_INS - 2];
                        _ram.ModoIns[quale].uscita = s[general.MAX_NUM_DATI_MODI_INS - 1];
                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0128}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                // Reached only after a successful read in either branch.
                return true;
            }
        }
        /// <summary>
        /// Inverse of `LeggiModiInserimento20`. It packs `modo`, then `icona` in the second-to-last
        /// byte and `uscita` in the last byte of each record, and writes the table or the single
        /// record `quale`.
        /// </summary>
        public bool ScriviModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else if (quale == 65535)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_MODI_INS; x++)
                {
                    for (byte y = 0; y < general.MAX_NUM_PARTIZIONI / 2 + 1; y++) s[x * general.MAX_NUM_DATI_MODI_INS + y] = (byte)_ram.ModoIns[x].modo[y];
                    s[(x + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[x].icona;
                    // If `uscita` holds a number outside 0..255, `Convert.ToByte` throws
                    // `OverflowException` instead of truncating like the `(byte)` casts above, and
                    // nothing is written. A bool converts to 0 or 1.
                    s[(x + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[x].uscita);
                }
                pb1.Value = 1;
                // The whole packed table is written in one call starting at `eep_prg_mod_ins`.
                e = this.write_d_d(s, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Error code for a failed whole-table write in this layout.
                    this.MessaggioErrore("{0x0129}", e, 1);
                    return false;
                }
            }
            else
            {
                // Single record written at `eep_prg_mod_ins` + `MAX_NUM_DATI_MODI_INS` * `quale`.
                byte[] s = new byte[general.MAX_NUM_DATI_MODI_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_PARTIZIONI / 2 + 1; x++) s[x] = (byte)_ram.ModoIns[quale].modo[x];
                s[general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[quale].icona;
                // Same `Convert.ToByte` range rule as in the table loop.
                s[general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[quale].uscita);
                pb1.Value = 1;
                e = this.write_d_d(s, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    // Error code for a failed single-record write in this layout.
                    this.MessaggioErrore("{0x0130}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads macro icons, one byte per macro. The table starts at `eep_prg_macro`, and macro
        /// `quale` sits at `eep_prg_macro` + `quale`, so `quale` 5 reads the sixth byte. `_ram` is
        /// updated only after a successful read.
        /// </summary>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                if (quale == 65535)
                {
                    // The buffer holds `MAX_NUM_STRUCT_MACRO` bytes and the loop uses the first
                    // `MAX_NUM_MACRO` of them, so the struct size must be at least
                    // `MAX_NUM_MACRO`.
                    byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = general.MAX_NUM_MACRO;
                    pb1.Value = 0;
                    e = this.read_d_d(ref s, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 255, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        for (byte y = 0; y < general.MAX_NUM_MACRO; y++)
                        {
                            // Byte y of the table is the icon of macro y.
                            _ram.Macro[y].icona = s[y];
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0131}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {
                    byte[] s = new byte[1];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // A one-byte read; `quale` must index an existing `_ram.Macro` entry.
                    e = this.read_d_d(ref s, 1, mappaRam.eep_prg_macro + quale, 1, 255, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (e == 0)
                    {
                        _ram.Macro[quale].icona = s[0];
                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0132}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                return true;
            }
        }
        /// <summary>
        /// Inverse of `LeggiMacro`. It copies each macro's icon into its byte and writes either the
        /// whole table or the single byte at `eep_prg_macro` + `quale`.
        /// </summary>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else if (quale == 65535)
            {
                byte[] s = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte x = 0; x < general.MAX_NUM_MACRO; x++)
                {
                    // Any buffer bytes past `MAX_NUM_MACRO` are written as zero.
                    s[x] = _ram.Macro[x].icona;
                }
                pb1.Value = 1;
                e = this.write_d_d(s, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    this.MessaggioErrore("{0x0133}", e, 1);
                    return false;
                }
            }
            else
            {
                byte[] s = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                s[0] = _ram.Macro[quale].icona;
                pb1.Value = 1;
                // A one-byte write, so no other macro's icon is touched.
                e = this.write_d_d(s, 1, mappaRam.eep_prg_macro + quale, 1, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    this.MessaggioErrore("{0x0134}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the device clock as a 32-bit little-endian count of seconds and adds it to the
        /// epoch built by `DateSerial`. If the read fails it returns the value cached in
        /// `_ram.Centrale.DataOra`, with no error message. Unlike the other methods, it neither
        /// tests `PortaSeriale` nor updates `_ram`.
        /// </summary>
        public DateTime LeggiDataOra(ref general.Tag_RAM_Globale _ram)
        {
            uint secondi = 0;
            DateTime DataOra;
            byte e = 0xFF;
            byte[] s = new byte[4];
            e = read_d_d(ref s, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
            if (e == 0)
            {
                // `s[0]` is the least significant byte. Bytes 0x10, 0x0E, 0x00, 0x00 give
                // 0x00000E10 = 3600 seconds, one hour past the epoch. The `uint` keeps the count
                // non-negative.
                secondi=((uint)s[3]<<24) | ((uint)s[2] << 16) | ((uint)s[1] << 8) | s[0];
                DataOra=Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                DataOra=DataOra.AddSeconds(secondi);
            }
            else
            {
                // The fallback is the cached time, so callers cannot tell a failed read from a
                // real clock value.
                DataOra=_ram.Centrale.DataOra;
            }
            return DataOra;
        }
        /// <summary>
        /// Reads six option bytes from `eep_options` plus single bytes from `eep_sensib_squillo`
        /// and `eep_ritardo_mancanza_linea`, then copies selected bits into the 64-bit
        /// `_ram.Centrale.Opzioni`. Option bit n is taken from bit n % 8 of `s[n / 8]`. Only the
        /// listed positions change; every other `Opzioni` bit keeps its previous value, and `s[4]`
        /// is never used.
        /// </summary>
        public bool LeggiParametriTelefono60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte e1 = 255;
            byte e2 = 255;
            byte[] s = new byte[6];
            byte[] x = new byte[1];
            byte[] y = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // The three reads run one after another whatever the earlier results were, so a first
            // failure still costs the other two transfers.
            e = read_d_d(ref s, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            e1 = read_d_d(ref x, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
            e2 = read_d_d(ref y, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);

            pb1.Value = 1;
            // All three reads must succeed before anything is copied. The error message only
            // reports e.
            if (e == 0 & e1 == 0 & e2 == 0)
            {
                // `s[0]` bits 0 to 6 map straight to `Opzioni` bits 0 to 6; bit 7 is not copied.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(s[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(s[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(s[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(s[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(s[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(s[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(s[0], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(s[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(s[1], 1));
                // `s[1]` bit 6 maps to 1 * 8 + 6 = 14; bits 2 to 5 and 7 of `s[1]` are not copied.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(s[1], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(s[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(s[2], 1));
                // `s[3]` bit 5 maps to 3 * 8 + 5 = 29, and bits 6 and 7 follow at 30 and 31.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(s[3], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(s[3], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(s[3], 7));
                // `s[5]` bits 0, 2, 3, 5 and 6 map to 40, 42, 43, 45 and 46; the positions for
                // bits 1, 4 and 7 keep their old values.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 40, myLib.general.IsBitSet(s[5], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 42, myLib.general.IsBitSet(s[5], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 43, myLib.general.IsBitSet(s[5], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 45, myLib.general.IsBitSet(s[5], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 46, myLib.general.IsBitSet(s[5], 6));
                // The two single bytes are stored exactly as read.
                _ram.Centrale.SensSquilli = x[0];
                _ram.Centrale.ritardo_tel_OFF = y[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore("{0x0136}", e, 0);
                pb1.Visible = false;
                return false;
            }
        }
    }
}
