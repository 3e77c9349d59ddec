/*
 * Moves configuration between the host RAM image (general.Tag_RAM_Globale) and the panel over the
 * serial port, for proximity readers, expanders and sirens. Most methods first return false with
 * no message when PortaSeriale equals PORTA_SERIALE_NULLA. They then pack or unpack fields in byte
 * arrays and call read_d_d or write_d_d, or the _Fast variants that get quale as a device
 * selector. A return of 0 counts as success; any other value goes to MessaggioErrore with a code
 * string unique to that call. Write methods that take quale treat 0xffff as "all" and send one
 * block; any other value picks one record, or one bit of a presence mask, which is updated by
 * reading it back first. When a ToolStripProgressBar is passed, it steps from 0 to 2 around the
 * transfer and is normally hidden again before returning.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Sends proximity-reader settings from _ram.proxi to the panel. With quale == 0xffff every
        /// reader is packed into one block at mappaRam.eep_prg_proxi. Any other value is used
        /// directly as one reader's index, and its record goes to eep_prg_proxi +
        /// MAX_NUM_DATI_PROXI * quale, so that stride must match the layout of the bulk branch.
        /// Returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {         
            byte Errore = 0xff;

            // With no serial port selected, nothing is sent and the progress bar is not touched;
            // the caller gets false without an error message.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le proxi :
            if (quale == 0xffff)
            {
                // Holds all readers back to back, MAX_NUM_DATI_PROXI bytes each.
                // MAX_NUM_STRUCT_PROXI must be at least MAX_NUM_PROXI * MAX_NUM_DATI_PROXI, or the
                // packing loop throws IndexOutOfRangeException.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // The bar stands at the midpoint while packing and the single write run, and moves
                // to 2 once write_d_d returns.
                pb1.Value = 1;

                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // Each reader's record: bytes 0-1 hold the 16-bit aree value low byte first
                    // (0x1234 gives 0x34, then 0x12). Then comes one tipo/parametro pair for each
                    // of the modes rosso, giallo, verde and blu in that order, ten bytes in all.
                    dati[i * general.MAX_NUM_DATI_PROXI] = (byte)(_ram.proxi[i].aree & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_PROXI + 1] = (byte)((_ram.proxi[i].aree & 0xff00) >> 8);
                    // The byte cast keeps only the low 8 bits of tipo; the same holds for the
                    // other three modes.
                    dati[i * general.MAX_NUM_DATI_PROXI + 2] = (byte)_ram.proxi[i].mod_ins_rosso.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 3] = _ram.proxi[i].mod_ins_rosso.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 4] = (byte)_ram.proxi[i].mod_ins_giallo.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 5] = _ram.proxi[i].mod_ins_giallo.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 6] = (byte)_ram.proxi[i].mod_ins_verde.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 7] = _ram.proxi[i].mod_ins_verde.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 8] = (byte)_ram.proxi[i].mod_ins_blu.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 9] = _ram.proxi[i].mod_ins_blu.parametro;
                }

                // The whole buffer goes out in a single write_d_d call to eep_prg_proxi, so
                // success or failure is reported for the block as a whole, not per reader.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    // Each call site has its own code string ({0x0277} here, {0x0278} in the
                    // single-reader path), so the message shows which transfer failed. Writes pass
                    // 1 as the last argument; reads in this file pass 0.
                    MessaggioErrore("{0x0277}", Errore, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else //invio x singola proxi
            {

                // Only one record is sent here, so MAX_NUM_DATI_PROXI must be at least 10 for the
                // ten assignments below.
                byte[] dati = new byte[general.MAX_NUM_DATI_PROXI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Same byte layout as one record of the bulk branch. quale is not range-checked:
                // an index outside _ram.proxi throws before anything is sent.
                dati[0] = (byte)(_ram.proxi[quale].aree & 0x00ff); //byte meno sign. aree
                dati[1] = (byte)((_ram.proxi[quale].aree & 0xff00) >> 8); // byte piu' sign. aree
                dati[2] = (byte)_ram.proxi[quale].mod_ins_rosso.tipo;
                dati[3] = _ram.proxi[quale].mod_ins_rosso.parametro;
                dati[4] = (byte)_ram.proxi[quale].mod_ins_giallo.tipo;
                dati[5] = _ram.proxi[quale].mod_ins_giallo.parametro;
                dati[6] = (byte)_ram.proxi[quale].mod_ins_verde.tipo;
                dati[7] = _ram.proxi[quale].mod_ins_verde.parametro;
                dati[8] = (byte)_ram.proxi[quale].mod_ins_blu.tipo;
                dati[9] = _ram.proxi[quale].mod_ins_blu.parametro;

                pb1.Value = 1;
                // The write starts at this reader's record. For example, quale 3 writes
                // MAX_NUM_DATI_PROXI bytes starting 3 * MAX_NUM_DATI_PROXI past eep_prg_proxi, and
                // the other readers' records on the panel are not rewritten.
                Errore = write_d_d(dati, general.MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + (general.MAX_NUM_DATI_PROXI * quale), general.MAX_NUM_DATI_PROXI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }               
                else
                {
                    MessaggioErrore("{0x0278}", Errore, 1);
                    pb1.Visible = false;
                    return false;
                }

            }
        }

        /// <summary>
        /// Reads two expander bitmaps from the panel: eep_exp_scomparsi into
        /// _ram.DevScomparsi.Expander and eep_exp_sabotati into _ram.DevSabotati.Expander. Both
        /// reads are always attempted. The RAM image is updated only when both return 0, so after a
        /// failure neither field has changed.
        /// </summary>
        public bool LeggiExpanderScomparsi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xff;            
            byte Errore1 = 0xff;                   
            byte Errore2 = 0xff;            
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];            
            byte[] datiS = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];            
            byte[] datiC = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_CLONATI];  
            // Eight-byte staging buffer, so that BitConverter.ToUInt64 can work on panel data
            // shorter than eight bytes. For the first conversion, the bytes past the copied length
            // are zero from allocation.
            byte[] work = new byte[8];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // The second read runs even if this one fails; the combined check below decides
                // the outcome.
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, mappaRam.eep_exp_scomparsi, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, (byte)0, (byte)0, PortaSeriale, (byte)0);            
                Errore1 = read_d_d(ref datiS, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, mappaRam.eep_exp_sabotati, mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI, (byte)0, (byte)0, PortaSeriale, (byte)0);                            

                if (Errore == (byte)0 && Errore1 == (byte)0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI; i++)
                        work[i] = dati[i];
                    // BitConverter uses the machine's byte order, little-endian on the usual
                    // Windows targets, so dati[0] becomes bits 0-7 of the mask: bytes 0x05, 0x01
                    // give 0x0105.
                    _ram.DevScomparsi.Expander = BitConverter.ToUInt64(work, 0);
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI; i++)
                        work[i] = datiS[i];
                    // work is reused: the copy above overwrites its first
                    // MAX_NUM_STRUCT_EXPANDER_SABOTATI bytes before this conversion.
                    _ram.DevSabotati.Expander = BitConverter.ToUInt64(work, 0);
                    pb1.Value = 2;
                }
                else
                {
                    // On failure the bar is hidden and false is returned, leaving both _ram fields
                    // at their previous values.
                    MessaggioErrore("{0x0279}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
                return true;
            }
           
        }        

        /// <summary>
        /// Reads the expander presence mask from eep_exp_presenti. The same 64-bit value goes into
        /// both _ram.DevPresenti.Expander and _ram.expander.presenti, so the two copies are equal
        /// after a successful read. No progress bar is used here.
        /// </summary>
        public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte Errore = 0xff;
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            byte[] work = new byte[8];           
         

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, (byte)0xff, (byte)0, PortaSeriale, (byte)0);
                if (Errore == (byte)0)
                {
                    // Copies MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes into the zeroed eight-byte
                    // buffer; that constant must not exceed 8.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                        work[i] = dati[i];
                    _ram.DevPresenti.Expander = BitConverter.ToUInt64(work, 0);
                    // Second copy of the mask. The bulk branch of ScriviConfigurazioneExpander
                    // sends this field, not DevPresenti.Expander.
                    _ram.expander.presenti = BitConverter.ToUInt64(work, 0);
                }
                else
                {
                    // On a failed read both _ram fields keep their previous values.
                    MessaggioErrore("{0x0280}", Errore, 0);
                    return false;
                }
                return true;
            }
           
        }

        /// <summary>
        /// Updates the expander presence mask at eep_exp_presenti. With quale == 0xffff the whole
        /// mask is taken from _ram.expander.presenti. Otherwise the current mask is read from the
        /// panel, bit quale is set through general.SetBit64 and the result is written back; this
        /// path does not use _ram and can only add an expander. Returns true only when the final
        /// write returns 0.
        /// </summary>
        public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xff;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le Expander :
            if (quale == 0xffff)
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // dati is sized for the panel's mask, not for the eight bytes that GetBytes
                // returns below.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[8];            

                // GetBytes returns a new array in the machine's byte order and replaces the one
                // allocated above. The loop then copies its first MAX_NUM_STRUCT_PROXI_PRESENTI
                // bytes into dati.
                work = BitConverter.GetBytes(_ram.expander.presenti);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0281}", Errore, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else //invio x singola Expander
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[8];               

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;

                // The panel's current mask is the base for the change, so bits already set there
                // are kept.
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff, 0, PortaSeriale, 0);

                UInt64 var = 0;
                
                if (Errore == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        work[i] = dati[i];
                    // Bytes 6 and 7 are forced to zero before conversion, so at most the low 48
                    // bits of the value read reach var.
                    work[6] = 0;
                    work[7] = 0;
                    var = BitConverter.ToUInt64(work, 0);
                }
                else
                {
                    MessaggioErrore("{0x0282}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                
                // The cast keeps the low 8 bits of quale; 0xffff never gets here because it took
                // the bulk branch. Only true is passed, so this path can set a bit but never clear
                // one.
                var = general.SetBit64(var, (byte)quale, true);

                // The updated mask is sent back in the byte order it was read in, and the whole
                // mask is rewritten, not only the byte that changed.
                work = BitConverter.GetBytes(var);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0283}", Errore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads two bytes from the siren chosen by quale with read_d_d_Fast and formats a version
        /// string into version; _ram is not used. On a failed read, version is left unchanged and
        /// false is returned. Otherwise the method returns true, even when the string is set to
        /// "--".
        /// </summary>
        public bool LeggiVersionesirenadascrivere(ref string version, ref general.Tag_RAM_Globale  _ram, byte quale, ref  ToolStripProgressBar pb1)
        {
            byte Errore;
            byte[] dati = new byte[2];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                // The literals 32896 and 5 are the same as in LeggiVersionesirena, so both methods
                // read the same data; this one fetches two bytes instead of one.
                Errore = read_d_d_Fast(ref dati, 2, 32896, 2, 5, quale, PortaSeriale, 0);
                pb1.Value = 1;
                if (Errore == (byte)0)
                {
                    byte vr;
                    // A first byte of 0xB0 selects the two-nibble format in dati[1]: the high
                    // nibble goes before the dot and the low nibble becomes two digits, so 0x57
                    // gives "5.07". A high nibble below 5, as in 0x42, gives "--".
                    if (dati[0] == 0xB0)
                    {
                        byte hi = Convert.ToByte((dati[1] & 0xF0) >> 4);
                        vr = Convert.ToByte(dati[1] & 0x0F);
                        if (hi >= 5)
                        {
                            version = hi + "." + vr.ToString("00");
                        }
                        else
                        {
                            version = "--";
                        }
                        pb1.Value = 2;
                        pb1.Visible = false;
                    }
                    else
                    {
                        // Otherwise only the low six bits of dati[0] are used, so 0x50 and 0x10
                        // both map to REV_10.
                        vr = Convert.ToByte(dati[0] & 0x3F);
                        pb1.Value = 2;
                        pb1.Visible = false;
                        // Known codes map to fixed strings: 0x11-0x14 to "1.01"-"1.04", and 0x20
                        // to "1.04*".
                        switch (vr)
                        {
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
                            // Other codes are built from the value. The first character of the
                            // decimal text of vr & 0x30 goes before the dot, and the low nibble is
                            // padded to two digits, so 0x15 gives 16, then "1", and 5, then "05",
                            // for "1.05".
                            default:
                                version = Convert.ToString((vr & 0x30)).Substring(0, 1) + ".";
                                if ((vr & 0x0F) < 9)
                                    version += "0" + Convert.ToString(vr & 0x0F);
                                else
                                    version += Convert.ToString(vr & 0x0F);
                                break;
                        }
                    }
                }
                else
                {
                    MessaggioErrore("{0x0284}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Reads one byte from the siren chosen by quale and uses it as a version gate. If its low
        /// six bits are below 0x13, the method shows message 9755 from the global string table and
        /// returns false. By the mapping in LeggiVersionesirenadascrivere, this rejects the codes
        /// shown as REV_10, "1.01" and "1.02" and accepts 0x13 ("1.03") and every higher code.
        /// Nothing in _ram is changed.
        /// </summary>
        public bool LeggiVersionesirena(ref general.Tag_RAM_Globale  _ram, byte quale, ref  ToolStripProgressBar pb1)
        {
            byte Errore;
            byte[] dati = new byte[1];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                // Same literal arguments as the two-byte read in LeggiVersionesirenadascrivere,
                // but only the first byte is fetched.
                Errore = read_d_d_Fast(ref dati, 1, 32896, 1, 5, quale, PortaSeriale, 0);
                pb1.Value = 1;
                if (Errore == (byte)0)
                {
                    byte vr = Convert.ToByte(dati[0] & 0x3F);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    // A failed read and a too-low code both return false. Only this branch shows
                    // the string-table message; a failed read goes through MessaggioErrore
                    // instead.
                    if (vr < 0x13)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9755, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0285}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Reads one byte from the device chosen by quale into _ram.PrgMonitorSirena.
        /// ScriviMonitorIBUS sends that field back with the same literal 287, so reading, editing
        /// and writing round-trips the value. On failure the field keeps its previous value.
        /// </summary>
        public bool LeggiMonitorIBUS(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte Errore;
            byte[] dati = new byte[1];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                Errore = read_d_d_Fast(ref dati, 1, 287, 1, (byte)5, quale, PortaSeriale, (byte)0);
                pb1.Value = 1;
                if (Errore == (byte)0)
                {
                    _ram.PrgMonitorSirena = dati[0];
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore("{0x0286}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Siren counterpart of LeggiExpanderScomparsi: reads the eep_sirene_scomparsi and
        /// eep_sirene_sabotati bitmaps and stores them as 16-bit values in _ram.DevScomparsi.Sirene
        /// and _ram.DevSabotati.Sirene. Both reads are always attempted, and neither field is
        /// updated unless both succeed. No progress bar is used.
        /// </summary>
        public bool LeggiSireneScomparse(ref general.Tag_RAM_Globale _ram)
        {
            byte Errore = 0xff;
            byte Errore1 = 0xff;
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
            byte[] datiS = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];
            byte[] work = new byte[8];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, mappaRam.eep_sirene_scomparsi, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, (byte)0, (byte)0, PortaSeriale, (byte)0);
                Errore1 = read_d_d(ref datiS, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, mappaRam.eep_sirene_sabotati, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, (byte)0, (byte)0, PortaSeriale, (byte)0);
                if (Errore == (byte)0 && Errore1 == (byte)0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI; i++)
                        work[i] = dati[i];
                    // ToUInt16 reads only work[0] and work[1]; with the usual little-endian order,
                    // bytes 0x03, 0x80 give 0x8003.
                    _ram.DevScomparsi.Sirene = BitConverter.ToUInt16(work, 0);
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI; i++)
                        work[i] = datiS[i];
                    _ram.DevSabotati.Sirene = BitConverter.ToUInt16(work, 0);
                }
                else
                {
                    MessaggioErrore("{0x0287}", Errore, 0);
                    return false;
                }
                return true;
            }
        }        

        /// <summary>
        /// Reads the siren presence mask at eep_sirene_presenti into _ram.DevPresenti.Sirene as a
        /// 16-bit value. The ScriviConfigurazioneSirene overloads write this location, and the bulk
        /// ones send this same field.
        /// </summary>
        public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte Errore = 0xff;
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] work = new byte[8];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, (byte)0xff, (byte)0, PortaSeriale, (byte)0);
                if (Errore == (byte)0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                        work[i] = dati[i];
                    _ram.DevPresenti.Sirene = BitConverter.ToUInt16(work, 0);
                }
                else
                {
                    MessaggioErrore("{0x0288}", Errore, 0);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Writes _ram.PrgMonitorSirena to the device chosen by quale in two ordered steps. First
        /// the value itself goes out with write_d_d_Fast and 287; only if that returns 0 is the
        /// fixed byte 0xAC sent with write_d_d and 285. Each step has its own error code ({0x0290}
        /// first, {0x0289} second), so the message shows which one failed; if the second fails, the
        /// new value has already been sent.
        /// </summary>
        public bool ScriviMonitorIBUS(general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xff;
            byte i = 0xff;
            byte p = 0xff;
            byte[] dati = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                dati[0] = _ram.PrgMonitorSirena;
                p = write_d_d_Fast(dati, 1, 287, 1, 5, quale, PortaSeriale, 0);
                if (p == 0)
                {
                    // dati is reused for the second transfer, which uses plain write_d_d rather
                    // than the _Fast variant but passes the same quale.
                    dati[0] = (byte)0xAC;
                    p = write_d_d(dati, 1, 285, 1, 5, quale, PortaSeriale, 0);
                    if (p == 0)
                    {
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0289}", p, 1);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0290}", p, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

       

        /// <summary>
        /// Does no serial access and returns true even when no port is selected; _ram is not
        /// changed.
        /// </summary>
        public bool LeggiSmartLinkConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            return true;
        }

        /// <summary>
        /// Writes _ram.DevPresenti.Sirene to eep_sirene_presenti with no progress bar. It shares
        /// error code {0x0291} with the bulk branch of the overload below, which sends the same
        /// data.
        /// </summary>
        public bool ScriviConfigurazioneSirene(general.Tag_RAM_Globale _ram)
        {
            byte Errore = 0xff;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }
            else
            {               
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] work = new byte[2];

                // The array from GetBytes replaces work, and the loop copies its first
                // MAX_NUM_STRUCT_SIRENE_PRESENTI bytes in the machine's byte order.
                work = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    dati[i] = work[i];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0, PortaSeriale, 0);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0291}", Errore, 1);
                    return false;
                }

            }
        }

        /// <summary>
        /// Same scheme as ScriviConfigurazioneExpander, for the 16-bit siren mask. quale == 0xffff
        /// writes _ram.DevPresenti.Sirene as it is. Any other value reads the current mask from the
        /// panel, sets bit quale with general.SetBit16 and writes it back; that path never clears a
        /// bit and does not use _ram.
        /// </summary>
        public bool ScriviConfigurazioneSirene(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xff;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le Sirene :
            if (quale == 0xffff)
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[2];

                work = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; z++)
                    dati[z] = work[z];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0291}", Errore, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else //invio x singola sirena
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[2];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Value = 1;


                // Read-modify-write on the siren mask. As in the expander version, a failed read
                // aborts here, so nothing is written.
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0, PortaSeriale, 0);

                UInt16 var = 0;
                
                if (Errore == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                        work[i] = dati[i];                    
                    // work has exactly the two bytes that ToUInt16 reads, so no bytes need
                    // clearing as in the expander path. A MAX_NUM_STRUCT_SIRENE_PRESENTI above 2
                    // would make the copy loop throw.
                    var = BitConverter.ToUInt16(work, 0);
                }
                else
                {
                    MessaggioErrore("{0x0292}", Errore, 0);
                    pb1.Visible = false;
                    return false;
                }

                // The cast keeps the low 8 bits of quale; the bulk value 0xffff cannot reach this
                // line.
                var = general.SetBit16(var, (byte)quale, true);

                // var is a UInt16, so GetBytes yields two bytes, copied back in the order they
                // were read.
                work = BitConverter.GetBytes(var);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; z++)
                    dati[z] = work[z];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                if (Errore == 0)
                {                    
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0293}", Errore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends LED and off-event settings from _ram.sirenaled to eep_prg_sirena, using a fixed
        /// 40-byte record per siren. With quale == 0xffff all MAX_NUM_SIRENE records go out in one
        /// write; any other value sends only that siren's record at eep_prg_sirena + 40 * quale.
        /// Here the bar is hidden before the result is checked, so it disappears on both success
        /// and failure.
        /// </summary>
        public bool ScriviLedSirena(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte Errore = 0xff;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le led sirena :
            if (quale == 0xffff)
            {
                // MAX_NUM_STRUCT_LED_SIRENE must be at least 40 * MAX_NUM_SIRENE, or the packing
                // below throws IndexOutOfRangeException.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // In each 40-byte record, bytes 0-9 hold led_verde[0..4], bytes 10-19
                // led_rosso[0..4] and bytes 20-29 sirena_off[0..4], each 16-bit evento_polarita
                // low byte first. Bytes 30-39 are never assigned and stay zero from allocation.
                // For example, siren 1's led_rosso[2] lands at bytes 54 and 55.
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    dati[i * 40] = (byte)(_ram.sirenaled[i].led_verde[0].evento_polarita & 0x00ff);
                    dati[1 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff00) >> 8);
                    dati[2 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[1].evento_polarita & 0x00ff);
                    dati[3 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff00) >> 8);
                    dati[4 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[2].evento_polarita & 0x00ff);
                    dati[5 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff00) >> 8);
                    dati[6 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[3].evento_polarita & 0x00ff);
                    dati[7 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff00) >> 8);
                    dati[8 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[4].evento_polarita & 0x00ff);
                    dati[9 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff00) >> 8);

                    dati[10 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[0].evento_polarita & 0x00ff);
                    dati[11 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff00) >> 8);
                    dati[12 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[1].evento_polarita & 0x00ff);
                    dati[13 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff00) >> 8);
                    dati[14 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[2].evento_polarita & 0x00ff);
                    dati[15 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff00) >> 8);
                    dati[16 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[3].evento_polarita & 0x00ff);
                    dati[17 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff00) >> 8);
                    dati[18 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[4].evento_polarita & 0x00ff);
                    dati[19 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff00) >> 8);

                    dati[20 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[0].evento_polarita & 0x00ff);
                    dati[21 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff00) >> 8);
                    dati[22 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[1].evento_polarita & 0x00ff);
                    dati[23 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff00) >> 8);
                    dati[24 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[2].evento_polarita & 0x00ff);
                    dati[25 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff00) >> 8);
                    dati[26 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[3].evento_polarita & 0x00ff);
                    dati[27 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff00) >> 8);
                    dati[28 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[4].evento_polarita & 0x00ff);
                    dati[29 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff00) >> 8);
                }
                pb1.Value = 1;
                // The whole block goes out in one transfer, as in the bulk branch of ScriviProxi.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0294}", Errore, 1);
                    return false;
                }
            }
            else //invio x singola led sirena
            {
                // Same 40-byte record as one slice of the bulk buffer; the literal 40 here must
                // stay equal to the stride used there.
                byte[] dati = new byte[40];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                // quale indexes _ram.sirenaled directly, with no range check; an invalid index
                // throws before anything is sent.
                dati[0] = (byte)(_ram.sirenaled[quale].led_verde[0].evento_polarita & 0x00ff);
                dati[1] = (byte)((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff00) >> 8);
                dati[2] = (byte)(_ram.sirenaled[quale].led_verde[1].evento_polarita & 0x00ff);
                dati[3] = (byte)((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff00) >> 8);
                dati[4] = (byte)(_ram.sirenaled[quale].led_verde[2].evento_polarita & 0x00ff);
                dati[5] = (byte)((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff00) >> 8);
                dati[6] = (byte)(_ram.sirenaled[quale].led_verde[3].evento_polarita & 0x00ff);
                dati[7] = (byte)((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff00) >> 8);
                dati[8] = (byte)(_ram.sirenaled[quale].led_verde[4].evento_polarita & 0x00ff);
                dati[9] = (byte)((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff00) >> 8);

                dati[10] = (byte)(_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0x00ff);
                dati[11] = (byte)((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff00) >> 8);
                dati[12] = (byte)(_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0x00ff);
                dati[13] = (byte)((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff00) >> 8);
                dati[14] = (byte)(_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0x00ff);
                dati[15] = (byte)((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff00) >> 8);
                dati[16] = (byte)(_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0x00ff);
                dati[17] = (byte)((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff00) >> 8);
                dati[18] = (byte)(_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0x00ff);
                dati[19] = (byte)((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff00) >> 8);
                dati[20] = (byte)(_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0x00ff);
                dati[21] = (byte)((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff00) >> 8);
                dati[22] = (byte)(_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0x00ff);
                dati[23] = (byte)((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff00) >> 8);
                dati[24] = (byte)(_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0x00ff);
                dati[25] = (byte)((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff00) >> 8);
                dati[26] = (byte)(_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0x00ff);
                dati[27] = (byte)((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff00) >> 8);
                dati[28] = (byte)(_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0x00ff);
                dati[29] = (byte)((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff00) >> 8);

                pb1.Value = 1;
                // For example, quale 2 writes 40 bytes at eep_prg_sirena + 80; the zero bytes
                // 30-39 of the record are sent as well.
                Errore = write_d_d(dati, 40, mappaRam.eep_prg_sirena + (40 * quale), 40, 0xff, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0295}", Errore, 1);
                    return false;
                }
            }
        }     

       
    }
}
