/*
 * Moves alarm-panel settings between the in-memory structure general.Tag_RAM_Globale and device
 * memory at the mappaRam addresses, through read_d_d and write_d_d; a return of 0 from either
 * counts as success. The public entry points ScriviPartizioni, LeggiModiInserimento,
 * ScriviModiInserimento, LeggiParametriTelefono and LeggiParametriTastiere pick a layout-specific
 * variant from the first three characters of _Firmware, and any unlisted version falls to the
 * newest layout. Record methods take quale: 0xFFFF transfers the whole table in one call, and any
 * other value transfers one record at base + record size × quale. Option readers copy chosen bits
 * of the options bytes into _ram.Centrale.Opzioni, and readers change _ram only after their
 * checked reads succeed.
 */
using Talmenex.LinearLR;
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using myLib;
using onvif.services;
using Personal;
using FirebirdSql.Data.FirebirdClient;
using TalmenexOnvifCTRL_2010;
using System.Windows.Forms.VisualStyles;
using TALMENEX.Multislider;
using Infragistics.Win.UltraWinToolTip;

using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using System.ServiceModel;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Packs partition settings from _ram.Aree into fixed-size records of
        /// MAX_NUM_DATI_PARTIZIONI bytes and writes them. Byte 0 holds tempo_uscita, bytes 1 and 2
        /// hold tempo_ingresso and tempo_ingresso2, byte 3 holds tempo_preavviso, byte 5 holds
        /// tempo_ronda and byte 6 holds opzioni.timer with three flag bits over it. Byte 4 is
        /// always sent as 0. Returns true only when write_d_d reports 0.
        /// </summary>
        public bool ScriviPartizioni_3(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                // A new byte array starts zeroed, so any bytes after the last filled record are
                // sent as 0.
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

                // Record i starts at i × MAX_NUM_DATI_PARTIZIONI. For example, with a record size
                // of 7, area 3 fills bytes 21 to 27. The counter is a byte, so the loop stops only
                // if MAX_NUM_PARTIZIONI is below 256.
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // A stored value of 0x80 in any of the three time fields goes to the device as
                    // 0. Every other value is copied unchanged. Bytes 1 and 2 below follow the
                    // same rule.
                    if (_ram.Aree[i].tempo_uscita == 0x80)
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0;
                    else
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[i].tempo_uscita;
                    if (_ram.Aree[i].tempo_ingresso == 0x80)
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;
                    if (_ram.Aree[i].tempo_ingresso2 == 0x80)
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = 0;
                    else
                        buff[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_ingresso2;
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = _ram.Aree[i].tempo_preavviso;
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 4] = 0;
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].tempo_ronda;
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = 0;
                    // Byte 6 is first set to the whole timer value, and then each SetBit call
                    // overlays one flag at its PART_ bit position. This order matters: assigning
                    // timer after the SetBit calls would wipe the flags.
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = _ram.Aree[i].opzioni.timer;
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                    buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6] = myLib.general.SetBit(buff[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
                }
                // The whole table is written in one transfer starting at eep_prg_aree.
                ret = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, mappaRam.eep_prg_aree, mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record branch. Here quale is used directly as the index into Aree and as
                // the record number for the address, and this method does not check its range.
                // buff[4] is not assigned, so it keeps the 0 from allocation, which matches the
                // whole-table branch.
                byte[] buff = new byte[general.MAX_NUM_DATI_PARTIZIONI];

                // This uses the same 0x80-to-0 substitution as the whole-table branch, so both
                // paths put identical bytes on the device for a given area.
                if (_ram.Aree[quale].tempo_uscita == 0x80)
                    buff[0] = 0;
                else
                    buff[0] = _ram.Aree[quale].tempo_uscita;
                if (_ram.Aree[quale].tempo_ingresso == 0x80)
                    buff[1] = 0;
                else
                    buff[1] = _ram.Aree[quale].tempo_ingresso;
                if (_ram.Aree[quale].tempo_ingresso2 == 0x80)
                    buff[2] = 0;
                else
                    buff[2] = _ram.Aree[quale].tempo_ingresso2;
                buff[3] = _ram.Aree[quale].tempo_preavviso;
                buff[5] = _ram.Aree[quale].tempo_ronda;
                buff[6] = 0;
                buff[6] = _ram.Aree[quale].opzioni.timer;
                buff[6] = myLib.general.SetBit(buff[6], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                buff[6] = myLib.general.SetBit(buff[6], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                buff[6] = myLib.general.SetBit(buff[6], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));

                // The record address is eep_prg_aree + MAX_NUM_DATI_PARTIZIONI × quale. For
                // example, with a record size of 7 and quale 2, the write starts 14 bytes past the
                // base.
                ret = write_d_d(buff, general.MAX_NUM_DATI_PARTIZIONI, mappaRam.eep_prg_aree + (general.MAX_NUM_DATI_PARTIZIONI * quale), general.MAX_NUM_DATI_PARTIZIONI, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Chooses how partitions are written for the connected firmware. Versions 1.0 to 2.1 go to
        /// ScriviPartizioni_1_2, and every other version, listed or not, goes to
        /// ScriviPartizioni_3.
        /// </summary>
        public bool ScriviPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = false;
            // Substring(0, 3) throws if _Firmware is null or shorter than three characters. Longer
            // strings are cut, so "5.10" is matched as "5.1".
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = ScriviPartizioni_1_2(ref _ram, quale);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    ret = ScriviPartizioni_3(ref _ram, quale);
                    break;
                // Unrecognised versions use the same layout as 3.0 to 6.0.
                default:
                    ret = ScriviPartizioni_3(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Reads arming modes using the firmware 1.0 layout. In this layout the icon sits in the
        /// last byte of each record, and no output byte is read.
        /// </summary>
        public bool LeggiModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                // The whole table is read into one buffer of MAX_NUM_STRUCT_MODI_INS bytes and
                // then split into records of MAX_NUM_DATI_MODI_INS bytes.
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                ret = read_d_d(ref buff, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                // ModoIns is filled only after a successful read. On failure the method returns
                // false and leaves _ram as it was.
                if (ret == 0)
                {
                    for (byte a = 0; a < general.MAX_NUM_MODI_INS; a++)
                    {
                        // MAX_NUM_PARTIZIONI / 2 + 1 uses integer division. For example, 8
                        // partitions give 5 modo bytes and 7 partitions give 4. These bytes sit at
                        // the start of each record.
                        for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                            _ram.ModoIns[a].modo[b] = buff[a * general.MAX_NUM_DATI_MODI_INS + b];
                        // (a + 1) × size − 1 is the last byte of record a. For example,
                        // with a record size of 8, record 0 uses byte 7 and record 1 uses byte 15.
                        _ram.ModoIns[a].icona = buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buff = new byte[general.MAX_NUM_DATI_MODI_INS];

                // Single-record read at eep_prg_mod_ins + MAX_NUM_DATI_MODI_INS × quale. quale
                // also indexes ModoIns, and this method does not check its range.
                ret = read_d_d(ref buff, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                        _ram.ModoIns[quale].modo[b] = buff[b];
                    // The icon is the last byte of the single record, at the same in-record
                    // position used by the whole-table branch.
                    _ram.ModoIns[quale].icona = buff[general.MAX_NUM_DATI_MODI_INS - 1];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Reads arming modes using the layout from firmware 2.0 onward. The last two bytes of each
        /// record are icona followed by uscita. Bytes between the modo bytes and icona are read but
        /// not copied.
        /// </summary>
        public bool LeggiModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                ret = read_d_d(ref buff, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    for (byte a = 0; a < general.MAX_NUM_MODI_INS; a++)
                    {
                        for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                            _ram.ModoIns[a].modo[b] = buff[a * general.MAX_NUM_DATI_MODI_INS + b];
                        // For record a, icona is at (a + 1) × size − 2 and uscita at (a + 1) ×
                        // size − 1. For example, with a record size of 8, record 1 gives icona
                        // from byte 14 and uscita from byte 15.
                        _ram.ModoIns[a].icona = buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 2];
                        _ram.ModoIns[a].uscita = buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 1];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buff = new byte[general.MAX_NUM_DATI_MODI_INS];

                // Single-record read. The offset rule is the same as in the whole-table branch, so
                // record quale yields the same bytes either way.
                ret = read_d_d(ref buff, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                        _ram.ModoIns[quale].modo[b] = buff[b];
                    // The icon and output bytes sit at the end of the record, exactly as in the
                    // whole-table split.
                    _ram.ModoIns[quale].icona = buff[general.MAX_NUM_DATI_MODI_INS - 2];
                    _ram.ModoIns[quale].uscita = buff[general.MAX_NUM_DATI_MODI_INS - 1];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only firmware 1.0 uses the layout without an output byte. All other versions, including
        /// unknown ones, are read with the 2.0 layout.
        /// </summary>
        public bool LeggiModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    ret = LeggiModiInserimento10(ref _ram, quale);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    ret = LeggiModiInserimento20(ref _ram, quale);
                    break;
                default:
                    ret = LeggiModiInserimento20(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Writes arming modes for firmware 1.0. Here the icon is placed in the last byte of the
        /// record, the same byte LeggiModiInserimento10 reads it from.
        /// </summary>
        public bool ScriviModiInserimento10(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                // Bytes between the modo bytes and the last byte of each record are never
                // assigned, so they are written as 0.
                for (byte a = 0; a < general.MAX_NUM_MODI_INS; a++)
                {
                    for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                        buff[a * general.MAX_NUM_DATI_MODI_INS + b] = _ram.ModoIns[a].modo[b];
                    // The icon goes into the last byte of record a. For example, with a record
                    // size of 8, record 2 puts it at byte 23.
                    buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[a].icona;
                }
                ret = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record buffer. Every byte that is not filled below stays 0 and is written
                // as such.
                byte[] buff = new byte[general.MAX_NUM_DATI_MODI_INS];
                for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                    buff[b] = _ram.ModoIns[quale].modo[b];
                buff[general.MAX_NUM_DATI_MODI_INS - 1] = _ram.ModoIns[quale].icona;
                ret = write_d_d(buff, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes arming modes using the 2.0 layout. The offsets mirror LeggiModiInserimento20, so
        /// a record written here reads back with the same modo, icona and uscita.
        /// </summary>
        public bool ScriviModiInserimento20(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MODI_INS];

                for (byte a = 0; a < general.MAX_NUM_MODI_INS; a++)
                {
                    for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                        buff[a * general.MAX_NUM_DATI_MODI_INS + b] = _ram.ModoIns[a].modo[b];
                    buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[a].icona;
                    // Convert.ToByte throws OverflowException for a numeric uscita outside 0 to
                    // 255, so the write is never reached for such a value.
                    buff[(a + 1) * general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[a].uscita);
                }
                ret = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_MODI_INS, mappaRam.eep_prg_mod_ins, mappaRam.MAX_NUM_STRUCT_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buff = new byte[general.MAX_NUM_DATI_MODI_INS];

                for (byte b = 0; b < general.MAX_NUM_PARTIZIONI / 2 + 1; b++)
                    buff[b] = _ram.ModoIns[quale].modo[b];
                buff[general.MAX_NUM_DATI_MODI_INS - 2] = _ram.ModoIns[quale].icona;
                buff[general.MAX_NUM_DATI_MODI_INS - 1] = Convert.ToByte(_ram.ModoIns[quale].uscita);
                // The single record is written at eep_prg_mod_ins + MAX_NUM_DATI_MODI_INS × quale.
                // It replaces only that record's bytes and leaves the rest of the table untouched.
                ret = write_d_d(buff, general.MAX_NUM_DATI_MODI_INS, mappaRam.eep_prg_mod_ins + (general.MAX_NUM_DATI_MODI_INS * quale), general.MAX_NUM_DATI_MODI_INS, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Dispatch matches LeggiModiInserimento: 1.0 uses the icon-only layout, and everything
        /// else uses the layout with icon and output bytes.
        /// </summary>
        public bool ScriviModiInserimento(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    ret = ScriviModiInserimento10(ref _ram, quale);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    ret = ScriviModiInserimento20(ref _ram, quale);
                    break;
                default:
                    ret = ScriviModiInserimento20(ref _ram, quale);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Macros take one byte each, holding icona, at eep_prg_macro + macro index. The record
        /// size is 1, so quale is used directly as the offset.
        /// </summary>
        public bool LeggiMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];


                // This reads MAX_NUM_STRUCT_MACRO bytes, but the loop below copies only the first
                // MAX_NUM_MACRO of them.
                ret = read_d_d(ref buff, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF);
                if (ret == 0)
                {
                    for (byte a = 0; a < general.MAX_NUM_MACRO; a++)
                    {
                        _ram.Macro[a].icona = buff[a];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buff = new byte[1];

                // This reads one byte at eep_prg_macro + quale. The same quale indexes Macro, and
                // this method does not check its range.
                ret = read_d_d(ref buff, 1, mappaRam.eep_prg_macro + (quale), 1, 0xFF);
                if (ret == 0)
                {
                    _ram.Macro[quale].icona = buff[0];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Mirror of LeggiMacro. Each macro's icona is written to eep_prg_macro + its index, either
        /// for the whole table or for the single byte selected by quale.
        /// </summary>
        public bool ScriviMacro(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte ret = 0xFF;
            if (quale == 0xFFFF)
            {
                // Bytes beyond MAX_NUM_MACRO stay 0 from allocation and are written as 0.
                byte[] buff = new byte[mappaRam.MAX_NUM_STRUCT_MACRO];

                for (byte a = 0; a < general.MAX_NUM_MACRO; a++)
                {
                    buff[a] = _ram.Macro[a].icona;
                }
                ret = write_d_d(buff, mappaRam.MAX_NUM_STRUCT_MACRO, mappaRam.eep_prg_macro, mappaRam.MAX_NUM_STRUCT_MACRO, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buff = new byte[1];

                buff[0] = _ram.Macro[quale].icona;
                ret = write_d_d(buff, 1, mappaRam.eep_prg_macro + (quale), 1, 0xFF);
                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads three options bytes plus one extra byte whose address depends on firmware:
        /// eep_advanced_par for 1.0, and eep_sensib_squillo for 2.0 and 2.1. For any other version
        /// no extra read happens, ret1 stays 0xFF and the method returns false.
        /// </summary>
        public bool LeggiParametriTelefono10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte[] buff = new byte[3];
            byte[] buff1 = new byte[1];

            ret = read_d_d(ref buff, 3, mappaRam.eep_options, 3, 0xFF);
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                    ret1 = read_d_d(ref buff1, 1, mappaRam.eep_advanced_par, 1, 0xFF);
                    break;
                case "2.0":
                case "2.1":
                    ret1 = read_d_d(ref buff1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
                    break;
            }
            // Both reads must report 0. Otherwise nothing in _ram changes.
            if (ret == 0x00 && ret1 == 0x00)
            {
                // Bit j of options byte k goes to bit 8 × k + j of Opzioni. For example, buff[1]
                // bit 6 becomes bit 14. Each line passes in the current Opzioni and stores the
                // result, so the updates build on one another. Only the listed positions are
                // passed to SetBit64.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)0, myLib.general.IsBitSet(buff[0], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)1, myLib.general.IsBitSet(buff[0], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)2, myLib.general.IsBitSet(buff[0], (byte)2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)3, myLib.general.IsBitSet(buff[0], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)4, myLib.general.IsBitSet(buff[0], (byte)4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)5, myLib.general.IsBitSet(buff[0], (byte)5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)6, myLib.general.IsBitSet(buff[0], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)8, myLib.general.IsBitSet(buff[1], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)9, myLib.general.IsBitSet(buff[1], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)14, myLib.general.IsBitSet(buff[1], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)16, myLib.general.IsBitSet(buff[2], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)17, myLib.general.IsBitSet(buff[2], (byte)1));

                // SensSquilli takes the extra byte whichever address it was read from.
                _ram.Centrale.SensSquilli = buff1[0];
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Firmware 3.0 layout. It reads four options bytes, the eep_sensib_squillo byte and the
        /// eep_ritardo_mancanza_linea byte, and all three reads must report 0 before _ram changes.
        /// </summary>
        public bool LeggiParametriTelefono30(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte[] buff = new byte[4];
            byte[] buff1 = new byte[1];
            byte[] buff2 = new byte[1];

            ret = read_d_d(ref buff, 4, mappaRam.eep_options, 4, 0xFF);
            ret1 = read_d_d(ref buff1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            ret2 = read_d_d(ref buff2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);
            if (ret == 0x00 && ret1 == 0x00 && ret2 == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)0, myLib.general.IsBitSet(buff[0], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)1, myLib.general.IsBitSet(buff[0], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)2, myLib.general.IsBitSet(buff[0], (byte)2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)3, myLib.general.IsBitSet(buff[0], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)4, myLib.general.IsBitSet(buff[0], (byte)4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)5, myLib.general.IsBitSet(buff[0], (byte)5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)6, myLib.general.IsBitSet(buff[0], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)8, myLib.general.IsBitSet(buff[1], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)9, myLib.general.IsBitSet(buff[1], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)14, myLib.general.IsBitSet(buff[1], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)16, myLib.general.IsBitSet(buff[2], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)17, myLib.general.IsBitSet(buff[2], (byte)1));
                // Same 8 × k + j rule: buff[3] bit 5 maps to Opzioni bit 29, which extends the 1.0
                // to 2.1 set by one bit.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)29, myLib.general.IsBitSet(buff[3], (byte)5));
                _ram.Centrale.SensSquilli = buff1[0];
                // ritardo_tel_OFF comes from the eep_ritardo_mancanza_linea byte, which the 1.0 to
                // 2.1 reader does not read.
                _ram.Centrale.ritardo_tel_OFF = buff2[0];
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Layout for 5.1, 6.0 and unknown firmware. It reads six options bytes. Compared with
        /// LeggiParametriTelefono40, it also maps buff[5] bit 0 to Opzioni bit 40.
        /// </summary>
        public bool LeggiParametriTelefono51(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte[] buff = new byte[6];
            byte[] buff1 = new byte[1];
            byte[] buff2 = new byte[1];

            ret = read_d_d(ref buff, 6, mappaRam.eep_options, 6, 0xFF);
            ret1 = read_d_d(ref buff1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            ret2 = read_d_d(ref buff2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);
            if (ret == 0x00 && ret1 == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)0, myLib.general.IsBitSet(buff[0], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)1, myLib.general.IsBitSet(buff[0], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)2, myLib.general.IsBitSet(buff[0], (byte)2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)3, myLib.general.IsBitSet(buff[0], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)4, myLib.general.IsBitSet(buff[0], (byte)4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)5, myLib.general.IsBitSet(buff[0], (byte)5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)6, myLib.general.IsBitSet(buff[0], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)8, myLib.general.IsBitSet(buff[1], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)9, myLib.general.IsBitSet(buff[1], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)14, myLib.general.IsBitSet(buff[1], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)16, myLib.general.IsBitSet(buff[2], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)17, myLib.general.IsBitSet(buff[2], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)29, myLib.general.IsBitSet(buff[3], (byte)5));
                // buff[3] bits 6 and 7 map to Opzioni bits 30 and 31, following 8 × 3 + j.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)30, myLib.general.IsBitSet(buff[3], (byte)6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)31, myLib.general.IsBitSet(buff[3], (byte)7));
                // 8 × 5 + 0 = 40. buff[4] is read, but none of its bits are mapped here.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)40, myLib.general.IsBitSet(buff[5], (byte)0));

                _ram.Centrale.SensSquilli = buff1[0];
                _ram.Centrale.ritardo_tel_OFF = buff2[0];
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Layout for 4.0 and 5.0. It reads four options bytes and maps the same bits as the 3.0
        /// layout, plus buff[3] bits 6 and 7 to Opzioni bits 30 and 31.
        /// </summary>
        public bool LeggiParametriTelefono40(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte ret1 = 0xFF;
            byte ret2 = 0xFF;
            byte[] buff = new byte[4];
            byte[] buff1 = new byte[1];
            byte[] buff2 = new byte[1];

            ret = read_d_d(ref buff, 4, mappaRam.eep_options, 4, 0xFF);
            ret1 = read_d_d(ref buff1, 1, mappaRam.eep_sensib_squillo, 1, 0xFF);
            ret2 = read_d_d(ref buff2, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF);
            if (ret == 0x00 && ret1 == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)0, myLib.general.IsBitSet(buff[0], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)1, myLib.general.IsBitSet(buff[0], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)2, myLib.general.IsBitSet(buff[0], (byte)2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)3, myLib.general.IsBitSet(buff[0], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)4, myLib.general.IsBitSet(buff[0], (byte)4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)5, myLib.general.IsBitSet(buff[0], (byte)5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)6, myLib.general.IsBitSet(buff[0], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)8, myLib.general.IsBitSet(buff[1], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)9, myLib.general.IsBitSet(buff[1], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)14, myLib.general.IsBitSet(buff[1], (byte)6));

                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)16, myLib.general.IsBitSet(buff[2], (byte)0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)17, myLib.general.IsBitSet(buff[2], (byte)1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)29, myLib.general.IsBitSet(buff[3], (byte)5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)30, myLib.general.IsBitSet(buff[3], (byte)6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)31, myLib.general.IsBitSet(buff[3], (byte)7));

                _ram.Centrale.SensSquilli = buff1[0];
                _ram.Centrale.ritardo_tel_OFF = buff2[0];
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Version table for the telephone options: 1.0 to 2.1 use the three-byte reader, 3.0 and
        /// 4.0/5.0 each have their own, and 5.1, 6.0 and unknown versions use the six-byte reader.
        /// </summary>
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = LeggiParametriTelefono10_20(ref _ram);
                    break;
                case "3.0":
                    ret = LeggiParametriTelefono30(ref _ram);
                    break;
                case "4.0":
                case "5.0":
                    ret = LeggiParametriTelefono40(ref _ram);
                    break;
                case "5.1":
                case "6.0":
                    ret = LeggiParametriTelefono51(ref _ram);
                    break;
                default:
                    ret = LeggiParametriTelefono51(ref _ram);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Keypad options are read with the three-byte layout up to 4.0. From 5.0 on, including
        /// unknown versions, the five-byte layout adds one more bit.
        /// </summary>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram)
        {
            bool ret = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    ret = LeggiParametriTastiere10_40(ref _ram);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    ret = LeggiParametriTastiere50(ref _ram);
                    break;
                default:
                    ret = LeggiParametriTastiere50(ref _ram);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Maps buff[1] bits 3 and 4 to Opzioni bits 11 and 12 (8 × 1 + 3 and 8 × 1 + 4). Nothing
        /// changes if the read fails.
        /// </summary>
        public bool LeggiParametriTastiere10_40(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte[] buff = new byte[3];

            ret = read_d_d(ref buff, 3, mappaRam.eep_options, 3, 0xFF);
            if (ret == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)11, myLib.general.IsBitSet(buff[1], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)12, myLib.general.IsBitSet(buff[1], (byte)4));
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same mapping as the 1.0 to 4.0 reader, plus buff[4] bit 2 to Opzioni bit 34 (8 × 4 + 2).
        /// This needs five options bytes.
        /// </summary>
        public bool LeggiParametriTastiere50(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte[] buff = new byte[5];

            ret = read_d_d(ref buff, 5, mappaRam.eep_options, 5, 0xFF);
            if (ret == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)11, myLib.general.IsBitSet(buff[1], (byte)3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)12, myLib.general.IsBitSet(buff[1], (byte)4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)34, myLib.general.IsBitSet(buff[4], (byte)2));
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the first three options bytes for every firmware version and maps buff[1] bit 2 to
        /// Opzioni bit 10 (8 × 1 + 2). It returns false, leaving _ram unchanged, if the read does
        /// not report 0.
        /// </summary>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram)
        {
            byte ret = 0xFF;
            byte[] buff = new byte[3];

            ret = read_d_d(ref buff, 3, mappaRam.eep_options, 3, 0xFF);
            if (ret == 0x00)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)10, myLib.general.IsBitSet(buff[1], (byte)2));
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
