/*
 * Moves arming-mode records, macro icon bytes, the panel clock and telephone option bits between
 * the in-memory image `_ram` and the panel's memory, using `read_d_d` and `write_d_d` over
 * `PortaSeriale`. The two dispatchers pick the version 1.0 or version 2.0 arming-mode layout from
 * the first three characters of `_cliente.Firmware`. Every transfer method except `LeggiDataOra`
 * returns false at once when `PortaSeriale` is 255. These methods drive the caller's progress bar.
 * On a nonzero status they call `MessaggioErrore` with a method-specific code and return false.
 * `quale == 65535` selects a bulk transfer of the whole block, and any other value selects one
 * record at an offset computed from `quale`. The read methods change `_ram` only after their reads
 * report status 0.
 */
using System;
using System.Windows.Forms;
using myLib;
using Microsoft.VisualBasic;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Routes the read by firmware prefix. Only "1.0" goes to the version 1.0 layout. Every
        /// other prefix, listed or not, goes to `LeggiModiInserimento20`. `Firmware` must have at
        /// least three characters, or `Substring` throws `ArgumentOutOfRangeException` before any
        /// transfer starts.
        /// </summary>
        public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e;

            // The explicit "2.0" to "6.0" cases and `default` call the same method, so a new
            // firmware prefix needs no new case unless its layout differs.
            switch (_cliente.Firmware.Substring(0,3))
            {
                //Infonet
                case "1.0":
                    e=LeggiModiInserimento10(ref _ram, quale, ref pb1);
                    break;
                //Infinity
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = LeggiModiInserimento20(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = LeggiModiInserimento20(ref _ram, quale, ref pb1);
                    break;
            }

            return e;
        }

        /// <summary>
        /// Write-side twin of `LeggiModiInserimento`, with the same prefix rule: "1.0" selects the
        /// version 1.0 layout and anything else selects the version 2.0 layout.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                //Infonet
                case "1.0":
                    e = ScriviModiInserimento10(ref _ram, quale, ref pb1);
                    break;
                //Infinity
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = ScriviModiInserimento20(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = ScriviModiInserimento20(ref _ram, quale, ref pb1);
                    break;
            }

            return e;
        }

        /// <summary>
        /// Version 1.0 layout: each arming mode is a record of `MAX_NUM_DATI_MODI_INS` bytes. The
        /// first `(MAX_NUM_PARTIZIONI / 2) + 1` bytes fill `modo`, and the record's last byte is
        /// `icona`. With a record size of 6, record 2 spans bytes 12 to 17, and its `icona` is byte
        /// 17.
        /// </summary>
        public bool LeggiModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Status returned by `read_d_d`. Only 0 counts as success, and the nonzero value is
            // handed to `MessaggioErrore`.
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //legge i modi di inserimento della centrale
            if (quale == 65535)
            {
                //ho selezionato tutti i modi
                byte[] XlMessageModiIns = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                // In the bulk read the bar counts decoded records, one step per mode, so its
                // maximum is the mode count rather than 2.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;

                // A single read fetches the whole `MAX_NUM_STRUCT_MODI_INS` block starting at
                // `eep_prg_mod_ins`. The decode loop assumes `MAX_NUM_MODI_INS` ×
                // `MAX_NUM_DATI_MODI_INS` bytes fit in that buffer.
                e = read_d_d(XlMessageModiIns, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                if (e == 0)
                {
                    // The loop counters are bytes, so the mode count and per-record lengths must
                    // stay below 256 for these loops to end.
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        // Integer division sets the `modo` length: 8 partitions give 8/2+1 = 5
                        // bytes, and 7 partitions give 3+1 = 4.
                        for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                            _ram.ModoIns[i].modo[i1] = XlMessageModiIns[(i * general.MAX_NUM_DATI_MODI_INS) + i1];
                        // `((i + 1) * size) - 1` is the last byte of record `i`. For example, with
                        // size 6 and i = 0 it is byte 5.
                        _ram.ModoIns[i].icona = XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 1];

                        pb1.Value += 1;
                    }
                }
                else
                {
                    // Each method has its own error code. Read methods pass 0 as the third
                    // argument, and write methods pass 1.
                    MessaggioErrore("{0x0123}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-record path: the buffer holds one record, read from `eep_prg_mod_ins +
                // size × quale`. `quale` must be a valid `ModoIns` index, since it also indexes
                // `_ram.ModoIns` after the read.
                byte[] XlMessageModiIns = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The single-record bar has two steps: 1 after the read returns and 2 after the
                // record is decoded.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Record 3 with a record size of 6 is read from offset 18 past the block start.
                e = read_d_d(XlMessageModiIns, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                
                pb1.Value = 1;

                if (e == 0)
                {
                    for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                        _ram.ModoIns[quale].modo[i1] = XlMessageModiIns[i1];
                    // Within a single-record buffer, the last index is `size - 1`, matching the
                    // bulk path's `((i+1)*size)-1` for i = 0.
                    _ram.ModoIns[quale].icona = XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 1];

                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0124}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }


        /// <summary>
        /// Packs `_ram` into the version 1.0 record layout and writes it with one `write_d_d` call,
        /// either the whole block or a single record. The write methods do not read the block back
        /// first.
        /// </summary>
        public bool ScriviModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //scrive i modi di inserimento della centrale

            if (quale == 65535)
            {
                //ho selezionato tutti i modi di inserimento
                byte[] XlMessageModiIns = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                // Unlike the bulk read, the bulk write has only two steps: 1 once the buffer is
                // formatted and 2 once the write returns.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                //formatto i dati da scrivere
                for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    // The buffer starts zeroed, so any record bytes between the last `modo` byte
                    // and `icona`, and any block bytes past the last record, are written as 0.
                    for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                        XlMessageModiIns[(i * general.MAX_NUM_DATI_MODI_INS) + i1] = _ram.ModoIns[i].modo[i1];
                    XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 1] = _ram.ModoIns[i].icona;
                }
                pb1.Value = 1;

                // The entire block is written in one call, so a failure leaves no per-record
                // progress to report. Only the status is checked afterwards.
                e = write_d_d(XlMessageModiIns, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);

                pb1.Value = 2;
                
                // The bar is hidden before the status is tested, so both the success and the
                // failure return leave it hidden.
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0125}", e, 1);
                    return false;
                }
            }
            else
            {
                //ho solo selezionato 1 modo di inserimento

                byte[] XlMessageModiIns = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                //formatto i dati da scrivere
                for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                    XlMessageModiIns[i1] = _ram.ModoIns[quale].modo[i1];
                // `icona` sits in the record's last byte, mirroring the read in
                // `LeggiModiInserimento10`.
                XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[quale].icona;

                pb1.Value = 1;

                // Same address rule as the single read: `eep_prg_mod_ins + size × quale`. The
                // length argument equals one record, so neighbouring records are not touched.
                e = write_d_d(XlMessageModiIns, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                
                pb1.Value = 2;
                
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0126}", e, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Version 2.0 layout: the same `modo` prefix, but the record ends with two fields, `icona`
        /// at `size - 2` and `uscita` at `size - 1`. With size 6, record 2's `icona` is byte 16 and
        /// its `uscita` is byte 17.
        /// </summary>
        public bool LeggiModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //legge i modi di inserimento della centrale
            if (quale == 65535)
            {
                //ho selezionato tutti i modi
                byte[] XlMessageModiIns = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;

                // One read of the full block, as in version 1.0. The difference lies only in how
                // each record's tail is decoded.
                e = read_d_d(XlMessageModiIns, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                if (e == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {
                        for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                            _ram.ModoIns[i].modo[i1] = XlMessageModiIns[(i * general.MAX_NUM_DATI_MODI_INS) + i1];
                        // `icona` moves one byte earlier than in version 1.0 to make room for
                        // `uscita` in the final byte.
                        _ram.ModoIns[i].icona = XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 2];
                        _ram.ModoIns[i].uscita = XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 1];

                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0127}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] XlMessageModiIns = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // The single-record address uses the same formula as version 1.0, so only the byte
                // positions inside the record differ between layouts.
                e = read_d_d(XlMessageModiIns, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                
                pb1.Value = 1;

                if (e == 0)
                {
                    for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                        _ram.ModoIns[quale].modo[i1] = XlMessageModiIns[i1];
                    // `size - 2` and `size - 1` match the bulk path's offsets for record 0.
                    _ram.ModoIns[quale].icona = XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 2];
                    _ram.ModoIns[quale].uscita = XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 1];

                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0128}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Write-side counterpart of `LeggiModiInserimento20`: it packs `modo`, `icona` and
        /// `uscita` per record and writes the block or a single record in one call.
        /// </summary>
        public bool ScriviModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //scrive i modi di inserimento della centrale

            if (quale == 65535)
            {
                //ho selezionato tutti i modi di inserimento
                byte[] XlMessageModiIns = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                //formatto i dati da scrivere
                for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                        XlMessageModiIns[(i * general.MAX_NUM_DATI_MODI_INS) + i1] = _ram.ModoIns[i].modo[i1];
                    XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 2] = _ram.ModoIns[i].icona;
                    // `Convert.ToByte` narrows `uscita`. A numeric value outside 0 to 255 throws
                    // `OverflowException` instead of wrapping, and this happens before anything is
                    // written.
                    XlMessageModiIns[((i + 1) * general.MAX_NUM_DATI_MODI_INS) - 1] = Convert.ToByte(_ram.ModoIns[i].uscita);
                }
                pb1.Value = 1;
                // As in version 1.0, block bytes not covered by the format loop go out as zeros
                // from the fresh buffer.
                e = write_d_d(XlMessageModiIns, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 255, 0, PortaSeriale, 0);
                
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0129}", e, 1);
                    return false;
                }
            }
            else
            {
                //ho solo selezionato 1 modo di inserimento

                byte[] XlMessageModiIns = new byte[general.MAX_NUM_DATI_MODI_INS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                //formatto i dati da scrivere
                for (byte i1 = 0; i1 < (general.MAX_NUM_PARTIZIONI / 2) + 1; i1++)
                    XlMessageModiIns[i1] = _ram.ModoIns[quale].modo[i1];
                XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[quale].icona;
                // Same narrowing as the bulk path. An out-of-range `uscita` aborts before
                // `write_d_d` with the bar still visible.
                XlMessageModiIns[general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[quale].uscita);

                pb1.Value = 1;
                // Writes only this record's bytes at `eep_prg_mod_ins + size × quale`.
                e = write_d_d(XlMessageModiIns, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 255, 0, PortaSeriale, 0);
                
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0130}", e, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Macros are stored as one `icona` byte each, packed contiguously from `eep_prg_macro`.
        /// Macro n is therefore the byte at `eep_prg_macro + n`, which is what the single-macro
        /// path reads.
        /// </summary>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //legge gli icon delle macro della centrale
            if (quale == 65535)
            {
                //ho selezionato tutte le macro
                byte[] XlMessageMacro = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_MACRO;
                pb1.Value = 0;

                // The bulk read covers `MAX_NUM_STRUCT_MACRO` bytes, but only the first
                // `MAX_NUM_MACRO` of them are copied into `_ram`.
                e = read_d_d(XlMessageMacro, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 255, 0, PortaSeriale, 0);
                if (e == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                    {
                        // Buffer index and macro index coincide because each macro is one byte.
                        _ram.Macro[i].icona = XlMessageMacro[i];
                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0131}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // A single macro needs a one-byte buffer, read from `eep_prg_macro + quale`, for
                // example offset 4 for macro 4.
                byte[] XlMessageMacro = new byte[1];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                e = read_d_d(XlMessageMacro, 1, mappaRam.eep_prg_macro + quale, 1, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (e == 0)
                {
                    // `quale` must be a valid `Macro` index. It is only dereferenced after a
                    // successful read.
                    _ram.Macro[quale].icona = XlMessageMacro[0];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0132}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Writes macro icon bytes back using the same one-byte-per-macro layout as `LeggiMacro`.
        /// </summary>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            //scrive gli icon delle macro della centrale
            if (quale == 65535)
            {
                //ho selezionato tutte le macro
                byte[] XlMessageMacro = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Any block bytes past `MAX_NUM_MACRO` stay 0 in the new buffer and are written
                // that way.
                for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                   XlMessageMacro[i] = _ram.Macro[i].icona;
                }
                pb1.Value = 1;
                // The whole macro block is written in one call. Status 0 returns true, and
                // anything else reports `{0x0133}`.
                e = write_d_d(XlMessageMacro, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0133}", e, 1);
                    return false;
                }
            }
            else
            {
                byte[] XlMessageMacro = new byte[1];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Only the selected macro's `icona` byte is sent, so the other macros on the panel
                // keep their values.
                XlMessageMacro[0] = _ram.Macro[quale].icona;

                pb1.Value = 1;


                // Writes one byte at `eep_prg_macro + quale`, the same address `LeggiMacro` reads
                // for that macro.
                e = write_d_d(XlMessageMacro, 1, mappaRam.eep_prg_macro + quale, 1, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0134}", e, 1);
                    return false;
                }
            }
        }

       //legge orologio
        public DateTime LeggiDataOra(ref general.Tag_RAM_Globale _ram)
        {
            // Holds the panel's 32-bit seconds counter. This method skips the `PortaSeriale` check
            // and the progress bar, passes 0 instead of 255 as the fifth `read_d_d` argument, and
            // shows no error message.
            UInt32 k = 0;
            DateTime kDt=new DateTime();
            byte _ok = 255;
            byte[] XlMessageData = new byte[4];
            // Reads four bytes at `time_cnt`. Status 0 means the counter was read.
            _ok = read_d_d(XlMessageData, 4, mappaRam.time_cnt, 4, 0, 0, PortaSeriale, 0);
            if (_ok == 0)
            {
                // Assembles the counter little-endian, with byte 0 as the lowest. For example,
                // bytes 10 0E 00 00 give 0x00000E10 = 3600.
                k = (UInt32)XlMessageData[3] << 24 | (UInt32)XlMessageData[2] << 16 | (UInt32)XlMessageData[1] << 8 | (UInt32)XlMessageData[0];

                
                // `DateSerial` from `Microsoft.VisualBasic` builds midnight of the base day, and
                // the counter is added to it as seconds.
                kDt = DateAndTime.DateSerial(2000, 1, 1);
                
                // 3600 lands one hour after the base. A full `UInt32` covers about 136 years, so
                // the result stays within `DateTime` range.
                kDt = kDt.AddSeconds(k);
            }
            else
            {
                // On a failed read, the caller gets the time already stored in `_ram`, with no
                // message, so a stale value is indistinguishable from a fresh one.
                kDt = _ram.Centrale.DataOra;
            }
            return kDt;
        }
        
        //legge parametri telefono RL2
        public  bool LeggiParametriTelefono51(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Reads six option bytes plus single bytes for ring sensitivity and line-loss delay.
            // All three reads run before any status is checked.
            byte ok = 255;
            byte ok1 = 255;  	//variabile di ritorno ok
            byte ok2 = 255;  	//variabile di ritorno ok
            byte[] XlMessageData = new byte[6];
            byte[] tmp = new byte[1];
            byte[] tmp1= new byte[1];

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // The option block starts at `eep_options`. Its length (6 here, 4 or 3 in the other
            // variants) is what separates the telephone-parameter methods.
            ok = read_d_d(XlMessageData, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            ok1 = read_d_d(tmp, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
            ok2 = read_d_d(tmp1, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
            
            pb1.Value = 1;
            
            // Success needs the options, ring-sensitivity and line-loss reads all to return 0.
            // Option byte n, bit b goes to Opzioni bit 8n + b,
            // so byte 3 bit 5 becomes bit 29. Only the listed bits are written, and every other
            // bit of Opzioni keeps its previous value.
            if (ok == 0 & ok1 == 0 & ok2 == 0)
            {
                //telefono
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)0, general.IsBitSet(XlMessageData[0], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)1, general.IsBitSet(XlMessageData[0], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)2, general.IsBitSet(XlMessageData[0], 2));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)3, general.IsBitSet(XlMessageData[0], 3));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)4, general.IsBitSet(XlMessageData[0], 4));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)5, general.IsBitSet(XlMessageData[0], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)6, general.IsBitSet(XlMessageData[0], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)8, general.IsBitSet(XlMessageData[1], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)9, general.IsBitSet(XlMessageData[1], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)14, general.IsBitSet(XlMessageData[1], 6));
                
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)16, general.IsBitSet(XlMessageData[2], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)17, general.IsBitSet(XlMessageData[2], 1));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)29, general.IsBitSet(XlMessageData[3], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)30, general.IsBitSet(XlMessageData[3], 6));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)31, general.IsBitSet(XlMessageData[3], 7));

                //chiamate
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)40, general.IsBitSet(XlMessageData[5], 0));
                // Byte 5 maps into the 40s: bit 0 goes to 40, bit 2 to 42 and bit 3 to 43. Bits 41
                // and 44 to 47 are left unchanged.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)42, general.IsBitSet(XlMessageData[5], 2));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)43, general.IsBitSet(XlMessageData[5], 3));

                
                // Both values are stored as the raw bytes read, with no scaling.
                _ram.Centrale.SensSquilli = tmp[0];
                _ram.Centrale.ritardo_tel_OFF=tmp1[0];
                
                pb1.Value = 2;
                
                pb1.Visible = false;
            }
            else
            {

                // The message receives only `ok`, the options-read status, even when the failing
                // read was one of the two single-byte reads.
                MessaggioErrore("{0x0136}", ok, 0);
                pb1.Visible = false;
                return false;
            }
            return true;
        }

        //legge parametri telefono RL2
        public bool LeggiParametriTelefono40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Same sequence as `LeggiParametriTelefono51`, but it reads four option bytes and
            // never touches `Opzioni` bits 40 to 43, which keep whatever they held before.
            byte ok = 255;
            byte ok1 = 255;  	//variabile di ritorno ok
            byte ok2 = 255;  	//variabile di ritorno ok
            byte[] XlMessageData = new byte[4];
            byte[] tmp = new byte[1];
            byte[] tmp1 = new byte[1];

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Only bytes 0 to 3 of the option block are read here, so bits from byte 5 cannot be
            // refreshed by this variant.
            ok = read_d_d(XlMessageData, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
            ok1 = read_d_d(tmp, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
            ok2 = read_d_d(tmp1, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);

            pb1.Value = 1;

            // The non-short-circuit `&` is harmless here because all three reads have already run.
            // Success needs every status to be 0.
            if (ok == 0 & ok1 == 0 & ok2 == 0)
            {
                //telefono
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)0, general.IsBitSet(XlMessageData[0], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)1, general.IsBitSet(XlMessageData[0], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)2, general.IsBitSet(XlMessageData[0], 2));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)3, general.IsBitSet(XlMessageData[0], 3));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)4, general.IsBitSet(XlMessageData[0], 4));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)5, general.IsBitSet(XlMessageData[0], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)6, general.IsBitSet(XlMessageData[0], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)8, general.IsBitSet(XlMessageData[1], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)9, general.IsBitSet(XlMessageData[1], 1));
                // Byte 1 bit 6 maps to `Opzioni` bit 14, since 8×1+6 = 14.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)14, general.IsBitSet(XlMessageData[1], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)16, general.IsBitSet(XlMessageData[2], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)17, general.IsBitSet(XlMessageData[2], 1));

                // Byte 3 supplies bits 29 to 31 from its bits 5 to 7, since 8×3+5 = 29.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)29, general.IsBitSet(XlMessageData[3], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)30, general.IsBitSet(XlMessageData[3], 6));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)31, general.IsBitSet(XlMessageData[3], 7));

                _ram.Centrale.SensSquilli = tmp[0];
                _ram.Centrale.ritardo_tel_OFF = tmp1[0];

                pb1.Value = 2;

                pb1.Visible = false;
            }
            else
            {

                // Reports the same `{0x0136}` code as the six-byte variant, so the code alone does
                // not show which variant failed.
                MessaggioErrore("{0x0136}", ok, 0);
                pb1.Visible = false;
                return false;
            }
            return true;
        }
        
        //legge parametri telefono RL1
        public bool LeggiParametriTelefono30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Like `LeggiParametriTelefono40`, but from byte 3 it maps only bit 5, to `Opzioni`
            // bit 29. Bits 30 and 31 keep their previous values.
            byte ok = 255;
            byte ok1 = 255;  	//variabile di ritorno ok
            byte ok2 = 255;  	//variabile di ritorno ok
            byte[] XlMessageData = new byte[4];
            byte[] tmp = new byte[1];
            byte[] tmp1 = new byte[1];

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Reads the same four-byte option block and the same two single-byte values as the
            // version 4.0 method.
            ok = read_d_d(XlMessageData, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
            ok1 = read_d_d(tmp, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
            ok2 = read_d_d(tmp1, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);

            pb1.Value = 1;

            if (ok == 0 & ok1 == 0 & ok2 == 0)
            {
                //telefono
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)0, general.IsBitSet(XlMessageData[0], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)1, general.IsBitSet(XlMessageData[0], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)2, general.IsBitSet(XlMessageData[0], 2));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)3, general.IsBitSet(XlMessageData[0], 3));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)4, general.IsBitSet(XlMessageData[0], 4));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)5, general.IsBitSet(XlMessageData[0], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)6, general.IsBitSet(XlMessageData[0], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)8, general.IsBitSet(XlMessageData[1], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)9, general.IsBitSet(XlMessageData[1], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)14, general.IsBitSet(XlMessageData[1], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)16, general.IsBitSet(XlMessageData[2], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)17, general.IsBitSet(XlMessageData[2], 1));

                // The only bit taken from byte 3 in this variant.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)29, general.IsBitSet(XlMessageData[3], 5));

                _ram.Centrale.SensSquilli = tmp[0];
                _ram.Centrale.ritardo_tel_OFF = tmp1[0];

                pb1.Value = 2;

                pb1.Visible = false;
            }
            else
            {

                // This variant reports `{0x0137}`, again passing only the options-read status.
                MessaggioErrore("{0x0137}", ok, 0);
                pb1.Visible = false;
                return false;
            }
            return true;
        }
        
        //legge parametri telefono ME
        public bool LeggiParametriTelefono10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Reads three option bytes plus one extra byte whose address depends on
            // `_ram.firmware`, which is a different field from the `_cliente.Firmware` used by the
            // dispatchers above.
            byte ok = 255;
            byte ok3 = 255;  	//variabile di ritorno ok
            byte[] XlMessageData = new byte[3];
            byte[] tmp=new byte[1];

            //se è assente il tastierino esce
            if (PortaSeriale == 255) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // The three-byte read covers option bytes 0 to 2, so bits 29 and up and the 40s are
            // never set here.
            ok = read_d_d(XlMessageData, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            // "1.0" reads `eep_advanced_par` and "2.0"/"2.1" read `eep_sensib_squillo`. Any other
            // prefix makes no second read, so `ok3` stays 255 and the method ends in the error
            // branch. A `firmware` string shorter than three characters throws.
            switch (_ram.firmware.Substring(0, 3))
            {
                //Infonet 1.0
                case "1.0":
                    ok3 = read_d_d(tmp, 1, mappaRam.eep_advanced_par, 1, 255, 0, PortaSeriale, 0);
                    break;
                //Infinity 2.0 e 2.1
                case "2.0":
                case "2.1":
                    ok3 = read_d_d(tmp, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
                    break;
            }
            
            // The bar's midpoint marks both reads as done.
            pb1.Value = 1;

            // Both statuses must be 0. `ok3` is 0 only when one of the switch cases ran and its
            // read succeeded.
            if (ok == 0 & ok3==0)
            {
                //telefono
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)0, general.IsBitSet(XlMessageData[0], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)1, general.IsBitSet(XlMessageData[0], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)2, general.IsBitSet(XlMessageData[0], 2));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)3, general.IsBitSet(XlMessageData[0], 3));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)4, general.IsBitSet(XlMessageData[0], 4));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)5, general.IsBitSet(XlMessageData[0], 5));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)6, general.IsBitSet(XlMessageData[0], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)8, general.IsBitSet(XlMessageData[1], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)9, general.IsBitSet(XlMessageData[1], 1));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)14, general.IsBitSet(XlMessageData[1], 6));

                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)16, general.IsBitSet(XlMessageData[2], 0));
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, (byte)17, general.IsBitSet(XlMessageData[2], 1));
                
                // `SensSquilli` takes the extra byte whichever address it came from.
                // `ritardo_tel_OFF` is not set by this variant.
                _ram.Centrale.SensSquilli = tmp[0];
                
                pb1.Value = 2;

                pb1.Visible = false;
            }
            else
            {
                
                // Only `ok` reaches the message, so a failure of the second read alone is reported
                // with status 0.
                MessaggioErrore("{0x0135}", ok, 0);
                pb1.Visible = false;
                return false;
            }
        // Reached only on the success path, after `_ram` has been updated and the bar hidden.
        return true;
        }
    }
}
