/*
 * Copies settings between the in-memory RAM image (general.Tag_RAM_Globale) and fixed addresses in
 * the controller's memory map (the mappaRam eep_ offsets), covering partitions, arming modes,
 * macros and several option blocks. Each reader or writer packs or unpacks fixed-size byte records
 * in a local buffer and passes it to read_d_d or write_d_d, treating a return of 0 as success. An
 * index of 0xFFFF moves the whole table in one transfer; any other index moves one record at base
 * address plus index times record size. Public dispatchers choose a layout variant from the first
 * three characters of _Firmware. The option readers each merge only their own bits into the shared
 * 64-bit Centrale.Opzioni field and leave all other bits untouched.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Personal;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        #region Scrittura/Lettura
        /// <summary>
        /// Packs partition timing and option data from _ram.Aree into the record layout selected
        /// for firmware 3.0 and up, then writes it in one call; returns true only when write_d_d
        /// reports 0.
        /// </summary>
        public bool ScriviPartizioni_3(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ris = 0xFF;
            byte[] buf;

            // 0xFFFF selects every partition in a single transfer; any other value is used
            // directly as a partition index with no range check.
            if (quale == 0xFFFF)
            {
                // The whole-table buffer is sized by the memory-map constant, and each partition's
                // record starts at part * MAX_NUM_DATI_PARTIZIONI.
                buf = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                // Record offsets are computed per partition: with a record size of 8, partition
                // 2's ronda byte (offset 5) lands at 2*8+5 = 21 in the buffer.
                for (byte part = 0; part < general.MAX_NUM_PARTIZIONI; part++)
                {
                    // tempo uscita
                    if (_ram.Aree[part].tempo_uscita == 128) buf[part * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0;
                    else buf[part * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[part].tempo_uscita;

                    // tempo ingresso 1
                    if (_ram.Aree[part].tempo_ingresso == 128) buf[part * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else buf[part * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[part].tempo_ingresso;

                    // tempo ingresso 2
                    if (_ram.Aree[part].tempo_ingresso2 == 128) buf[part * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                    else buf[part * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[part].tempo_ingresso2;

                    // Offset 3 holds the warning time and offset 4 is always written as 0, so the
                    // layout keeps a fixed gap there.
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[part].tempo_preavviso;
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 4] = 0;
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[part].tempo_ronda;
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6] = 0;

                    // Offset 6 is built in stages. It starts from the timer value, then the
                    // autoreset, self_arm and reset_tel flags are forced into their bit positions
                    // with SetBit. Each flag goes through Convert.ToBoolean, so a nonzero numeric
                    // flag sets its bit. Because SetBit runs after the timer is copied, those
                    // three bits always reflect the flags even if the timer value also uses them.
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[part].opzioni.timer;
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[part].opzioni.autoreset));
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[part].opzioni.self_arm));
                    buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buf[part * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[part].opzioni.reset_tel));
                }

                // The same length is passed for the buffer and for the transfer, so the full table
                // is written in one call.
                ris = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xFF);
                if (ris == 0) return true;
                return false;
            }
            else
            {
                // Only one record is built here; offset 4 is never assigned and stays 0 because
                // new byte arrays are zero-initialised, matching the whole-table branch.
                buf = new byte[general.MAX_NUM_DATI_PARTIZIONI];

                // tempo uscita
                if (_ram.Aree[quale].tempo_uscita == 128) buf[0] = 0;
                else buf[0] = _ram.Aree[quale].tempo_uscita;

                // tempo ingresso 1
                if (_ram.Aree[quale].tempo_ingresso == 128) buf[1] = 0;
                else buf[1] = _ram.Aree[quale].tempo_ingresso;

                // tempo ingresso 2
                if (_ram.Aree[quale].tempo_ingresso2 == 128) buf[2] = 0;
                else buf[2] = _ram.Aree[quale].tempo_ingresso2;

                buf[3] = _ram.Aree[quale].tempo_preavviso;
                buf[5] = _ram.Aree[quale].tempo_ronda;
                buf[6] = 0;

                buf[6] = _ram.Aree[quale].opzioni.timer;
                buf[6] = myLib.general.SetBit(buf[6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                buf[6] = myLib.general.SetBit(buf[6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                buf[6] = myLib.general.SetBit(buf[6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));

                // The target address is the table base plus quale records: with a record size of 8
                // and quale = 3, the write starts 24 bytes past eep_prg_aree.
                ris = write_d_d(buf, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + general.MAX_NUM_DATI_PARTIZIONI * quale, general.MAX_NUM_DATI_PARTIZIONI, 0xFF);
                if (ris == 0) return true;
                return false;
            }
        }

        /// <summary>
        /// Selects the partition layout by firmware: "1.0", "2.0" and "2.1" use
        /// ScriviPartizioni_1_2, while "3.0" and every other prefix fall to the 3.0 layout.
        /// </summary>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool Ris = false;

            // _Firmware must hold at least three characters, or Substring throws
            // ArgumentOutOfRangeException before any write happens.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    Ris = ScriviPartizioni_1_2(ref _ram, quale);
                    break;

                case "3.0":
                    Ris = ScriviPartizioni_3(ref _ram, quale);
                    break;

                // Unknown or newer firmware prefixes are written with the 3.0 layout.
                default:
                    Ris = ScriviPartizioni_3(ref _ram, quale);
                    break;
            }


            return Ris;
        }

        /// <summary>
        /// Reads arming-mode records in the 1.0 layout, where each record holds the mode bytes
        /// first and the icon in its last byte. _ram is modified only after read_d_d returns 0, so
        /// a failed read leaves the existing modes unchanged and returns false.
        /// </summary>
        public bool LeggiModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            // 0xFFFF reads the whole arming-mode table, and any other value reads the single
            // record at that index.
            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                Ris = read_d_d(buf, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);

                if (Ris == 0)
                {
                    for (byte ins = 0; ins < general.MAX_NUM_MODI_INS; ins++)
                    {
                        // Each record starts with (MAX_NUM_PARTIZIONI / 2) + 1 mode bytes, using
                        // integer division: with 8 partitions that is 8/2+1 = 5 bytes copied into
                        // modo[0..4].
                        for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) _ram.ModoIns[ins].modo[part] = buf[ins * general.MAX_NUM_DATI_MODI_INS + part];

                        // In this layout the icon is read from the last byte of each record,
                        // where ScriviModiInserimento10 writes it.
                        _ram.ModoIns[ins].icona = buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                buf = new byte[general.MAX_NUM_DATI_MODI_INS];

                // A single record is read from eep_prg_mod_ins + quale * record size, so its bytes
                // start at buf[0] instead of at an offset in the table.
                Ris = read_d_d(buf, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF);

                if (Ris == 0)
                {
                    for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) _ram.ModoIns[quale].modo[part] = buf[part];

                    _ram.ModoIns[quale].icona = buf[general.MAX_NUM_DATI_MODI_INS - 1];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads arming modes in the 2.0 layout. The mode bytes come first as in 1.0, but the
        /// second-to-last byte of each record is the icon and the last byte is the output value. As
        /// in the 1.0 reader, _ram changes only after a successful read.
        /// </summary>
        public bool LeggiModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                Ris = read_d_d(buf, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);

                if (Ris == 0)
                {
                    for (byte ins = 0; ins < general.MAX_NUM_MODI_INS; ins++)
                    {
                        for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) _ram.ModoIns[ins].modo[part] = buf[ins * general.MAX_NUM_DATI_MODI_INS + part];

                        // Trailing fields are located from the end of the record: with a record
                        // size of 10, mode 3's icon is at (3+1)*10-2 = 38 and its output at 39.
                        _ram.ModoIns[ins].icona = buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 2];
                        _ram.ModoIns[ins].uscita = buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                buf = new byte[general.MAX_NUM_DATI_MODI_INS];

                Ris = read_d_d(buf, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF);

                if (Ris == 0)
                {
                    for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) _ram.ModoIns[quale].modo[part] = buf[part];

                    // The same end-relative offsets apply inside a one-record buffer: icon at
                    // size-2 and output at size-1.
                    _ram.ModoIns[quale].icona = buf[general.MAX_NUM_DATI_MODI_INS - 2];
                    _ram.ModoIns[quale].uscita = buf[general.MAX_NUM_DATI_MODI_INS - 1];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only "1.0" uses the icon-only layout; "2.0", "2.1", "3.0" and any other prefix read the
        /// layout that carries the icon and the output byte.
        /// </summary>
        public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool Ris = false;


            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    Ris = LeggiModiInserimento10(ref _ram, quale);
                    break;

                case "2.0":
                case "2.1":
                case "3.0":
                    Ris = LeggiModiInserimento20(ref _ram, quale);
                    break;

                default:
                    Ris = LeggiModiInserimento20(ref _ram, quale);
                    break;
            }

            return Ris;
        }
        /// <summary>
        /// Writes arming modes in the 1.0 layout, the exact inverse of LeggiModiInserimento10.
        /// Bytes between the mode bytes and the final icon byte are left as 0 from array
        /// initialisation.
        /// </summary>
        public bool ScriviModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                for (byte ins = 0; ins < general.MAX_NUM_MODI_INS; ins++)
                {
                    // Mode bytes go to the start of each record, and the icon goes to its last
                    // byte, which is where the 1.0 reader looks for it.
                    for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) buf[ins * general.MAX_NUM_DATI_MODI_INS + part] = _ram.ModoIns[ins].modo[part];
                    buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[ins].icona;
                }

                Ris = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                if (Ris == 0) return true;
                return false;
            }
            else
            {
                buf = new byte[general.MAX_NUM_DATI_MODI_INS];

                for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) buf[part] = _ram.ModoIns[quale].modo[part];
                buf[general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[quale].icona;

                // A single record is written at the same address the single-record read uses, so
                // one mode can be updated without rewriting the table.
                Ris = write_d_d(buf, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (Ris == 0) return true;
                return false;
            }

        }

        /// <summary>
        /// Writes arming modes in the 2.0 layout, the inverse of LeggiModiInserimento20: mode bytes
        /// first, then the icon at size-2 and the output at size-1. Returns true only when
        /// write_d_d returns 0.
        /// </summary>
        public bool ScriviModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                for (byte ins = 0; ins < general.MAX_NUM_MODI_INS; ins++)
                {
                    for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) buf[ins * general.MAX_NUM_DATI_MODI_INS + part] = _ram.ModoIns[ins].modo[part];
                    buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[ins].icona;
                    // Convert.ToByte requires uscita to convert to a value from 0 to 255; an
                    // out-of-range numeric value throws OverflowException before anything is
                    // written.
                    buf[(ins + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[ins].uscita);
                }

                Ris = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                if (Ris == 0) return true;
                return false;
            }
            else
            {
                buf = new byte[general.MAX_NUM_DATI_MODI_INS];

                for (byte part = 0; part < (general.MAX_NUM_PARTIZIONI / 2) + 1; part++) buf[part] = _ram.ModoIns[quale].modo[part];
                buf[general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[quale].icona;
                buf[general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[quale].uscita);

                Ris = write_d_d(buf, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + general.MAX_NUM_DATI_MODI_INS * quale, general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (Ris == 0) return true;
                return false;
            }
        }

        /// <summary>
        /// Mirrors the read dispatcher: "1.0" writes the icon-only layout, and "2.0", "2.1" and
        /// every other prefix, including "3.0", reach the 2.0 layout through the explicit cases or
        /// the default.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool Ris = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    Ris = ScriviModiInserimento10(ref _ram, quale);
                    break;

                case "2.0":
                case "2.1":
                    Ris = ScriviModiInserimento20(ref _ram, quale);
                    break;

                default:
                    Ris = ScriviModiInserimento20(ref _ram, quale);
                    break;
            }


            return Ris;
        }

        /// <summary>
        /// Reads macro icons, stored as one byte per macro in a contiguous table at eep_prg_macro.
        /// Macro n is therefore at eep_prg_macro + n, which lets a single macro be read with a
        /// one-byte transfer.
        /// </summary>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];

                Ris = read_d_d(buf, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF);

                if (Ris == 0)
                {
                    // The loop runs over general.MAX_NUM_MACRO entries, with buf[macro] taken as
                    // that macro's icon.
                    for (byte macro = 0; macro < general.MAX_NUM_MACRO; macro++)
                    {
                        _ram.Macro[macro].icona = buf[macro];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                buf = new byte[1];

                // Single-macro reads fetch exactly one byte at eep_prg_macro + quale.
                Ris = read_d_d(buf, 1, mappaRam.eep_prg_macro + quale, 1, 0xFF);

                if (Ris == 0)
                {
                    _ram.Macro[quale].icona = buf[0];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Writes macro icons using the same one-byte-per-macro layout as LeggiMacro, either as the
        /// whole table or as a single byte at eep_prg_macro + quale.
        /// </summary>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte Ris = 0xFF;
            byte[] buf;

            if (quale == 0xFFFF)
            {
                buf = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];

                for (byte macro = 0; macro < general.MAX_NUM_MACRO; macro++)
                {
                    buf[macro] = _ram.Macro[macro].icona;
                }

                Ris = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF);
                if (Ris == 0) return true;
                return false;
            }
            else
            {
                buf = new byte[1];

                buf[0] = _ram.Macro[quale].icona;

                Ris = write_d_d(buf, 1, mappaRam.eep_prg_macro + quale, 1, 0xFF);
                if (Ris == 0) return true;
                return false;
            }

        }
        /// <summary>
        /// Reads phone options for firmware 1.0 to 2.1: three option bytes plus one
        /// ring-sensitivity byte. Its source address depends on the firmware.
        /// </summary>
        public bool LeggiParametriTelefono10_20(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 crc = 0;

            byte Ris1 = 0xFF;
            byte Ris2 = 0xFF;

            byte[] buf0 = new byte[3];
            byte[] buf1 = new byte[1];

            Ris1 = read_d_d(buf0, 3, mappaRam.eep_options, 3, 0xFF);

            // Only "1.0", "2.0" and "2.1" trigger the second read. For any other prefix Ris2 stays
            // 0xFF, so the method returns false without touching _ram.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    Ris2 = read_d_d(buf1, 1, mappaRam.eep_advanced_par, 1, 0xFF);
                    break;

                case "2.0":
                case "2.1":
                    Ris2 = read_d_d(buf1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
                    break;
            }


            // Both reads must return 0 before any field is updated, so a partial failure never
            // leaves a mix of old and new values.
            if (Ris1 == 0 & Ris2 == 0)
            {
                // The mapping is positional: bit k of option byte n goes to Opzioni bit 8n+k. For
                // example, buf0[1] bit 6 becomes bit 8+6 = 14. Bits this reader does not copy keep
                // whatever value they already had.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(buf0[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(buf0[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(buf0[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(buf0[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(buf0[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(buf0[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(buf0[0], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(buf0[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(buf0[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(buf0[1], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(buf0[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(buf0[2], 1));

                // The single byte from the second read is stored unchanged as the ring
                // sensitivity.
                _ram.Centrale.SensSquilli = buf1[0];

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads phone options for firmware 3.0. It adds a fourth option byte, the ring-sensitivity
        /// byte and the line-loss delay byte, and updates _ram only when all three reads return 0.
        /// </summary>
        public bool LeggiParametriTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte Ris1 = 0xFF;
            byte Ris2 = 0xFF;
            byte Ris3 = 0xFF;

            byte[] buf0 = new byte[4];
            byte[] buf1 = new byte[1];
            byte[] buf2 = new byte[1];

            Ris1 = read_d_d(buf0, 4, mappaRam.eep_options, 4, 0xFF);
            Ris2 = read_d_d(buf1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            Ris3 = read_d_d(buf2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);


            if (Ris1 == 0 & Ris2 == 0 & Ris3 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(buf0[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(buf0[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(buf0[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(buf0[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(buf0[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(buf0[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(buf0[0], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(buf0[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(buf0[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(buf0[1], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(buf0[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(buf0[2], 1));

                // This follows the same 8n+k rule: buf0[3] bit 5 maps to Opzioni bit 8*3+5 = 29.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(buf0[3], 5));

                _ram.Centrale.SensSquilli = buf1[0];
                _ram.Centrale.ritardo_tel_OFF = buf2[0];

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads phone options for firmware 5.1 and later. It reads six option bytes and maps bits
        /// from bytes 0, 1, 2, 3 and 5, and also reads the ring-sensitivity and line-loss delay
        /// bytes.
        /// </summary>
        public bool LeggiParametriTelefono51(ref general.Tag_RAM_Globale _ram)
        {
            byte Ris1 = 0xFF;
            byte Ris2 = 0xFF;
            byte Ris3 = 0xFF;

            byte[] buf0 = new byte[6];
            byte[] buf1 = new byte[1];
            byte[] buf2 = new byte[1];

            Ris1 = read_d_d(buf0, 6, mappaRam.eep_options, 6, 0xFF);
            Ris2 = read_d_d(buf1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            Ris3 = read_d_d(buf2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);


            // Updates to Opzioni, SensSquilli and ritardo_tel_OFF are made only inside this
            // branch, so a false result leaves them unchanged.
            if (Ris1 == 0 & Ris2 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(buf0[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(buf0[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(buf0[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(buf0[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(buf0[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(buf0[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(buf0[0], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(buf0[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(buf0[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(buf0[1], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(buf0[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(buf0[2], 1));

                // buf0[3] bits 5 to 7 fill Opzioni bits 29 to 31 (24+5 through 24+7).
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(buf0[3], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(buf0[3], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(buf0[3], 7));

                // The sixth option byte contributes bit 0 only, mapped to Opzioni bit 8*5+0 = 40.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 40, myLib.general.IsBitSet(buf0[5], 0));

                _ram.Centrale.SensSquilli = buf1[0];
                _ram.Centrale.ritardo_tel_OFF = buf2[0];

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads phone options for firmware 4.0 and 5.0. It uses four option bytes and maps the
        /// same bits as the 5.1 reader except bit 40, which needs the sixth byte.
        /// </summary>
        public bool LeggiParametriTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            byte Ris1 = 0xFF;
            byte Ris2 = 0xFF;
            byte Ris3 = 0xFF;

            byte[] buf0 = new byte[4];
            byte[] buf1 = new byte[1];
            byte[] buf2 = new byte[1];

            Ris1 = read_d_d(buf0, 4, mappaRam.eep_options, 4, 0xFF);
            Ris2 = read_d_d(buf1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            Ris3 = read_d_d(buf2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);


            if (Ris1 == 0 & Ris2 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(buf0[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(buf0[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(buf0[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(buf0[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(buf0[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(buf0[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(buf0[0], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(buf0[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(buf0[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(buf0[1], 6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(buf0[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(buf0[2], 1));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(buf0[3], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(buf0[3], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(buf0[3], 7));

                _ram.Centrale.SensSquilli = buf1[0];
                _ram.Centrale.ritardo_tel_OFF = buf2[0];

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses the phone-option reader by firmware: 1.0–2.1, 3.0, 4.0/5.0, and 5.1, with any
        /// other prefix handled by the 5.1 reader.
        /// </summary>
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool Ris = false;

            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    Ris = LeggiParametriTelefono10_20(ref _ram);
                    break;

                case "3.0":
                    Ris = LeggiParametriTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                    Ris = LeggiParametriTelefono40(ref _ram);
                    break;

                case "5.1":
                    Ris = LeggiParametriTelefono51(ref _ram);
                    break;

                default:
                    Ris = LeggiParametriTelefono51(ref _ram);
                    break;
            }


            return Ris;
        }
        /// <summary>
        /// Reads the first three option bytes and copies only buf[1] bits 3 and 4 into Opzioni bits
        /// 11 and 12, following the 8n+k rule. These positions are not written by the phone
        /// readers, so the methods can run in any order without overwriting each other's bits.
        /// </summary>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 crc = 0;

            byte Ris = 0xFF;
            byte[] buf = new byte[3];

            Ris = read_d_d(buf, 3, mappaRam.eep_options, 3, 0xFF);

            if (Ris == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(buf[1], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(buf[1], 4));
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the same three option bytes and copies only buf[1] bit 2 into Opzioni bit 10
        /// (8+2); a failed read returns false and leaves Opzioni unchanged.
        /// </summary>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 crc = 0;

            byte Ris = 0xFF;
            byte[] buf = new byte[3];

            Ris = read_d_d(buf, 3, mappaRam.eep_options, 3, 0xFF);

            if (Ris == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 10, myLib.general.IsBitSet(buf[1], 2));
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one byte from eep_time_mess_on_kbd and stores it unchanged in
        /// Centrale.t_mess_locale; on a nonzero read result nothing is assigned and false is
        /// returned.
        /// </summary>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram)
        {
            UInt32 crc = 0;

            byte Ris = 0xFF;
            byte[] buf = new byte[1];

            Ris = read_d_d(buf, 1, mappaRam.eep_time_mess_on_kbd, 1, 0xFF);

            if (Ris == 0)
            {
                _ram.Centrale.t_mess_locale = buf[0];
            }
            else
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
