/*
 * Moves configuration and status between the in-memory Tag_RAM_Globale and device memory over the
 * serial port held in PortaSeriale. Block transfers at mappaRam addresses go through
 * read_d_d/write_d_d, and the _Fast variants carry single bytes to or from the device numbered
 * quale. Each method refuses to run when PortaSeriale is 255, steps the pb1 progress bar through
 * 0..2, packs or unpacks byte buffers, and treats any non-zero return code from a transfer as
 * failure: it reports through MessaggioErrore with a code unique to that call site and returns
 * false. The presenti, scomparsi and sabotati states are bitmaps read into integer fields;
 * per-item writes either write one record at a computed offset or read the stored bitmap, set one
 * bit and write it back.
 */
#region Using directives

using System;
using System.Windows.Forms;
using Talmenex;

using myLib;

using general=myLib.general;

#endregion

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Writes _ram.proxi records to device memory at mappaRam.eep_prg_proxi; quale picks one
        /// record, or 65535 writes all of them in one transfer. Each record is ten bytes: aree low
        /// byte then high byte, followed by tipo and parametro for the rosso, giallo, verde and blu
        /// entries in that order. Returns true only when write_d_d returns 0, and pb1 is hidden on
        /// both outcomes.
        /// </summary>
        public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            // Any value other than 65535 is used directly as an index into _ram.proxi and into the
            // address offset, so it must be a valid record number.
            if (quale == 65535)               // 65535=scrivi tutto
            {
                // Records are placed at a stride of general.MAX_NUM_DATI_PROXI, so
                // mappaRam.MAX_NUM_STRUCT_PROXI must cover MAX_NUM_PROXI records of that stride;
                // stride bytes past the tenth stay at the zero the new array holds.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // aree is split low byte first: for aree = 0x1234 this slot gets 0x34 and the
                    // next one 0x12.
                    buffer[i * general.MAX_NUM_DATI_PROXI] = (byte)(((_ram.proxi)[i].aree & 0x00ff));
                    buffer[i * general.MAX_NUM_DATI_PROXI + 1] = (byte)((((_ram.proxi)[i].aree & 0xff00)) >> 8);
                    buffer[i * general.MAX_NUM_DATI_PROXI + 2] = (_ram.proxi)[i].mod_ins_rosso.tipo;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 3] = (_ram.proxi)[i].mod_ins_rosso.parametro;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 4] = (_ram.proxi)[i].mod_ins_giallo.tipo;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 5] = (_ram.proxi)[i].mod_ins_giallo.parametro;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 6] = (_ram.proxi)[i].mod_ins_verde.tipo;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 7] = (_ram.proxi)[i].mod_ins_verde.parametro;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 8] = (_ram.proxi)[i].mod_ins_blu.tipo;
                    buffer[i * general.MAX_NUM_DATI_PROXI + 9] = (_ram.proxi)[i].mod_ins_blu.parametro;
                }

                // One call sends every record, so success or failure is reported for the whole
                // set, not per record.
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    // In this file MessaggioErrore gets 1 as its last argument after failed writes
                    // and 0 after failed reads.
                    MessaggioErrore("{0x0277}", rc,1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single-record path packs only this record's ten bytes, in the same layout as the
                // write-all loop, so a format change must be made in both branches.
                byte[] buffer = new byte[general.MAX_NUM_DATI_PROXI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                buffer[0] = (byte)(((_ram.proxi)[quale].aree & 0x00ff));
                buffer[1] = (byte)((((_ram.proxi)[quale].aree & 0xff00)) >> 8);
                buffer[2] = (_ram.proxi)[quale].mod_ins_rosso.tipo;
                buffer[3] = (_ram.proxi)[quale].mod_ins_rosso.parametro;
                buffer[4] = (_ram.proxi)[quale].mod_ins_giallo.tipo;
                buffer[5] = (_ram.proxi)[quale].mod_ins_giallo.parametro;
                buffer[6] = (_ram.proxi)[quale].mod_ins_verde.tipo;
                buffer[7] = (_ram.proxi)[quale].mod_ins_verde.parametro;
                buffer[8] = (_ram.proxi)[quale].mod_ins_blu.tipo;
                buffer[9] = (_ram.proxi)[quale].mod_ins_blu.parametro;
                pb1.Value = 1;
                // Target address is the block start plus quale records: quale = 3 writes at
                // eep_prg_proxi + 3 * MAX_NUM_DATI_PROXI, the same offset the write-all loop uses
                // for that record.
                rc = write_d_d(buffer, general.MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + general.MAX_NUM_DATI_PROXI * quale, general.MAX_NUM_DATI_PROXI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0278}", rc,1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the expander scomparsi and sabotati bitmaps from device memory and stores them as
        /// 64-bit values in _ram.DevScomparsi.Expander and _ram.DevSabotati.Expander. Both reads
        /// are issued before either result is checked; if either fails, neither field is changed
        /// and false is returned.
        /// </summary>
        public bool LeggiExpanderScomparsi(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;
            byte rd = 0xFF;
            byte re = 0xFF;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
            byte[] buffer1 = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];
            byte[] buffer2 = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_CLONATI];
            byte[] buffer3 = new byte[8];

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, mappaRam.eep_exp_scomparsi, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, 0, 0, PortaSeriale, 0);
            rd = read_d_d(buffer1, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, mappaRam.eep_exp_sabotati, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, 0, 0, PortaSeriale, 0);
            if (rc == 0 && rd == 0)
            {
                // The bytes go into the 8-byte buffer3 because BitConverter.ToUInt64 needs eight
                // bytes from the start index; bytes beyond the bitmap length keep the zero the
                // array was created with, so those bits read as clear.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI; i++)
                    buffer3[i] = buffer[i];
                // BitConverter uses the machine byte order; on a little-endian machine byte 0 of
                // the bitmap becomes bits 0..7, so a first byte of 0x05 sets bits 0 and 2.
                _ram.DevScomparsi.Expander = BitConverter.ToUInt64(buffer3, 0);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI; i++)
                    buffer3[i] = buffer1[i];
                _ram.DevSabotati.Expander = BitConverter.ToUInt64(buffer3, 0);

                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0279}", rc,0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads the expander presenti bitmap and stores the same 64-bit value in both
        /// _ram.DevPresenti.Expander and _ram.expander.presenti, so the two copies match after a
        /// successful read; on failure neither is changed.
        /// </summary>
        public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte rc = 0xFF;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            byte[] buffer1 = new byte[8];

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;
            rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF, 0, PortaSeriale, 0);
            if (rc == 0)
            {
                // Same zero padding into an 8-byte buffer as in LeggiExpanderScomparsi, so unread
                // high bytes count as clear bits.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    buffer1[i] = buffer[i];

                _ram.DevPresenti.Expander = BitConverter.ToUInt64(buffer1, 0);
                _ram.expander.presenti = BitConverter.ToUInt64(buffer1, 0);
            }
            else
            {
                MessaggioErrore("{0x0280}", rc,0);
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Writes the expander presenti bitmap. With quale 65535 it sends _ram.expander.presenti as
        /// it is; otherwise it reads the bitmap now in device memory, sets bit quale and writes it
        /// back, so every other bit keeps the device's value rather than the one in _ram. The
        /// single-item path does not update _ram.expander.presenti.
        /// </summary>
        public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            if (quale == 65535)               // 65535=scrivi tutto
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] buffer1 = new byte[8];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // GetBytes returns eight bytes in machine order; only the leading bytes copied
                // below are sent.
                buffer1 = BitConverter.GetBytes(_ram.expander.presenti);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = buffer1[i];
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0281}", rc,1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Read-modify-write path: a failed read returns false before any write, so the
                // stored bitmap is never replaced from an unread value.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
                byte[] buffer1 = new byte[8];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;
                rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 255, 0, PortaSeriale, 0);
                UInt64 tmp = 0;
                if (rc == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        buffer1[i] = buffer[i];

                    // Bytes 6 and 7 are forced to zero, so tmp keeps at most 48 bits from the
                    // device before the new bit is added.
                    buffer1[6] = 0x00;
                    buffer1[7] = 0x00;

                    tmp = BitConverter.ToUInt64(buffer1, 0);
                }
                else
                {
                    MessaggioErrore("{0x0282}", rc,0);
                    pb1.Visible = false;
                    return false;
                }
                // quale is cast to byte and used as a bit number, and SetBit64 is always called
                // with true, so this path never clears a bit.
                tmp = myLib.general.SetBit64(tmp, (byte)quale, true);
                buffer1 = BitConverter.GetBytes(tmp);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    buffer[i] = buffer1[i];
                // The full bitmap goes back to eep_exp_presenti, the address and length it was
                // read with.
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0283}", rc,1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads one byte from address 0x8080 on device quale with read_d_d_Fast and returns its
        /// revision as text through version. Listed revisions map to fixed strings, and any other
        /// value is formatted as a major digit, a dot and two minor digits. On failure version is
        /// left as passed in and false is returned.
        /// </summary>
        public bool LeggiVersionesirenadascrivere(ref string version, ref general.Tag_RAM_Globale _ram,byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;
            byte[] buffer = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            rc = read_d_d_Fast(buffer, 1, 0x8080, 1, 5, quale, PortaSeriale, 0);
            pb1.Value = 1;
            if (rc == 0)
            {
                // Only the low six bits are kept, so the top two bits of the byte never affect the
                // text produced.
                byte rev = Convert.ToByte(buffer[0] & 0x3F);

                pb1.Value = 2;
                pb1.Visible = false;
                //v1.00 = 0x10,v1.01=0x11,v1.02=0x12,v1.03=0x13,v1.04=0x14,v1.04* = 0x20
                switch (rev)
                {
                    // 0x10 takes its text from REV_10 instead of a literal like the other cases.
                    case 0x10:
                        version = REV_10;
                        break;
                    case 0x11:
                        version = "1.01";
                        break;
                    case 0x12:
                        version = "1.02";
                        break;
                    case 0x13:
                        version = "1.03";
                        break;
                    case 0x14:
                        version = "1.04";
                        break;
                    case 0x20:
                        version = "1.04*";
                        break;
                    default:
                        {
                            // Bits 4..5 give the major number 0..3 and bits 0..3 the minor: rev =
                            // 0x15 yields "1.05" and rev = 0x2A yields "2.10". Without its
                            // explicit case, 0x20 would come out here as "2.00".
                            version = ((rev & 0x30) >> 4).ToString().Substring(0, 1) + ".";
                            // Minor values below 10 get a leading zero, so the text always has two
                            // digits after the dot.
                            if ((rev & 0x0F) < 10)
                                version = version + "0" + (rev & 0x0F).ToString();
                            else
                                version = version + (rev & 0x0F).ToString();
                            break;
                        }
                }
            }
            else
            {
                MessaggioErrore("{0x0284}", rc,0);
                pb1.Visible = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the same revision byte as LeggiVersionesirenadascrivere but only checks it. It
        /// returns true when the low six bits are at least 0x13, and false after a read failure or
        /// a lower revision.
        /// </summary>
        public bool LeggiVersionesirena(ref general.Tag_RAM_Globale _ram, byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;
            byte[] buffer = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            rc = read_d_d_Fast(buffer, 1, 0x8080, 1, 5, quale, PortaSeriale, 0);
            pb1.Value = 1;
            if (rc == 0)
            {
                byte rev = Convert.ToByte(buffer[0] & 0x3F);

                pb1.Value = 2;
                pb1.Visible = false;
                //v1.03 = 0x13
                if (rev < 0x13)
                {
                    // A lower revision, for example 0x12, shows string 9755 from
                    // _datiglob.StringheGlobali and returns false without going through
                    // MessaggioErrore.
                    MessageBox.Show(StringheFunct.CercaStringa(9755, _datiglob.StringheGlobali, 0, true));
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0285}", rc,0);
                pb1.Visible = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads one byte from address 0x011F on device quale into _ram.PrgMonitorSirena;
        /// ScriviMonitorIBUS writes the same address from the same field.
        /// </summary>
        public bool LeggiMonitorIBUS(ref general.Tag_RAM_Globale _ram, byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;
            byte[] buffer = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            rc = read_d_d_Fast(buffer, 1, 0x011F, 1, 5, quale, PortaSeriale, 0);
            pb1.Value = 1;
            if (rc == 0)
            {
                _ram.PrgMonitorSirena = buffer[0];
                pb1.Value = 2;
                pb1.Visible = false;
            }
            else
            {
                MessaggioErrore("{0x0286}",rc,0);
                pb1.Visible = false;
                return false;
            }
            return true;
        }
      
        /// <summary>
        /// Reads the sirene scomparsi and sabotati bitmaps into 16-bit values in
        /// _ram.DevScomparsi.Sirene and _ram.DevSabotati.Sirene. As in LeggiExpanderScomparsi, both
        /// reads run before the results are checked, and a failure in either leaves both fields
        /// unchanged.
        /// </summary>
        public bool LeggiSireneScomparse(ref general.Tag_RAM_Globale _ram)
        {
            byte rc = 0xFF;
            byte rd = 0xFF;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
            byte[] buffer1 = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];
            byte[] buffer2 = new byte[8];

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, mappaRam.eep_sirene_scomparsi, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, 0, 0, PortaSeriale, 0);
            rd = read_d_d(buffer1, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, mappaRam.eep_sirene_sabotati, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, 0, 0, PortaSeriale, 0);
            if (rc == 0 && rd == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI; i++)
                    buffer2[i] = buffer[i];
                // ToUInt16 takes only the first two bytes of buffer2, so these fields hold bits
                // 0..15.
                _ram.DevScomparsi.Sirene = BitConverter.ToUInt16(buffer2, 0);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI; i++)
                    buffer2[i] = buffer1[i];
                _ram.DevSabotati.Sirene = BitConverter.ToUInt16(buffer2, 0);
            }

            else
            {MessaggioErrore("{0x0287}",rc,0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the sirene presenti bitmap into _ram.DevPresenti.Sirene as a 16-bit value; bytes
        /// beyond the read length stay zero in the 8-byte buffer.
        /// </summary>
        public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte rc = 0xFF;
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] buffer1 = new byte[8];
            
            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xFF, 0, PortaSeriale, 0);
            if (rc == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    buffer1[i] = buffer[i];
                _ram.DevPresenti.Sirene = BitConverter.ToUInt16(buffer1, 0);
            }
            else
            {
                MessaggioErrore("{0x0288}",rc,0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes _ram.PrgMonitorSirena to address 0x011F on device quale. Only if that succeeds
        /// does it write the byte 0xAC to address 0x011D with write_d_d. _ram is passed by value
        /// here and is only read. Each stage has its own error code, so the message shows which
        /// write failed.
        /// </summary>
        public bool ScriviMonitorIBUS(general.Tag_RAM_Globale _ram,byte quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;
            byte rd = 0xFF;
            byte re = 0xFF;
            byte[] buffer = new byte[1];

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            buffer[0] = _ram.PrgMonitorSirena;
            // The first write uses the _Fast variant and the second the ordinary write_d_d, both
            // aimed at device quale with the same 5 argument.
            rd = write_d_d_Fast(buffer, 1, 0x011F, 1, 5, quale, PortaSeriale, 0);
            if (rd == 0)
            {
                buffer[0] = 0xAC;
                rd = write_d_d(buffer, 1, 0x011D, 1, 5, quale, PortaSeriale, 0);
                if (rd == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0289}", rd,1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0290}",rd,1);
                pb1.Visible = false;
                return false;
            }
        }

        public bool LeggiSmartLinkConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            return true;
        }

        /// <summary>
        /// Writes the sirene presenti bitmap: 65535 sends _ram.DevPresenti.Sirene as it is, and any
        /// other quale reads the stored 16-bit bitmap, sets bit quale and writes it back. As in
        /// ScriviConfigurazioneExpander, a failed read stops before any write, other bits keep the
        /// device's values, and the single-item path leaves _ram unchanged.
        /// </summary>
        public bool ScriviConfigurazioneSirene(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            if (quale == 65535)               // 65535=scrivi tutto
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] buffer1 = new byte[2];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // GetBytes on the 16-bit value returns two bytes in machine order, replacing the
                // 2-byte array created above.
                buffer1 = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    buffer[i] = buffer1[i];
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0291}", rc,1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] buffer1 = new byte[2];
                
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;
                rc = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 255, 0, PortaSeriale, 0);
                UInt16 tmp = 0;
                if (rc == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                        buffer1[i] = buffer[i];
                    tmp = BitConverter.ToUInt16(buffer1, 0);
                }
                else
                {
                    MessaggioErrore("{0x0292}", rc,0);
                    pb1.Visible = false;
                    return false;
                }
                // Only bit numbers 0..15 fit the UInt16; quale is cast to byte before the call and
                // SetBit16 is always given true.
                tmp = myLib.general.SetBit16(tmp, (byte)quale, true);
                buffer1 = BitConverter.GetBytes(tmp);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    buffer[i] = buffer1[i];
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (rc == 0)
                {
                    pb1.Visible = false; 
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0293}", rc,1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes _ram.sirenaled to device memory at eep_prg_sirena, 40 bytes per entry. A record
        /// holds fifteen 16-bit evento_polarita values, low byte first: five led_verde, five
        /// led_rosso, then five sirena_off, filling bytes 0..29. Bytes 30..39 go out as the zeros
        /// the new array holds. quale 65535 writes all entries in one transfer, any other value
        /// writes one record, and pb1 is hidden before the result is checked.
        /// </summary>
        public bool ScriviLedSirena(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte rc = 0xFF;

            if (PortaSeriale == 255)          // Errore di identifcativo della porta bloccata da funzioni già in corso
                return false;

            if (quale == 65535)               // 65535=scrivi tutto
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Entry i starts at offset i * 40: entry 2 fills bytes 80..109 and leaves 110..119
                // at zero.
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Each value is split low byte then high byte: evento_polarita = 0x0A03 puts
                    // 0x03 here and 0x0A at the next offset.
                    buffer[i * 40] = (byte)(((_ram.sirenaled[i].led_verde[0].evento_polarita & 0x00ff)));
                    buffer[1 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff00)) >> 8);
                    buffer[2 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[1].evento_polarita & 0x00ff)));
                    buffer[3 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff00)) >> 8);
                    buffer[4 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[2].evento_polarita & 0x00ff)));
                    buffer[5 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff00)) >> 8);
                    buffer[6 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[3].evento_polarita & 0x00ff)));
                    buffer[7 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff00)) >> 8);
                    buffer[8 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[4].evento_polarita & 0x00ff)));
                    buffer[9 + i * 40] = (byte)(((_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff00)) >> 8);

                    // led_rosso values follow at record offsets 10..19.
                    buffer[10 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0x00ff)));
                    buffer[11 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff00)) >> 8);
                    buffer[12 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0x00ff)));
                    buffer[13 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff00)) >> 8);
                    buffer[14 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0x00ff)));
                    buffer[15 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff00)) >> 8);
                    buffer[16 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0x00ff)));
                    buffer[17 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff00)) >> 8);
                    buffer[18 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0x00ff)));
                    buffer[19 + i * 40] = (byte)(((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff00)) >> 8);

                    // sirena_off values fill record offsets 20..29.
                    buffer[20 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0x00ff)));
                    buffer[21 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff00)) >> 8);
                    buffer[22 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0x00ff)));
                    buffer[23 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff00)) >> 8);
                    buffer[24 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0x00ff)));
                    buffer[25 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff00)) >> 8);
                    buffer[26 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0x00ff)));
                    buffer[27 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff00)) >> 8);
                    buffer[28 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0x00ff)));
                    buffer[29 + i * 40] = (byte)(((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff00)) >> 8);
                }

                pb1.Value = 1;

                // Buffer length and transfer size both come from MAX_NUM_STRUCT_LED_SIRENE, which
                // must hold MAX_NUM_SIRENE records of 40 bytes.
                rc = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (rc == 0)
                {
                   
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0294}",rc,1);
                    return false;
                }
            }
            else
            {
                // Single-entry path packs one 40-byte record in the same layout as the write-all
                // loop, so a format change must be made in both branches.
                byte[] buffer = new byte[40];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                buffer[0] = (byte)(((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0x00ff)));
                buffer[1] = (byte)(((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff00)) >> 8);
                buffer[2] = (byte)(((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0x00ff)));
                buffer[3] = (byte)(((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff00)) >> 8);
                buffer[4] = (byte)(((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0x00ff)));
                buffer[5] = (byte)(((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff00)) >> 8);
                buffer[6] = (byte)(((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0x00ff)));
                buffer[7] = (byte)(((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff00)) >> 8);
                buffer[8] = (byte)(((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0x00ff)));
                buffer[9] = (byte)(((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff00)) >> 8);

                buffer[10] = (byte)(((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0x00ff)));
                buffer[11] = (byte)(((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff00)) >> 8);
                buffer[12] = (byte)(((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0x00ff)));
                buffer[13] = (byte)(((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff00)) >> 8);
                buffer[14] = (byte)(((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0x00ff)));
                buffer[15] = (byte)(((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff00)) >> 8);
                buffer[16] = (byte)(((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0x00ff)));
                buffer[17] = (byte)(((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff00)) >> 8);
                buffer[18] = (byte)(((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0x00ff)));
                buffer[19] = (byte)(((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff00)) >> 8);

                buffer[20] = (byte)(((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0x00ff)));
                buffer[21] = (byte)(((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff00)) >> 8);
                buffer[22] = (byte)(((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0x00ff)));
                buffer[23] = (byte)(((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff00)) >> 8);
                buffer[24] = (byte)(((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0x00ff)));
                buffer[25] = (byte)(((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff00)) >> 8);
                buffer[26] = (byte)(((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0x00ff)));
                buffer[27] = (byte)(((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff00)) >> 8);
                buffer[28] = (byte)(((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0x00ff)));
                buffer[29] = (byte)(((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff00)) >> 8);
                
                pb1.Value = 1;
                // Address is the block start plus quale * 40: quale = 3 writes at eep_prg_sirena +
                // 120, the same record the write-all loop places at offset 120.
                rc = write_d_d(buffer, 40, mappaRam.eep_prg_sirena + quale * 40, 40, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (rc == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0295}",rc,1);
                    return false;
                }
            }
        }

    }
}
